using System;

namespace ZaltaNix.Inputs
{
    /// <summary>
    /// Az ucMultiComboBox oszlopgyűjteményének változásakor (oszlop felvétele, törlése) átadott paraméter.
    /// </summary>
    public class ucMultiComboColumnCollectionEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Egy ucMultiComboBox oszlop megjelenítésének változásakor átadott paraméter.
    /// </summary>
    public class ucMultiComboColumnEventAgrs : EventArgs
    {
    }
}
