namespace Leltar3000
{
    /// <summary>
    /// Ids of the parameter.xml items that the program reads by name.
    /// </summary>
    public static class PropertyName
    {
        public const int BOLTKOD = 11;
        public const int BOLTNEV = 1015;
        public const int TIPUS = 1014;
        public const int CsakPDA = 1018;
        public const int EXPORTDIR = 331;
        public const int ELADASRISZEKCIOS = 5001;
        public const int RAKERDEZ = 5003;
        public const int MODTIPUS = 126;
    }
}
