namespace ZaltaNix.Browser
{
    /// <summary>
    /// A böngésző kiinduló mappái. (A mappafa vezérlőből csak ez a felsorolás használt.)
    /// </summary>
    public static class ExpTree
    {
        public enum StartDir
        {
            None = -1,
            Desktop = ShellDll.CSIDL.DESKTOP,
            MyDocuments = ShellDll.CSIDL.MYDOCUMENTS,
            Recent = ShellDll.CSIDL.RECENT,
            MyComputer = ShellDll.CSIDL.DRIVES,
            My_Network_Places = ShellDll.CSIDL.NETWORK
        }
    }
}
