namespace SocketClass
{
    /// <summary>
    /// Ids in parameter.xml of the settings ClientClass reads. The server side reads the same
    /// port (124) and its import folder (332) by number.
    /// </summary>
    public enum ParmNames
    {
        pdaip = 122,        //a szerver (főgép) IP címe
        netw = 123,         //"1": hálózat megjelenésekor azonnal kommunikál
        porttcp = 124,      //TCP port, a szerverrel közös
        workingdir = 331    //a lezárt csomagok XML-jeinek helye (export könyvtár)
    }
}
