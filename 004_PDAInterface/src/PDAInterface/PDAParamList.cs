namespace PDAInterface
{
    /// <summary>
    /// A parameter.xml azonosítói, amelyeket a WCF szolgáltatás név szerint olvas.
    /// A kézi gép (Garmeno) ugyanezekről az azonosítókról olvassa a cím és a portok értékét.
    /// </summary>
    public enum PDAParamList
    {
        //IP cím, amin a szolgáltatás figyel
        ip = 2001,
        //WCF (http) port
        tcpport = 2002,
        //TCP port az adatbázis letöltéséhez
        tcpport2 = 2003,
        //Adatbázis típusa: 2 = SQLite (garmenolite.zip), egyébként SQL CE (garmeno.zip)
        adatbazistipus = 6006,
        //Leltár gyűjtőfájl neve (psilel.txt helyett)
        psigyujtokoddustrans = 234
    }
}
