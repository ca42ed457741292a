namespace ZaltaNix.Browser
{
    /// <summary>
    /// A shell különleges mappáinak azonosítói (a Windows CSIDL értékeivel). Itt a CShItem
    /// System.IO és Environment.SpecialFolder alapján oldja fel őket.
    /// </summary>
    public static class ShellDll
    {
        public enum CSIDL
        {
            DESKTOP = 0x0000,
            MYDOCUMENTS = 0x0005,
            RECENT = 0x0008,
            DRIVES = 0x0011,
            NETWORK = 0x0012
        }
    }
}
