/*
 * Shows the counted quantity and value per warehouse and storage location. The rows are loaded
 * from LELIV into the grid when button1 is pressed, filtered by the storage location and warehouse
 * boxes.
 */
using System;
using System.Windows.Forms;
using Leltar3000.Database;
using Leltar3000.Database.dsLeltarTableAdapters;

namespace Leltar3000
{
    /// <summary>
    /// A leltárív: raktáranként és tárhelyenként a megszámolt cikkek mennyisége és értéke
    /// (LELIV), a tárhely és a raktár szűrője szerint.
    /// </summary>
    public class ucListaLeltariv : ucLista
    {
        private dsLeltar dsLeltar;
        private BindingSource lELIVBindingSource;
        private LELIVTableAdapter lELIVTableAdapter;

        public ucListaLeltariv(frmFo fomenu)
            : base(fomenu)
        {
            dsLeltar = new dsLeltar();
            dsLeltar.EnforceConstraints = false;
            lELIVTableAdapter = new LELIVTableAdapter();
            lELIVBindingSource = new BindingSource(dsLeltar, "LELIV");
            Text = c1TrueDBGrid1.Text = "Leltárív";
            lblucStatusz.Value = Text;
            c1TrueDBGrid1.DataSource = lELIVBindingSource;
            button1.Click += new EventHandler(this.Lekerdez);
        }

        /// <summary>
        /// The article code and E/I boxes are hidden, since this query takes only the storage
        /// location and the warehouse.
        /// </summary>
        internal override void InstanceLoad()
        {
            base.InstanceLoad();
            Cikk.Visible = labelCikk.Visible = cbElso.Visible = cbIker.Visible = false;
        }

        private void Lekerdez(object sender, EventArgs e)
        {
            // The progress window is shown and repainted before the blocking fill, and the using
            // block closes it afterwards.
            using (frmFolyamatban f = new frmFolyamatban())
            {
                f.Show();
                f.Update();
                FeltetelKiolvas();
                // Empty filter boxes reach the fill as "%".
                lELIVTableAdapter.Fill(dsLeltar.LELIV, tarhely, raktar);
                // The status line reports the grid's row count after the fill.
                lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
            }
        }
    }
}
