/*
 * Edits the items of one inventory package, identified by fejId. The constructor builds text boxes
 * bound to the article code, quantity and unit price. It loads only that package's rows into a
 * dataset with constraint checks off and binds the grid. Uj stamps a new row with the next ID, and
 * Megoriz checks the article code against the article master, copies the article's data with
 * CikkAdat and saves. Megoriz, Torol, TetelGeneralas and the grid's ListChanged handler all end in
 * Mentes, which writes the TETEL rows and then recounts them into the header's TETELSZAM.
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
    /// Egy leltárcsomag (FEJ) tételei. Új tétel és módosítás a panel1 mezőiben: a cikkszámhoz a
    /// cikktörzsből jön a név, a mennyiségi egység és az ár. Gyorsrögzítésnél a rácsban közvetlenül
    /// írható, a sor elhagyásakor ment. A mentések a csomag tételszámát is frissítik.
    /// </summary>
    public class ucLeltarTetel : ucRogzito
    {
        /// <summary>
        /// Key of the package whose items are shown; it is used for the fill, for stamping new rows
        /// and for the header count.
        /// </summary>
        private int fejId;
        private dsLeltar dsLeltar;
        private BindingSource tETELBindingSource;
        private TETELTableAdapter tETELTableAdapter;
        private CIKKEKTableAdapter cIKKEKTableAdapter;

        public ucLeltarTetel(int fej_id, frmFo fomenu)
            : base(fomenu)
        {
            fejId = fej_id;
            dsLeltar = new dsLeltar();
            // Schema constraints of this dataset are not enforced while rows are loaded, added or
            // edited here.
            dsLeltar.EnforceConstraints = false;
            tETELTableAdapter = new TETELTableAdapter();
            cIKKEKTableAdapter = new CIKKEKTableAdapter();
            tETELBindingSource = new BindingSource(dsLeltar, "TETEL");
            Text = c1TrueDBGrid1.Text = "Leltárcsomag tételei";
            lblucStatusz.Value = Text;
            int y = 40;
            // Builds three label and text box pairs 26 pixels apart, starting at y 40 (so 40, 66,
            // 92); each box is named "txt" plus its column name.
            foreach (string[] m in new string[][] { new[] { "CIKKSZAM", "Cikkszám:" }, new[] { "MENNYISEG", "Mennyiség:" }, new[] { "EGYSEGAR", "Egységár:" } })
            {
                TextBox tb = new TextBox { Name = "txt" + m[0], Location = new Point(122, y), Size = new Size(200, 20) };
                // In OnValidation mode a typed value reaches the row only when the box validates,
                // which is why Megoriz calls ValidateChildren first; an empty box and a null cell
                // map to each other.
                tb.DataBindings.Add("Text", tETELBindingSource, m[0], true, DataSourceUpdateMode.OnValidation, "");
                panel1.Controls.Add(new Label { Text = m[1], Location = new Point(12, y + 3), Size = new Size(105, 17) });
                panel1.Controls.Add(tb);
                y += 26;
            }
            // Only this package's rows are loaded, so the local maximum in KovetkezoId covers just
            // these rows.
            tETELTableAdapter.FillByFej(dsLeltar.TETEL, fejId);
            c1TrueDBGrid1.DataSource = tETELBindingSource;
            // The handler is attached after the fill, so loading the rows never reaches it.
            tETELBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.tETELBindingSource_ListChanged);
            // Passing true turns grid editing off, so the screen starts in panel entry rather than
            // quick entry.
            Gyorsrogzites(true);
            _fomenu.btnTetelgeneralas.Visible = _fomenu.btnGyorsrogzites.Visible = true;
        }

        public override void Uj()
        {
            base.Uj();
            // The row that is current after base.Uj gets the ID, the package key and the
            // timestamp; the rest comes from the panel and, on save, from CikkAdat.
            DataRowView drv = (DataRowView)tETELBindingSource.Current;
            drv["ID"] = KovetkezoId();
            drv["FEJ_ID"] = fejId;
            drv["DATUM"] = DateTime.Now;
        }

        // A következő szabad ID: az adatbázisé és a még nem mentett soroké közül a nagyobb.
        private int KovetkezoId()
        {
            int id = Convert.ToInt32(tETELTableAdapter.MaxId());
            // Compute returns DBNull when the table has no rows, which selects the database value
            // alone.
            object helyi = dsLeltar.TETEL.Compute("MAX(ID)", "");
            // Example: MaxId returns 10 and the loaded rows reach 12, so the result is Max(10, 13)
            // = 13.
            return helyi == DBNull.Value ? id : Math.Max(id, Convert.ToInt32(helyi) + 1);
        }

        /// <summary>A cikk adatai a tételbe (név, ME, árak, egész szám jelző).</summary>
        private void CikkAdat(DataRow tetel, DataRow cikk)
        {
            // Name, unit and both list prices are overwritten from the article on every save,
            // keeping the item in line with the master data.
            tetel["NEV"] = cikk["NEV"];
            tetel["ME"] = tetel["AZON_ME"] = cikk["ME"];
            tetel["AZON_KOD"] = cikk["CIKKSZAM"];
            tetel["AZON_KOD_TIPUS"] = "1";
            tetel["EAR_BRUTTO"] = cikk["EAR_BRUTTO"];
            tetel["EAR_NETTO"] = cikk["EAR_NETTO"];
            // The unit price is taken from the gross list price only when it is empty, so a price
            // typed in the panel is kept; EGESZ is copied only when the article has a value.
            if (tetel["EGYSEGAR"] == DBNull.Value) tetel["EGYSEGAR"] = cikk["EAR_BRUTTO"];
            if (cikk["EGESZ"] != DBNull.Value) tetel["EGESZ"] = cikk["EGESZ"];
        }

        public override void Megoriz()
        {
            // Pushes the text box values into the row first, because the bindings update only on
            // validation.
            this.ValidateChildren();
            DataRowView drv = tETELBindingSource.Current as DataRowView;
            if (drv == null) return;
            dsLeltar.CIKKEKDataTable cikk = new dsLeltar.CIKKEKDataTable();
            // Looks up the code stored in the row; only the first match is used below.
            cIKKEKTableAdapter.FillByCikkszam(cikk, Convert.ToString(drv["CIKKSZAM"]));
            // An unknown code or a missing quantity stops here with a message, and nothing is
            // saved.
            if (cikk.Rows.Count == 0)
            {
                _fomenu.Valasztas("Ilyen kód nincs a cikkek között!", "Rendben", "");
                return;
            }
            if (drv["MENNYISEG"] == DBNull.Value)
            {
                _fomenu.Valasztas("Nincs kitöltve a mennyiség!", "Rendben", "");
                return;
            }
            CikkAdat(drv.Row, cikk.Rows[0]);
            // EndEdit commits the row before Mentes, so the adapter sees it as added or modified.
            tETELBindingSource.EndEdit();
            Mentes();
            base.Megoriz();
        }

        public override void Torol()
        {
            // Pending rows and the header count are written before the base deletion runs.
            Mentes();
            base.Torol();
        }

        // A tételek és a csomag tételszámának mentése.
        private void Mentes()
        {
            // Items are written before counting, so TetelCount includes the rows of this save.
            tETELTableAdapter.Update(dsLeltar.TETEL);
            FEJTableAdapter fejTA = new FEJTableAdapter();
            dsLeltar.FEJDataTable fej = new dsLeltar.FEJDataTable();
            fejTA.FillByID(fej, fejId);
            // If the header row is not found, the items are still saved but no count is written.
            if (fej.Rows.Count > 0)
            {
                fej.Rows[0]["TETELSZAM"] = Convert.ToInt32(tETELTableAdapter.TetelCount(fejId));
                fejTA.Update(fej);
            }
        }

        /// <summary>A cikkek mennyiség nélküli tételként kerülnek a csomagba (tételgenerálás).</summary>
        internal void TetelGeneralas(DataRow[] cikkek)
        {
            // IDs run on from a single KovetkezoId call; for example, three articles and a start
            // of 13 give 13, 14 and 15.
            int id = KovetkezoId();
            foreach (DataRow cikk in cikkek)
            {
                DataRow t = dsLeltar.TETEL.NewRow();
                t["ID"] = id++;
                t["FEJ_ID"] = fejId;
                t["CIKKSZAM"] = cikk["CIKKSZAM"];
                // Quantity starts at zero; CikkAdat then fills the name, unit, prices and the unit
                // price.
                t["MENNYISEG"] = 0m;
                t["DATUM"] = DateTime.Now;
                CikkAdat(t, cikk);
                dsLeltar.TETEL.Rows.Add(t);
            }
            // One Mentes for the whole batch writes all the new rows and updates the count once.
            Mentes();
        }

        /// <summary>false: gyorsrögzítés, a rácsban közvetlenül írható.</summary>
        public void Gyorsrogzites(bool p)
        {
            c1TrueDBGrid1.AllowUpdate = !p;
        }

        private void tETELBindingSource_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Saves as the user types only in quick entry: the grid is editable, the panel is
            // hidden, a row's field changed and the table holds modified rows.
            if (c1TrueDBGrid1.AllowUpdate && !panel1.Visible && e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged
                && dsLeltar.TETEL.GetChanges(DataRowState.Modified) != null)
            {
                // the save changes the row again (the adapter clears its error): no re-entry
                tETELBindingSource.ListChanged -= tETELBindingSource_ListChanged;
                Mentes();
                tETELBindingSource.ListChanged += tETELBindingSource_ListChanged;
            }
        }
    }
}
