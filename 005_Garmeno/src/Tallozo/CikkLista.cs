namespace Garmeno.Tallozo
{
    /// <summary>
    /// One row of the search browser (ucTallozo): the composed text shown in the grid (nev) and the
    /// id and code of the article or partner it stands for.
    /// </summary>
    public class CikkLista
    {
        private string _nev;
        private int _sorszam;
        private long _tetel_id;
        private string _kod;
        private string _adat1;
        private string _adat2;

        public CikkLista(string nev, int sorszam, long tetel_id, string kod, string adat1, string adat2)
        {
            _nev = nev;
            _sorszam = sorszam;
            _tetel_id = tetel_id;
            _kod = kod;
            _adat1 = adat1;
            _adat2 = adat2;
        }

        /// <summary>
        /// The text of the grid row; the only column the browser shows.
        /// </summary>
        public string nev
        {
            get { return _nev; }
        }

        public int sorszam
        {
            get { return _sorszam; }
        }

        /// <summary>
        /// The id of the article or partner.
        /// </summary>
        public long tetel_id
        {
            get { return _tetel_id; }
        }

        /// <summary>
        /// Article number, or partner code.
        /// </summary>
        public string kod
        {
            get { return _kod; }
        }

        public string adat1
        {
            get { return _adat1; }
        }

        public string adat2
        {
            get { return _adat2; }
        }
    }
}
