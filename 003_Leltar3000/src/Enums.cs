namespace Leltar3000
{
    /// <summary>
    /// The screen that the handheld emulation (PCMINI_Leltar, PCPDA_Leltar) shows.
    /// </summary>
    public enum PDA_Layout
    {
        None,
        Menu,
        LeltarFej,
        CikkBekeres,
        LeltarTetel,
        TetelTallozo,
        BizonylatTallozo
    }

    /// <summary>
    /// State of the item being entered on the handheld screens.
    /// </summary>
    public enum TetelAllapot
    {
        None,
        Uj,
        Hozzaad,
        Javit,
        Problem
    }

    /// <summary>
    /// State of the package (FEJ) being counted on the handheld screens.
    /// </summary>
    public enum CsomagAllapot
    {
        None,
        Uj,
        Nyitva,
        FejModositas,
        Lezart
    }
}
