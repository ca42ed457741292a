/*
 * Provides the shared screen for simple code-and-name tables. Each subclass sets it up by passing
 * a title, a table name, an adapter, a fill callback and a list of column and label pairs. The
 * constructor builds one label and one bound text box per pair in panel1, then loads the table
 * through the callback. The grid and the boxes share one BindingSource, so both follow the current
 * row. Uj numbers the new row, Megoriz checks and writes the table, and Torol writes it, each
 * before handing on to the ucRogzito base.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Leltar3000.Database;
using Leltar3000.Database.dsLeltarTableAdapters;

namespace Leltar3000
{
    /// <summary>
    /// Közös alap a kódos-nevű törzsekhez (partner, dolgozó, raktár): a rács a tábla sorait
    /// mutatja, a panel1 beviteli mezői az aktuális sorhoz kötődnek. Új sor az eddigi legnagyobb
    /// ID után következőt kapja; Megőriz a kitöltött KOD és NEV mellett ment, Töröl a törölt sort
    /// írja az adatbázisba.
    /// </summary>
    public class ucTorzsAlap : ucRogzito
    {
        protected dsLeltar dsLeltar;
        protected BindingSource torzsBindingSource;
        protected dsLeltarTableAdapter torzsTableAdapter;
        protected DataTable torzsTabla;

        public ucTorzsAlap(frmFo fomenu, string cim, string tabla, dsLeltarTableAdapter adapter, Action<dsLeltarTableAdapter, dsLeltar> fill, string[][] mezok)
            : base(fomenu)
        {
            dsLeltar = new dsLeltar();
            dsLeltar.EnforceConstraints = false;
            torzsTabla = dsLeltar.Tables[tabla];
            torzsTableAdapter = adapter;
            torzsBindingSource = new BindingSource(dsLeltar, tabla);
            Text = cim;
            lblucStatusz.Value = cim;
            c1TrueDBGrid1.Text = cim;
            int x = 12, y = 40;
            foreach (string[] m in mezok)
            {
                // Each box takes its read-only state from its column, and also the column's length
                // limit when that limit is positive, so typing cannot exceed what the column
                // holds.
                TextBox tb = new TextBox { Name = "txt" + m[0], Location = new Point(x + 110, y), Size = new Size(250, 20), ReadOnly = torzsTabla.Columns[m[0]].ReadOnly };
                if (torzsTabla.Columns[m[0]].MaxLength > 0) tb.MaxLength = torzsTabla.Columns[m[0]].MaxLength;
                // Values reach the row only when the box validates, and DBNull shows as an empty
                // box.
                tb.DataBindings.Add("Text", torzsBindingSource, m[0], true, DataSourceUpdateMode.OnValidation, "");
                panel1.Controls.Add(new Label { Text = m[1], Location = new Point(x, y + 3), Size = new Size(105, 17) });
                panel1.Controls.Add(tb);
                y += 26;
                // Five fields fit in one column: y runs 40, 66, 92, 118 and 144, then 170 passes
                // 150 and the next field starts a new column 380 pixels to the right. Eight fields
                // therefore split five and three.
                if (y > 150) { y = 40; x += 380; }
            }
            Cursor.Current = Cursors.WaitCursor;
            // The callback casts the adapter to its real type, because this class only knows it as
            // dsLeltarTableAdapter.
            fill(torzsTableAdapter, dsLeltar);
            Cursor.Current = Cursors.Default;
            c1TrueDBGrid1.DataSource = torzsBindingSource;
        }

        public override void Uj()
        {
            base.Uj();
            // Expects base.Uj to leave the new row as Current.
            DataRowView drv = (DataRowView)torzsBindingSource.Current;
            object max = torzsTabla.Compute("MAX(ID)", "");
            // The next ID is one more than the largest loaded ID: 41 gives 42, and an empty table
            // gives 1.
            drv["ID"] = (max == DBNull.Value ? 0 : Convert.ToInt64(max)) + 1;
            UjSorAlapertek(drv);
            torzsBindingSource.ResetBindings(false);  // the boxes show the defaults (Mono's ResetCurrentItem leaves them)
        }

        /// <summary>Az új sor kötelező mezőinek alapértéke.</summary>
        protected virtual void UjSorAlapertek(DataRowView drv)
        {
        }

        public override void Megoriz()
        {
            // Pushes the text boxes into the row first, because their bindings update only on
            // validation; without this the check below would see the old values.
            this.ValidateChildren();
            DataRowView drv = torzsBindingSource.Current as DataRowView;
            if (drv == null) return;
            // A KOD or NEV made only of whitespace counts as empty.
            if (Convert.ToString(drv["KOD"]).Trim() == "" || Convert.ToString(drv["NEV"]).Trim() == "")
            {
                _fomenu.Valasztas("A kód és a név kitöltése kötelező!", "Rendben", "");
                return;
            }
            try
            {
                torzsBindingSource.EndEdit();
                // Update writes every pending change in the table, not only the current row.
                torzsTableAdapter.Update(torzsTabla);
                base.Megoriz();
            }
            catch (Exception ex)
            {
                // A failed save shows the message and does not call base.Megoriz.
                _fomenu.Valasztas("Hiba a mentés során!\r\n" + ex.Message, "Rendben", "");
            }
        }

        public override void Torol()
        {
            // Sends the table's pending changes to the database before base.Torol runs.
            torzsTableAdapter.Update(torzsTabla);
            base.Torol();
        }
    }

    public class ucPartner : ucTorzsAlap
    {
        public ucPartner(frmFo fomenu)
            : base(fomenu, "Partnerek", "PARTNER_FULL", new PARTNER_FULLTableAdapter(), (ta, ds) => ((PARTNER_FULLTableAdapter)ta).Fill(ds.PARTNER_FULL), new string[][] {
                new[] { "KOD", "Kód:" }, new[] { "NEV", "Név:" }, new[] { "TIPUS", "Típus:" }, new[] { "VAROS", "Város:" },
                new[] { "UTCA", "Utca:" }, new[] { "TELEFON", "Telefon:" }, new[] { "FAX", "Fax:" }, new[] { "UGYINTEZO", "Ügyintéző:" } })
        {
        }

        /// <summary>
        /// Runs from Uj after the ID is set; the ResetBindings call there makes the box show this
        /// value.
        /// </summary>
        protected override void UjSorAlapertek(DataRowView drv)
        {
            drv["TIPUS"] = "S";
        }
    }

    public class ucDolgozo : ucTorzsAlap
    {
        public ucDolgozo(frmFo fomenu)
            : base(fomenu, "Dolgozók", "DOLGOZO", new DOLGOZOTableAdapter(), (ta, ds) => ((DOLGOZOTableAdapter)ta).Fill(ds.DOLGOZO), new string[][] { new[] { "KOD", "Kód:" }, new[] { "NEV", "Név:" } })
        {
        }
    }

    public class ucRaktar : ucTorzsAlap
    {
        public ucRaktar(frmFo fomenu)
            : base(fomenu, "Raktárak", "RAKTAR", new RAKTARTableAdapter(), (ta, ds) => ((RAKTARTableAdapter)ta).Fill(ds.RAKTAR), new string[][] { new[] { "KOD", "Kód:" }, new[] { "NEV", "Név:" } })
        {
        }
    }
}
