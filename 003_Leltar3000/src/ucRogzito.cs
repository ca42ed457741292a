namespace Leltar3000
{
    /// <summary>
    /// Base window of the entry (rögzítő) screens: an ucAlap whose closing tells the main window
    /// that data handling ended.
    /// </summary>
    public class ucRogzito : ucAlap
    {
        public ucRogzito()
        {
            Tipus = FormTipusok.Rogzito;
        }

        public ucRogzito(frmFo fomenu)
            : base(fomenu)
        {
            Tipus = FormTipusok.Rogzito;
        }
    }
}
