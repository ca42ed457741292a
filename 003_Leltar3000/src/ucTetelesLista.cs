/*
 * Shows the quantities per storage place and item for the conditions set on the filter panel, read
 * straight into one typed table. The constructor binds the grid to the TETELES_LISTA table through
 * a BindingSource. The query button reads the filter fields and fills that table, and the grid
 * follows through the binding.
 */
using System;
using System.Windows.Forms;
using Leltar3000.Database;
using Leltar3000.Database.dsLeltarTableAdapters;

namespace Leltar3000
{
    /// <summary>
    /// Tételes leltárlista: tárhelyenként és cikkenként az elsődleges és az iker mennyiség és a
    /// kettő eltérése, a szűrőpanel feltételei szerint.
    /// </summary>
    public class ucTetelesLista : ucLista
    {
        private dsLeltar dsLeltar;
        private BindingSource tETELESBindingSource;
        private TETELES_LISTATableAdapter tETELES_LISTATableAdapter;

        public ucTetelesLista(frmFo fomenu)
            : base(fomenu)
        {
            dsLeltar = new dsLeltar();
            dsLeltar.EnforceConstraints = false;
            tETELES_LISTATableAdapter = new TETELES_LISTATableAdapter();
            tETELESBindingSource = new BindingSource(dsLeltar, "TETELES_LISTA");
            Text = c1TrueDBGrid1.Text = "Tételes leltárlista";
            lblucStatusz.Value = Text;
            c1TrueDBGrid1.DataSource = tETELESBindingSource;
            button1.Click += new EventHandler(this.Lekerdez);
        }

        internal override void InstanceLoad()
        {
            base.InstanceLoad();
            // This list covers both row kinds at once, so the primary and twin selectors stay
            // hidden.
            cbElso.Visible = cbIker.Visible = false;
        }

        private void Lekerdez(object sender, EventArgs e)
        {
            using (frmFolyamatban f = new frmFolyamatban())
            {
                f.Show();
                // Paints the progress window before the query blocks the UI thread. Disposing it
                // at the end of the using block closes it.
                f.Update();
                FeltetelKiolvas();
                tETELES_LISTATableAdapter.Fill(dsLeltar.TETELES_LISTA, tarhely, raktar, cikk_kod, cikk_kod);
                lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
            }
        }
    }
}
