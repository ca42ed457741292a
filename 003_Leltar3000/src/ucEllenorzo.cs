/*
 * Compares the "E" and "I" counts of each storage place and item, and lets the user correct them.
 * button1_Click is the refresh: it fills ELLENORZO and ELLENORZO_IKER in a mode chosen from which
 * grid columns are visible, merges the "I" rows into ELLENORZO, and usually filters the view down
 * to mismatched rows. Corrections take one of two paths. TetelModosit uses a dialog, and the Enter
 * key goes through the tbHelyes overlay that ShowTbHelyes places over the HELYES cell. Both paths
 * load ELLENORZO_JAVIT, set jo_mennyiseg, call SumMennyiseg and then AutomatikusJavitas, and
 * finally call button1_Click again, which uses sSearch to return to the edited item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using Leltar3000.Database;

namespace Leltar3000
{
    public partial class ucEllenorzo : ucLista
    {
        /// <summary>
        /// Sum of the non-null MENNYISEG values in the loaded ELLENORZO_JAVIT rows. SumMennyiseg
        /// writes it and AutomatikusJavitas reads it, so the sum must be taken again after every
        /// fill.
        /// </summary>
        private decimal mennyiseg;
        /// <summary>
        /// Target total for the loaded ELLENORZO_JAVIT rows. Each caller sets it before running the
        /// fill, SumMennyiseg, AutomatikusJavitas sequence.
        /// </summary>
        private decimal jo_mennyiseg;
        /// <summary>
        /// True when parameter 1022 is "1". The constructor sets this flag and the "Régi cikkszám"
        /// column's visibility together.
        /// </summary>
        public bool bRegiCikkszam;
        /// <summary>
        /// One-shot flag. It is set when Up or Down is pressed, or a different row is clicked,
        /// while the overlay is shown. c1TrueDBGrid1_BeforeRowColChange then cancels exactly one
        /// row or column move and clears it.
        /// </summary>
        private bool bPreventNav;
        /// <summary>
        /// Shows the SZOVEG1 column. After a refresh it also re-sorts the view by SZOVEG1,CIKKNEV.
        /// </summary>
        public bool _tematikus;
        /// <summary>
        /// True when the "tarhely" column is hidden. It selects FillByCsakAr and forces bNoEar to
        /// false.
        /// </summary>
        public bool csakar;
        /// <summary>
        /// True when the "egysegar" column is hidden. In that mode the merge matches rows on
        /// TARHELY and CIKKSZAM, with 0 for both price keys, and FillByEar is not used for plain
        /// quantity fixes. It starts as true and is recomputed on every refresh.
        /// </summary>
        public bool bNoEar = true;
        /// <summary>
        /// The correction group on the main form stays disabled until button1_Click has loaded rows
        /// and found the inventory unlocked.
        /// </summary>
        public ucEllenorzo(frmFo fomenu, bool tematikus)
            : base(fomenu)
        {
            InitializeComponent();
            fomenu.grpLeltarJavit.Enabled = false;
            this._tematikus = tematikus;
            this.c1TrueDBGrid1.Splits[0].DisplayColumns["SZOVEG1"].Visible = this._tematikus;
            // Chained assignment: the column's Visible and bRegiCikkszam both get the same result.
            // The parameter is read as a string with default "2", so only an explicit "1" shows
            // the column.
            bRegiCikkszam = c1TrueDBGrid1.Splits[0].DisplayColumns["Régi cikkszám"].Visible = _fomenu.prop.GetParamValue<string>(1022, "2") == "1";
        }

        internal override void InstanceLoad()
        {
            // The base load runs first. After it, this step rewrites the tetel table in the
            // database.
            base.InstanceLoad();
            ConnectionHelper ConH = new ConnectionHelper(eLLENORZO_JAVITTableAdapter.Connection.ConnectionString);
            // The count is checked first so the UPDATE runs only when null values exist. A failed
            // update is shown to the user and loading goes on. The merge in button1_Click likewise
            // treats a null EGYSEGAR or MINREND as 0.
            int i = Convert.ToInt32(ConH.GetScalar(@"select count(*) from  tetel where egysegar is null"));
            string sError;
            if (i > 0)
            {
                sError = "";
                if (!ConH.ExecuteDML(@"update tetel set egysegar = 0 where egysegar is null", ref sError))
                {
                    MessageBox.Show(sError);
                }
            }
            i = Convert.ToInt32(ConH.GetScalar(@"select count(*) from  tetel where minrend is null"));
            if (i > 0)
            {
                sError = "";
                if (!ConH.ExecuteDML(@"update tetel set minrend = 0 where minrend is null", ref sError))
                {
                    MessageBox.Show(sError);
                }
            }
            // HELYES cannot be typed into in the grid itself. Values reach it only through the
            // tbHelyes overlay and the Enter handling in c1TrueDBGrid1_KeyDown.
            this.c1TrueDBGrid1.Splits[0].DisplayColumns["HELYES"].Locked = true;
            // Quick entry starts switched off, and the overlay starts hidden and disabled.
            this._fomenu.btnGyors.Pressed = false;
            this.tbHelyes.Enabled = false;
            this.tbHelyes.Visible = false;
            this.c1TrueDBGrid1.Columns["IMENNY"].NumberFormat = "Standard";
            this.c1TrueDBGrid1.Columns["MENNY"].NumberFormat = "Standard";
            this.c1TrueDBGrid1.Columns["EGYSEGAR"].NumberFormat = "Standard";
            if (ConH != null)
                ConH.CloseConnection();
        }

        /// <summary>
        /// CIKKSZAM of the item last corrected through TetelModosit. The next refresh moves the
        /// grid back to that item and then clears this field.
        /// </summary>
        private string sSearch = "";

        private void button1_Click(object sender, EventArgs e)
        {
            // Mode selection example. With egysegar hidden and tarhely shown: bNoEar true, csakar
            // false, HELYES shown. With tarhely hidden: csakar true and bNoEar false, so HELYES is
            // hidden and the price-aware path is used.
            bNoEar = !c1TrueDBGrid1.Splits[0].DisplayColumns["egysegar"].Visible;
            csakar = !c1TrueDBGrid1.Splits[0].DisplayColumns["tarhely"].Visible;
            if (csakar)
                bNoEar = false; // Igenis figyelembe veszi
            this.c1TrueDBGrid1.Splits[0].DisplayColumns["helyes"].Visible = bNoEar;

            // Sort and filter are cleared on the view and the binding source. This lets the merge
            // below index eLLENORZOBindingSource with DataTable row positions.
            dsLeltar.ELLENORZO.DefaultView.Sort = eLLENORZOBindingSource.Sort = eLLENORZOBindingSource.Filter = String.Empty;
            dsLeltar.ELLENORZO.DefaultView.RowFilter = String.Empty;
            // Progress window. Update paints it before the slow fills start, and the finally block
            // disposes it even if a fill throws.
            frmFolyamatban scr = new frmFolyamatban();
            try
            {
                scr.Show();
                scr.Update();
                FeltetelKiolvas();
                // csakar fills only ELLENORZO. The other two modes also fill ELLENORZO_IKER, using
                // the NoEar queries when prices are ignored.
                if (csakar)
                {
                    eLLENORZOTableAdapter.FillByCsakAr(dsLeltar.ELLENORZO, tarhely, raktar, ei, cikk_kod, cikk_kod);
                }
                else if (bNoEar)
                {
                    eLLENORZOTableAdapter.FillByNoEar(dsLeltar.ELLENORZO, tarhely, raktar, ei, cikk_kod, cikk_kod);
                    ellenorzO_IKERTableAdapter1.FillByNoEar(dsLeltar.ELLENORZO_IKER, tarhely, raktar, ei, cikk_kod, cikk_kod);
                }
                else
                {
                    eLLENORZOTableAdapter.Fill(dsLeltar.ELLENORZO, tarhely, raktar, ei, cikk_kod, cikk_kod);
                    ellenorzO_IKERTableAdapter1.Fill(dsLeltar.ELLENORZO_IKER, tarhely, raktar, ei, cikk_kod, cikk_kod);
                }
                // Chained assignment. Quick entry and duplication are offered only when ei is "%",
                // that is, when both sides are loaded together.
                this._fomenu.btnGyors.Visible =
                    this._fomenu.btnTetelDuplazas.Visible = (ei == "%");
                this._fomenu.btnElsodlegesJavitas.Visible = true;
                // Rows.Find takes one value per primary-key column of ELLENORZO, in key order.
                // Here that is TARHELY, CIKKSZAM, EGYSEGAR and MINREND.
                object[] Keys = new object[4];
                dsLeltar.ELLENORZO.DefaultView.RowFilter = String.Empty;
                this.eLLENORZOBindingSource.Filter = string.Empty;
                int iifejidcol = dsLeltar.ELLENORZO.Columns.IndexOf("ifejid");
                int iitetelidcol = dsLeltar.ELLENORZO.Columns.IndexOf("itetelid");
                // Merges each "I" row into ELLENORZO. An unmatched row is appended whole. A
                // matched row receives ifejid, itetelid and, if present, IMENNY. Example: an "I"
                // row (A1, X, 0, 0) with IMENNY 5 whose match has MENNY 3 becomes one row showing
                // 3 against 5.
                foreach (dsLeltar.ELLENORZO_IKERRow item in dsLeltar.ELLENORZO_IKER.Rows)
                {
                    Keys[0] = item.TARHELY;
                    Keys[1] = item.CIKKSZAM;
                    if (!bNoEar)
                    {
                        Keys[2] = item.IsEGYSEGARNull() ? 0 : item.EGYSEGAR;
                    }
                    else
                        Keys[2] = 0;
                    if (!bNoEar)
                    {
                        Keys[3] = item.IsMINRENDNull() ? 0 : item.MINREND;
                    }
                    else
                        Keys[3] = 0;
                    dsLeltar.ELLENORZORow row = (dsLeltar.ELLENORZORow)dsLeltar.ELLENORZO.Rows.Find(Keys);
                    // The table index is then used on the binding source. Both orders agree only
                    // because the sort and filter were cleared above.
                    int index = dsLeltar.ELLENORZO.Rows.IndexOf(row);
                    if (row == null)
                    {
                        // ItemArray is copied positionally, so ELLENORZO_IKER must have the same
                        // column layout as ELLENORZO.
                        dsLeltar.ELLENORZO.Rows.Add(item.ItemArray);
                    }
                    else
                    {
                        (this.eLLENORZOBindingSource[index] as DataRowView).Row[iifejidcol] = Convert.ToInt32(item.ifejid);
                        (this.eLLENORZOBindingSource[index] as DataRowView).Row[iitetelidcol] = Convert.ToInt32(item.itetelid);
                        if (!item.IsIMENNYNull()) (this.eLLENORZOBindingSource[index] as DataRowView).Row["IMENNY"] = item.IMENNY;
                    }
                    // Commits any pending edit on the binding source after each merged row.
                    this.eLLENORZOBindingSource.EndEdit();
                }


                foreach (dsLeltar.ELLENORZORow item in dsLeltar.ELLENORZO.Rows)
                {
                    if (item.IsfejidNull())
                    {
                        object ID = eLLENORZOTableAdapter.EIFejID("E", item.TARHELY);
                        if (ID != null)
                            item.fejid = Convert.ToInt32(ID);
                    }
                    if (item.IsifejidNull())
                    {
                        object ID = eLLENORZOTableAdapter.EIFejID("I", item.TARHELY);
                        if (ID != null)
                            item.ifejid = Convert.ToInt32(ID);
                    }
                }
                // With no rows, all three correction buttons are disabled. Otherwise quick entry
                // is allowed only when prices are ignored.
                if (dsLeltar.ELLENORZO.Rows.Count == 0)
                {
                    this._fomenu.btnElsodlegesJavitas.Enabled = false;
                    this._fomenu.btnTetelDuplazas.Enabled = false;
                    this._fomenu.btnGyors.Enabled = false;
                }
                else
                {
                    this._fomenu.btnElsodlegesJavitas.Enabled = true;
                    this._fomenu.btnGyors.Enabled = bNoEar;
                }
                // Table cells were edited directly, so the binding source is reset to make the
                // grid show them.
                eLLENORZOBindingSource.ResetBindings(false);
                // Unless "Összes" is ticked, only disagreeing rows stay visible. Example: MENNY 3
                // and IMENNY 3 is hidden, while 3 against 5, or 3 against null, is shown. The
                // explicit null tests keep rows where one side is missing.
                if (!cbxOsszes.Checked)
                {
                    dsLeltar.ELLENORZO.DefaultView.RowFilter = eLLENORZOBindingSource.Filter = @"menny<>imenny or menny is null or imenny is null";
                }
                dsLeltar.ELLENORZO.DefaultView.Sort = @"TARHELY, CIKKSZAM";
                eLLENORZOBindingSource.Sort = "TARHELY, CIKKSZAM";
                bool bSearched = false;
                if (!"".Equals(sSearch) && eLLENORZOBindingSource.Position > -1)
                {
                    // Meg kell találni update előtti pozícióba a rekordot.
                    for (int idx = 0; idx < eLLENORZOBindingSource.Count; idx++)
                    {
                        string Vstr = Convert.ToString(((DataRowView)eLLENORZOBindingSource[idx]).Row["CIKKSZAM"]);
                        if (Vstr == sSearch)
                        {
                            // Example: Position is 3 and the item sits at index 7, so bSearched
                            // becomes true and the move fires the event. If the item is already at
                            // 3, no event fires and bSearched stays false.
                            bSearched = eLLENORZOBindingSource.Position == idx ? false : true;
                            eLLENORZOBindingSource.Position = idx;
                            c1TrueDBGrid1.Row = idx;
                            break;
                        }
                    }
                }
                sSearch = "";
                if (!bSearched) eLLENORZOBindingSource_PositionChanged(null, null);
                if (!_fomenu.grpDokumentum.Enabled) _fomenu.grpDokumentum.Enabled = true;
                // Corrections stay disabled when nothing is listed or when frmFo.leltar_zarolva is
                // set.
                _fomenu.grpLeltarJavit.Enabled = eLLENORZOBindingSource.Count == 0 || frmFo.leltar_zarolva ? false : true;
                lblStatusz.Text = String.Format("Sorok száma: {0}", this.c1TrueDBGrid1.RowCount);
            }
            finally
            {
                if (scr != null)
                    scr.Dispose();
            }
            // The themed sort replaces TARHELY, CIKKSZAM after the position restore. The handler
            // below then re-checks the buttons for whatever row is now current.
            if (this._tematikus) eLLENORZOBindingSource.Sort = "SZOVEG1,CIKKNEV";
            if (eLLENORZOBindingSource.Count > 0) eLLENORZOBindingSource_PositionChanged(null, null);
        }
        private void eLLENORZOBindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged at position -1 while the first rows come in, and its
            // Current throws there.
            if (eLLENORZOBindingSource.Position > -1 && eLLENORZOBindingSource.Current != null)
            {
                dsLeltar.ELLENORZORow row = (dsLeltar.ELLENORZORow)(eLLENORZOBindingSource.Current as DataRowView).Row;

                // Duplication needs both header ids and exactly one side with an item row and a
                // quantity. Example: tetelid null, itetelid 12 and IMENNY 4 enables it; both item
                // ids present disables it.
                this._fomenu.btnTetelDuplazas.Enabled =
                    !row.IsfejidNull() && !row.IsifejidNull() &&
                    (
                    (row.IstetelidNull() && !row.IsitetelidNull() && !row.IsIMENNYNull()) ||
                    (!row.IstetelidNull() && row.IsitetelidNull() && !row.IsMENNYNull())
                    );
                this._fomenu.btnGyors.Enabled =
                    (
                      cbElso.Checked && cbIker.Checked &&
                      !this._fomenu.btnTetelDuplazas.Enabled &&
                      (!row.IstetelidNull() && !row.IsitetelidNull()) &&
                      bNoEar
                    )
                    ||
                    (
                    this._fomenu.btnTetelDuplazas.Enabled &&
                    (!row.IstetelidNull() || !row.IsitetelidNull()) &&
                    bNoEar
                    );
                // The overlay follows the row only while quick entry is both enabled and pressed.
                // In every other case it is hidden and the grid gets focus back.
                if (this._fomenu.btnGyors.Enabled && this._fomenu.btnGyors.Pressed && eLLENORZOBindingSource.Position > -1)
                {
                    ShowTbHelyes();
                }
                else
                {
                    HideTbHelyes();
                }
            }
        }
        /// <summary>
        /// Grid geometry may have changed, so an open overlay is placed again over the current
        /// HELYES cell.
        /// </summary>
        internal override void AfterBarResize()
        {
            if (bEditActive)
            {
                ShowTbHelyes();
            }
        }

        private void ShowTbHelyes()
        {
            // f is the on-screen row that holds the binding source's current record. When the
            // grid's row bookmark differs from Position, the difference is added. Example: Row 2,
            // RowBookmark 12 and Position 14 give f = 2 - 12 + 14 = 4.
            int f = 0;
            if (c1TrueDBGrid1.RowBookmark(c1TrueDBGrid1.Row) != this.eLLENORZOBindingSource.Position)
                f = c1TrueDBGrid1.Row - c1TrueDBGrid1.RowBookmark(c1TrueDBGrid1.Row) + this.eLLENORZOBindingSource.Position;
            else
                f = c1TrueDBGrid1.Row;
            // The overlay takes the HELYES column's width. It sits at the column's first pixel and
            // at the row's top offset within the grid.
            this.tbHelyes.Width = this.c1TrueDBGrid1.Splits[0].DisplayColumns["HELYES"].Width;
            this.tbHelyes.Location = new Point(LeftMostCoord(), this.c1TrueDBGrid1.Location.Y + this.c1TrueDBGrid1.RowTop(f));
            this.tbHelyes.Visible = true;
            this.tbHelyes.Enabled = true;
            this.bEditActive = true;
            this.tbHelyes.Focus();
            // The grid is disabled so typing and Enter reach tbHelyes. bEditActive marks the
            // overlay as open for AfterBarResize and the Enter handler.
            this.c1TrueDBGrid1.Enabled = false;
        }
        private void HideTbHelyes()
        {
            // The grid is enabled before it is focused, since a disabled control cannot take
            // focus. Clearing Value ensures stale input is not reused next time.
            this.c1TrueDBGrid1.Enabled = true;
            this.c1TrueDBGrid1.Focus();
            this.tbHelyes.Value = null;
            this.tbHelyes.Visible = false;
            this.tbHelyes.Enabled = false;
            this.bEditActive = false;
        }

        /// <summary>
        /// Scans x coordinates one pixel at a time from 0 across the grid's width. It returns the
        /// first x whose column has DataField HELYES, or 0 when no such column is found. Example:
        /// if HELYES spans pixels 430 to 500, the result is 430.
        /// </summary>
        private int LeftMostCoord()
        {
            int locX = 0;
            int e = 0;
            int f = 0;
            while (f < this.c1TrueDBGrid1.Width)
            {
                if (this.c1TrueDBGrid1.ColContaining(f) == -1)
                { 
                }
                else
                {
                    string Fieldname = this.c1TrueDBGrid1.Splits[0].DisplayColumns[this.c1TrueDBGrid1.ColContaining(f)].DataColumn.DataField;
                    if (this.c1TrueDBGrid1.Splits[0].DisplayColumns[this.c1TrueDBGrid1.ColContaining(f)].DataColumn.DataField == "HELYES")
                        return f;
                }
                f += 1;
            }
            return locX;
        }
        public void TetelModosit()
        {
            // Works on the binding source's current row. Each quantity box is filled and enabled
            // only for a side that has a value, so a missing side cannot be edited here.
            dsLeltar.ELLENORZORow row = (dsLeltar.ELLENORZORow)((DataRowView)this.eLLENORZOBindingSource.Current).Row;
            using (frmJavit frm = new frmJavit())
            {
                frm.lblCikk.Text = row.CIKKNEV;
                if (!row.IsMENNYNull())
                {
                    frm.txtElsodleges.Enabled = true;
                    frm.txtElsodleges.Value = row.MENNY.ToString();
                }
                if (!row.IsIMENNYNull())
                {
                    frm.txtIker.Enabled = true;
                    frm.txtIker.Value = row.IMENNY.ToString();
                }
                // Parameter 5035 at its default 2 hides the Beszar field. Otherwise Beszar is
                // editable only in price mode, which also makes bContinue true below.
                if (_fomenu.prop.GetParamValue<int>(5035, 2) == 2)
                {
                    frm.lblBeszar.Visible = frm.Beszar.Visible = false;
                }
                else if (!bNoEar)
                {
                    frm.Beszar.Enabled = true;
                    frm.Beszar.Value = row.MINREND.ToString();
                }
                if (Convert.ToDecimal(row.EGYSEGAR) >= 0 && !bNoEar)
                {
                    frm.Egysegar.Enabled = true;
                    frm.Egysegar.Value = row.EGYSEGAR.ToString();
                }

                // Only a Yes result applies changes. Any other result leaves the data and the grid
                // untouched.
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    // bContinue means the prices must be rewritten: either the unit price changed
                    // in price mode, or Beszar is enabled. Example: EGYSEGAR 100 with 120 entered
                    // in price mode gives true.
                    bool bContinue = (!bNoEar && Convert.ToDecimal(row.EGYSEGAR) >= 0 && frm.Egysegar.Text != String.Empty && Convert.ToDecimal(frm.Egysegar.Text) != row.EGYSEGAR) ||
                        (frm.Beszar.Enabled);
                    // Saved before the refresh at the end so the grid returns to this item.
                    sSearch = row.CIKKSZAM;
                    if (!row.IsMENNYNull() && Convert.ToDecimal(frm.txtElsodleges.Text) != row.MENNY)
                    {
                        jo_mennyiseg = Convert.ToDecimal(frm.txtElsodleges.Text);
                        // In price mode, only rows with the old prices are fetched, so
                        // another price group of the same item is left alone.
                        if (bContinue || !bNoEar) eLLENORZO_JAVITTableAdapter.FillByEar(this.dsLeltar.ELLENORZO_JAVIT, row.TARHELY, "E", row.CIKKSZAM, row.EGYSEGAR, row.MINREND);
                        else eLLENORZO_JAVITTableAdapter.Fill(this.dsLeltar.ELLENORZO_JAVIT, row.TARHELY, "E", row.CIKKSZAM);
                        SumMennyiseg();
                        AutomatikusJavitas();
                    }
                    if (!row.IsIMENNYNull() && Convert.ToDecimal(frm.txtIker.Text) != row.IMENNY)
                    {
                        jo_mennyiseg = Convert.ToDecimal(frm.txtIker.Text);
                        if (bContinue || !bNoEar) eLLENORZO_JAVITTableAdapter.FillByEar(this.dsLeltar.ELLENORZO_JAVIT, row.TARHELY, "I", row.CIKKSZAM, row.EGYSEGAR, row.MINREND);
                        else eLLENORZO_JAVITTableAdapter.Fill(this.dsLeltar.ELLENORZO_JAVIT, row.TARHELY, "I", row.CIKKSZAM);
                        SumMennyiseg();
                        AutomatikusJavitas();
                    }
                    // Runs after the quantity fixes. It reloads each enabled side by its old price
                    // pair, writes the new prices where the text parses, and saves. GetTetelData
                    // is called with false before Update and with true after it, then WriteModLog,
                    // which is the same bracket AutomatikusJavitas uses.
                    if (bContinue)
                    {
                        String teteg_ids;
                        decimal nDec;
                        teteg_ids = "";
                        if (frm.txtElsodleges.Enabled)
                        {
                            eLLENORZO_JAVITTableAdapter.FillByEar(this.dsLeltar.ELLENORZO_JAVIT, row.TARHELY, "E", row.CIKKSZAM, row.EGYSEGAR, row.MINREND);
                            for (int e = 0; e < dsLeltar.ELLENORZO_JAVIT.Rows.Count; e++)
                            {
                                if (decimal.TryParse(frm.Egysegar.Text, out nDec)) dsLeltar.ELLENORZO_JAVIT[e].EGYSEGAR = nDec;
                                if (decimal.TryParse(frm.Beszar.Text, out nDec)) dsLeltar.ELLENORZO_JAVIT[e].MINREND = nDec;
                                teteg_ids += dsLeltar.ELLENORZO_JAVIT[e].ID.ToString() + ",";
                            }
                            if (!"".Equals(teteg_ids)) 
                            {
                                // Drops the trailing comma. Example: "5,7," becomes "5,7".
                                teteg_ids = teteg_ids.Substring(0, teteg_ids.Length - 1);
                                _fomenu.GetTetelData(teteg_ids, false);
                            }
                            this.eLLENORZO_JAVITTableAdapter.Update(dsLeltar.ELLENORZO_JAVIT);
                            if (!"".Equals(teteg_ids))
                            {
                                _fomenu.GetTetelData(teteg_ids, true);
                                _fomenu.WriteModLog(teteg_ids);
                            }
                        }
                        teteg_ids = "";
                        if (frm.txtIker.Enabled)
                        {
                            eLLENORZO_JAVITTableAdapter.FillByEar(this.dsLeltar.ELLENORZO_JAVIT, row.TARHELY, "I", row.CIKKSZAM, row.EGYSEGAR, row.MINREND);
                            for (int e = 0; e < dsLeltar.ELLENORZO_JAVIT.Rows.Count; e++)
                            {
                                if (decimal.TryParse(frm.Egysegar.Text, out nDec)) dsLeltar.ELLENORZO_JAVIT[e].EGYSEGAR = nDec;
                                if (decimal.TryParse(frm.Beszar.Text, out nDec)) dsLeltar.ELLENORZO_JAVIT[e].MINREND = nDec;
                                teteg_ids += dsLeltar.ELLENORZO_JAVIT[e].ID.ToString() + ",";
                            }
                            if (!"".Equals(teteg_ids)) 
                            {
                                teteg_ids = teteg_ids.Substring(0, teteg_ids.Length - 1);
                                _fomenu.GetTetelData(teteg_ids, false);
                            }
                            this.eLLENORZO_JAVITTableAdapter.Update(dsLeltar.ELLENORZO_JAVIT);
                            if (!"".Equals(teteg_ids))
                            {
                                _fomenu.GetTetelData(teteg_ids, true);
                                _fomenu.WriteModLog(teteg_ids);
                            }
                        }
                    }
                    // Reloads the whole comparison. sSearch brings the grid back to the edited
                    // item.
                    button1_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Moves the ELLENORZO_JAVIT rows so their sum, held in mennyiseg by SumMennyiseg, becomes
        /// jo_mennyiseg. ELLENORZO_JAVIT must be filled and summed first. With no loaded row
        /// nothing is changed.
        /// </summary>
        private void AutomatikusJavitas()
        {
            string teteg_ids = "";
            // An increase goes entirely onto the first loaded row. Example: rows 4, 3 and 2 (sum
            // 9) with target 12 make the first row 7.
            if (jo_mennyiseg > mennyiseg && dsLeltar.ELLENORZO_JAVIT.Rows.Count > 0)
            {
                dsLeltar.ELLENORZO_JAVIT[0]["MENNYISEG"] = (decimal)dsLeltar.ELLENORZO_JAVIT[0]["MENNYISEG"] + jo_mennyiseg - mennyiseg;
                teteg_ids = dsLeltar.ELLENORZO_JAVIT[0]["ID"].ToString();
            }
            else
            {
                // A decrease is taken from the rows in order until it is covered. Example: rows 4,
                // 3, 2 with target 7 leave 2 to remove, and the first row becomes 2. With target
                // 5, 4 is removed, so the first row becomes 0 and the loop stops. Equal totals
                // give 0 and change nothing.
                decimal mennyisegce = mennyiseg - jo_mennyiseg;
                for (int e = 0; e < dsLeltar.ELLENORZO_JAVIT.Rows.Count && mennyisegce != 0; e++)
                {
                    // Strictly greater: a row exactly equal to the remainder is zeroed in the else
                    // branch. The remainder then reaches 0, which ends the loop.
                    if (Convert.ToDecimal(dsLeltar.ELLENORZO_JAVIT[e]["MENNYISEG"]) > mennyisegce)
                    {
                        dsLeltar.ELLENORZO_JAVIT[e]["MENNYISEG"] = (decimal)dsLeltar.ELLENORZO_JAVIT[e]["MENNYISEG"] - mennyisegce;
                        teteg_ids += dsLeltar.ELLENORZO_JAVIT[e]["ID"].ToString() + ",";
                        break;
                    }
                    else
                    {
                        mennyisegce -= Convert.ToDecimal(dsLeltar.ELLENORZO_JAVIT[e]["MENNYISEG"]);
                        dsLeltar.ELLENORZO_JAVIT[e]["MENNYISEG"] = 0;
                        teteg_ids += dsLeltar.ELLENORZO_JAVIT[e]["ID"].ToString() + ",";
                    }
                }
                if (!"".Equals(teteg_ids)) teteg_ids = teteg_ids.Substring(0, teteg_ids.Length - 1);
            }
            // Only changed rows' ids are passed to the before and after GetTetelData calls. Update
            // still runs even when nothing changed.
            if (!"".Equals(teteg_ids)) _fomenu.GetTetelData(teteg_ids, false);
            eLLENORZOJAVITBindingSource.EndEdit();
            eLLENORZO_JAVITTableAdapter.Update(dsLeltar.ELLENORZO_JAVIT);
            if (!"".Equals(teteg_ids)) 
            {
                _fomenu.GetTetelData(teteg_ids, true);
                _fomenu.WriteModLog(teteg_ids);
            }
            panel1.Visible = false;
        }

        public void Duplikal()
        {
            int ID;
            string TegekID = "";
            dsLeltar.ELLENORZORow row = (dsLeltar.ELLENORZORow)((DataRowView)this.eLLENORZOBindingSource.Current).Row;
            // Acts only when exactly one side is missing, and asks first with No as the default.
            // The existing side's rows are copied under the missing side's header.
            if (!row.IsIMENNYNull() && !row.IsMENNYNull())
                return;
            if (MessageBox.Show("Biztosan létrehozza az " + (row.IsIMENNYNull() ? "iker" : "elsődleges") + " leltár tételsorát?", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The side filled is the one that exists: "E" when IMENNY is null. The header id
                // is fetched for the opposite side.
                tetelTableAdapter1.FillByDuplikal(this.dsLeltar.TETEL, row.TARHELY, row.CIKKSZAM, row.IsIMENNYNull() ? "E" : "I");
                object FID = eLLENORZO_JAVITTableAdapter.FejID_Duplikal(row.TARHELY, row.IsIMENNYNull() ? "I" : "E");
                ID = Convert.ToInt32(tetelTableAdapter1.MaxId());
                foreach (dsLeltar.TETELRow item in dsLeltar.TETEL.Rows)
                {
                    // SetAdded works only on rows in the Unchanged state, which is where freshly
                    // filled rows start. It makes Update insert the copies instead of updating the
                    // originals.
                    item.SetAdded();
                    // Ids are numbered one after another, starting at the value MaxId returned.
                    // Example: MaxId 100 and two rows give ids 100 and 101, and TegekID "100,101".
                    item.ID = ID;
                    TegekID += ID.ToString() + ",";
                    ID++;
                    item.FEJ_ID = Convert.ToInt32(FID);
                }
                if (!"".Equals(TegekID)) TegekID = TegekID.Substring(0, TegekID.Length - 1);
                tetelTableAdapter1.Update(dsLeltar.TETEL);
                if (!"".Equals(TegekID))
                {
                    _fomenu.GetTetelData(TegekID, true);
                    _fomenu.WriteModLog(TegekID);
                }
                button1_Click(null, null);
            }
        }

        /// <summary>
        /// Creates the iTip side for the current item by copying the other side's rows, using the
        /// same numbering as Duplikal. It neither asks nor refreshes, so the caller must refill
        /// ELLENORZO_JAVIT afterwards to include the new rows.
        /// </summary>
        private void SorLetrehoz(string iTip)
        {
            int ID;
            dsLeltar.ELLENORZORow row = (dsLeltar.ELLENORZORow)((DataRowView)this.eLLENORZOBindingSource.Current).Row;
            string TegekID = "";
            object FID;
            if (iTip == "I")
            {
                tetelTableAdapter1.FillByDuplikal(this.dsLeltar.TETEL, row.TARHELY, row.CIKKSZAM, "E");
                FID = eLLENORZO_JAVITTableAdapter.FejID_Duplikal(row.TARHELY, "I");
            }
            else
            {
                tetelTableAdapter1.FillByDuplikal(this.dsLeltar.TETEL, row.TARHELY, row.CIKKSZAM, "I");
                FID = eLLENORZO_JAVITTableAdapter.FejID_Duplikal(row.TARHELY, "E");
            }
            ID = Convert.ToInt32(tetelTableAdapter1.MaxId());
            foreach (dsLeltar.TETELRow item in dsLeltar.TETEL.Rows)
            {
                item.SetAdded();
                item.ID = ID;
                TegekID += ID.ToString() + ",";
                ID++;
                item.FEJ_ID = Convert.ToInt32(FID);
            }
            if (!"".Equals(TegekID)) TegekID = TegekID.Substring(0, TegekID.Length - 1);
            tetelTableAdapter1.Update(dsLeltar.TETEL);
            if (!"".Equals(TegekID))
            {
                _fomenu.GetTetelData(TegekID, true);
                _fomenu.WriteModLog(TegekID);
            }
        }

        private void eLLENORZOBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
        }

        private void SumMennyiseg()
        {
            // Sums through eLLENORZOJAVITBindingSource, which is bound to ELLENORZO_JAVIT, and
            // skips null quantities. Example: 4, null and 2 give 6.
            mennyiseg = 0;
            for (int e = 0; e < this.eLLENORZOJAVITBindingSource.Count; e++)
            {
                dsLeltar.ELLENORZO_JAVITRow row = (dsLeltar.ELLENORZO_JAVITRow)((DataRowView)this.eLLENORZOJAVITBindingSource.List[e]).Row;
                if (!row.IsMENNYISEGNull())
                    mennyiseg += Convert.ToDecimal(((DataRowView)this.eLLENORZOJAVITBindingSource.List[e]).Row["MENNYISEG"]);
            }
        }

        /// <summary>
        /// p false opens the overlay and p true closes it.
        /// </summary>
        internal void Gyorsrogzites(bool p)
        {
            if (!p)
                ShowTbHelyes();
            else
                HideTbHelyes();
        }

        private void c1TrueDBGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            bool bSorLetrehozva = false;
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (bEditActive)
                {
                    if ("".Equals(tbHelyes.Text.Trim()))
                        c1TrueDBGrid1.Columns["HELYES"].Value = DBNull.Value;
                    else
                        c1TrueDBGrid1.Columns["HELYES"].Value = Convert.ToDecimal(tbHelyes.Text);
                    c1TrueDBGrid1.UpdateData();
                    DataRow aktRow = (eLLENORZOBindingSource.Current as DataRowView).Row;
                    if (aktRow["HELYES"] != DBNull.Value)
                    {
                        if (aktRow["MENNY"] != DBNull.Value && Convert.ToDecimal(aktRow["MENNY"]) == Convert.ToDecimal(aktRow["HELYES"])) // E leltáríves a jó
                        {
                            if (aktRow["IMENNY"] == DBNull.Value) // ha nincs iker sor,akkor létrehozzuk
                            {
                                SorLetrehoz("I");// Létrehoz
                            }
                            jo_mennyiseg = Convert.ToDecimal(aktRow["HELYES"]);
                            eLLENORZO_JAVITTableAdapter.Fill(this.dsLeltar.ELLENORZO_JAVIT, Convert.ToString(aktRow["TARHELY"]), "I", Convert.ToString(aktRow["CIKKSZAM"]));
                            SumMennyiseg();
                            AutomatikusJavitas();
                            bSorLetrehozva = true;
                        }
                        else
                            if (aktRow["IMENNY"] != System.DBNull.Value && Convert.ToDecimal(aktRow["IMENNY"]) == Convert.ToDecimal(aktRow["HELYES"])) // Iker leltáríves a jó
                            {
                                jo_mennyiseg = Convert.ToDecimal(aktRow["HELYES"]);
                                if (aktRow["MENNY"] == System.DBNull.Value)
                                {
                                    SorLetrehoz("E");// Létrehoz
                                }
                                eLLENORZO_JAVITTableAdapter.Fill(this.dsLeltar.ELLENORZO_JAVIT, Convert.ToString(aktRow["TARHELY"]), "E", Convert.ToString(aktRow["CIKKSZAM"]));
                                SumMennyiseg();
                                AutomatikusJavitas();
                                bSorLetrehozva = true;
                            }
                            else // Mindkettő eltér ettől
                            {
                                // Neither side matches, so one missing side is created and both
                                // sides are then driven to the entered value.
                                if (_fomenu.Valasztas("Biztosan ez a helyes mennyiség?", "Igen", "Nem"))
                                {
                                    jo_mennyiseg = Convert.ToDecimal(aktRow["HELYES"]);
                                    if (aktRow["IMENNY"] == System.DBNull.Value)
                                    {
                                        SorLetrehoz("I");// Létrehoz
                                    }
                                    else
                                        if (aktRow["MENNY"] == System.DBNull.Value)
                                        {
                                            SorLetrehoz("E");// Létrehoz
                                        }
                                    eLLENORZO_JAVITTableAdapter.Fill(this.dsLeltar.ELLENORZO_JAVIT, Convert.ToString(aktRow["TARHELY"]), "E", Convert.ToString(aktRow["CIKKSZAM"]));
                                    SumMennyiseg();
                                    AutomatikusJavitas();
                                    eLLENORZO_JAVITTableAdapter.Fill(this.dsLeltar.ELLENORZO_JAVIT, Convert.ToString(aktRow["TARHELY"]), "I", Convert.ToString(aktRow["CIKKSZAM"]));
                                    SumMennyiseg();
                                    AutomatikusJavitas();
                                    tbHelyes.Value = null;
                                    bSorLetrehozva = true;
                                }
                            }
                    }
                    // When no correction happened, the typed HELYES value is discarded. When one
                    // did, the grid is reloaded.
                    if (!bSorLetrehozva)
                        aktRow["HELYES"] = DBNull.Value;
                    if (bSorLetrehozva) button1_Click(null, null);
                }
            }
            else
                if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && this.tbHelyes.Visible)
                    bPreventNav = true;
        }

        private void c1TrueDBGrid1_BeforeColEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            // Editing column index 9 is refused on rows whose IMENNY is null.
            if (this.c1TrueDBGrid1.Columns["IMENNY"].CellValue(c1TrueDBGrid1.Row) == DBNull.Value && e.ColIndex == 9)
                e.Cancel = true;
        }

        protected override void InstanceNyomtReg()
        {
            // Stamps FEJ.ELLENORZO_NYOMT with the database server's current time. It runs only for
            // a specific tarhely, and ei or raktar narrow the WHERE only when they are not "%".
            // Example: tarhely "A'1", ei "E" and raktar "%" give WHERE TARHELY = 'A''1' AND EI =
            // 'E'.
            if (!"%".Equals(tarhely))
            {
                ConnectionHelper con = new ConnectionHelper(eLLENORZOTableAdapter.Connection.ConnectionString);
                string sError = "";
                string update = "UPDATE FEJ SET ELLENORZO_NYOMT = GETDATE () ";
                string where = string.Format(" WHERE TARHELY = '{0}' ", SqlSzoveg(tarhely));
                if (!"%".Equals(ei))
                    where += string.Format("AND EI = '{0}' ", SqlSzoveg(ei));
                if (!"%".Equals(raktar))
                    where += string.Format("AND RAKTAR = '{0}' ", SqlSzoveg(raktar));
                if (!con.ExecuteDML(update + where, ref sError))
                    MessageBox.Show("Hiba a nyomtatás dátuma visszairásákor : \r\n" + sError);
                con.CloseConnection();
            }
        }

        private static string SqlSzoveg(string ertek)
        {
            // Null becomes empty, and each single quote is doubled for use inside a quoted SQL
            // literal.
            return (ertek ?? "").Replace("'", "''");
        }

        private void c1TrueDBGrid1_BeforeRowColChange(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            if (bPreventNav)
            {
                e.Cancel = true;
                bPreventNav = false;
            }
        }

        private void c1TrueDBGrid1_MouseDown(object sender, MouseEventArgs e)
        {
            // The first out value of CellContaining, held in ColIndex, is compared with the grid's
            // current Row. A click elsewhere sets bPreventNav, so the resulting move is cancelled
            // while the overlay is open.
            if (c1TrueDBGrid1.Row > -1 && this.tbHelyes.Visible)
            {
                bPreventNav = false;
                int ColIndex;
                int RowIndex;
                if (this.c1TrueDBGrid1.CellContaining(e.X, e.Y, out ColIndex, out RowIndex))
                    if (ColIndex != this.c1TrueDBGrid1.Row)
                        bPreventNav = true;
            }
        }

        private void tbHelyes_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is forwarded to the grid handler, which reads tbHelyes.Text. Escape closes the
            // overlay without writing anything.
            if (e.KeyCode == Keys.Return)
                c1TrueDBGrid1_KeyDown(this.c1TrueDBGrid1, e);
            else
                if (e.KeyCode == Keys.Escape)
                {
                    HideTbHelyes();
                    e.Handled = true;
                }
        }

        private void c1TrueDBGrid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click reopens the overlay only in active quick-entry mode, and only when it
            // is not already shown.
            if (c1TrueDBGrid1.Row > -1 && !this.tbHelyes.Visible && this._fomenu.btnGyors.Enabled && this._fomenu.btnGyors.Pressed)
                ShowTbHelyes();
        }
    }
}
