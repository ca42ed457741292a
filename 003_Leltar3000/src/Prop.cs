namespace Leltar3000.Prop
{
    /// <summary>
    /// Ids of the parameter.xml items that frmFo reads by name.
    /// </summary>
    public enum Property
    {
        /// <summary>folder of the TXT/CSV exports</summary>
        CSOMAGPATH = 401,
        /// <summary>file name of the TXT export</summary>
        CSOMAGNEV = 402,
        /// <summary>folder of the opening DBF (indlMMdd.dbf)</summary>
        ANYITOCSOMAGPATH = 403,
        /// <summary>folder of the package XML files sent between PCs (as SocketClass' workingdir)</summary>
        BACKUP_SYNC_PATH = 331,
        /// <summary>"1": the exports skip the E/I comparison</summary>
        ATADAS_FUGGETLENSEGI_ELLENOROZES = 405,
        /// <summary>password that lets an export through despite E/I differences</summary>
        IKERLELTAR_JELSZO = 406,
        /// <summary>export kind: "9" CSV per location, "10" MS SQL TMP_PDA_LELT, else fixed width TXT</summary>
        TOVABBI_NAPLOK = 407,
        VISMASQLSERVER = 408,
        VISMADB = 409,
        VISMADBUSER = 410,
        VISMADBPASS = 411,
        VISMABOLTID = 412,
        /// <summary>"1": short warehouse and article code fields in the exports</summary>
        LELTAR_RAKTAR_HOSSZUSAG = 413,
        /// <summary>date of the count sent with the MS SQL export</summary>
        LELTARI_MENNYISEG = 414,
        /// <summary>field separator of the CSV export ("tab" or empty = tab)</summary>
        VONALTORO = 415,
        /// <summary>"1" with TOPC_FULL "1": the data take-over is followed by "PDA-ra alakít"</summary>
        TOPC = 416,
        TOPC_FULL = 417,
        /// <summary>"2": the opening DBF takes the purchase price</summary>
        NYITO_REND_BESZERZES_ER = 418,
        /// <summary>"1": the count is locked (read by InitByProperty as 1019)</summary>
        LELTAR_NYITVA = 1019,
        /// <summary>file name of the non-existing codes (viewed as 242)</summary>
        NEMLELTAROZOT_KODOK = 242
    }
}
