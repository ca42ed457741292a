using System;

namespace ZaltaNix.Properties
{
    /// <summary>
    /// A paraméter szerkesztőben (ucPropertiesBase) karbantartott objektumok őse; a leszármazottak
    /// publikus tulajdonságai jelennek meg szerkeszthetőként.
    /// </summary>
    [Serializable]
    public class PropertiesBase
    {
    }
}
