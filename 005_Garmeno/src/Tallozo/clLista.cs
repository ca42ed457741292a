using System.Collections.Generic;

namespace Garmeno.Tallozo
{
    /// <summary>
    /// The rows of the search browser; GetLista is what the browser's binding source shows.
    /// </summary>
    public class clLista
    {
        private List<CikkLista> lista = new List<CikkLista>();

        public List<CikkLista> GetLista()
        {
            return lista;
        }

        public void Add(string nev, int sorszam, long tetel_id, string kod, string adat1, string adat2)
        {
            lista.Add(new CikkLista(nev, sorszam, tetel_id, kod, adat1, adat2));
        }
    }
}
