/*
 * Drives a handheld screen that looks up an item by scanned or typed code and then either checks
 * its price or prints a shelf label for it. In price-check mode it can also collect looked-up
 * items into a stored list and hand that list on. BarcodeRead resolves the code into the shared
 * KOD table and calls Kiir, which fills the screen from the table's first row. Kiir then calls
 * Letarol to append a TETEL row when automatic collecting is on. Tovabb_Click does the collecting,
 * export and delete work, or prints the label in print mode. The `nyomtatas`, `tarol` and
 * `tarolgomb` flags set in Init and Tovabb_Click decide which path the buttons and arrow keys
 * take.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.Bolti;
using Garmeno.Database;
using Garmeno.PDACommon;
using Microsoft.Win32;
using XmlUtils.XmlControl;

namespace Garmeno.Base
{
    /// <summary>
    /// Screen logic behind a BoltCimke control; its state lives in the shared dataset tables KOD,
    /// FEJ and TETEL and in the flags below.
    /// </summary>
    class Cimke : BusinessObject
    {
        /// <summary>
        /// The shared KOD table; each lookup refills it, and Kiir, Letarol and Nyomtat read only
        /// its first row.
        /// </summary>
        private DataTable kodTabla;

        /// <summary>
        /// When true, every successful lookup is appended to the TETEL list at once (set by the Yes
        /// choice in Tovabb_Click).
        /// </summary>
        private bool tarol;
        /// <summary>
        /// When true, collecting is on but items are stored only through the Letárol button (set by
        /// the Ignore choice in Tovabb_Click).
        /// </summary>
        private bool tarolgomb;
        private bool s3000 = false;
        private BindingSource bsTetel;
        /// <summary>
        /// True in label-printing mode, false in price-check mode; chosen in Init from the first
        /// init parameter.
        /// </summary>
        private bool nyomtatas;
        /// <summary>
        /// Index into labels.labels of the label marked current; equals the array length when none
        /// is marked.
        /// </summary>
        private int kivalasztott;
        private global::PrintLabel.labelroot labels;
        private PrintLabel.PrintBase symprn;
        /// <summary>
        /// Quantity read from the tail of a prefixed code; zero for every other code, and passed on
        /// to AtarazClass.
        /// </summary>
        private decimal mennyiseg;

        public BoltCimke VisualControl
        {
            get;
            set;
        }


        /// <summary>
        /// Clears any lookup left in the shared KOD table and picks the printer driver from
        /// parameter 129. Only the BixolonPrint driver reports its status back through
        /// NyomtatoStatusz.
        /// </summary>
        public Cimke()
        {
            kodTabla = dbLogic.Ds.Tables["KOD"];
            kodTabla.Clear();
            bsTetel = new BindingSource(dbLogic.Ds, "TETEL");
            if (Parameter.Instance.GetValue(129) == "2")
                symprn = new global::PrintLabel.SymbolPrint();
            else
            {
                symprn = new PrintLabel.BixolonPrint();
                symprn.UpdateUIHandler = NyomtatoStatusz;
            }


        }

        /// <summary>
        /// Sets up the screen for one of two modes: print mode when initparm[0] is "nyomtat",
        /// price-check mode otherwise. It reads s3000, which is set in CreateVisualControl. Both
        /// flags are reset each time, so an earlier collecting session does not carry over. Urit
        /// runs before base.Init, so the screen opens with empty fields and empty KOD and TETEL
        /// tables.
        /// </summary>
        public override void Init(BaseControl bc, object[] initparm)
        {
            VisualControl.egyebButton.Visible = false;
            VisualControl.egyeb2Button.Visible = !s3000;
            VisualControl.keszletlabel.Text = string.Empty;
            if (Parameter.Instance.GetValue(129) != "2")
                VisualControl.btnNyomtato.Visible = true;
            if (initparm != null && Convert.ToString(initparm[0]) == "nyomtat")
            {
                if (symprn is PrintLabel.BixolonPrint)
                    (symprn as PrintLabel.BixolonPrint).initBT();
                nyomtatas = true;
                VisualControl.Title = VisualControl.StatuszLabel.Text = "Cimkenyomtatás";
                VisualControl.Tovabb.Text = "Nyomtat";
                VisualControl.egyeb2Button.Text = "Beállít";

                VisualControl.btnAtaraz.Visible = true;

                KivalasztottCimke();
            }
            else
            {
                VisualControl.Title = VisualControl.StatuszLabel.Text = "Árellenőrzés";
                nyomtatas = false;
                VisualControl.Tovabb.Text = "V Cimke";
                VisualControl.egyeb2Button.Text = "^ Száll.";
                VisualControl.btnAtaraz.Visible = false;
                VisualControl.btnNyomtato.Visible = false;
            }
            Program.ControlManager.SetStatusz(VisualControl.StatuszLabel.Text);

            tarolgomb = tarol = false;
            BarcodeClass.Instance.StartRead();
            Urit();
            base.Init(bc, initparm);
        }

        public void NyomtatoKereses()
        {
            if (symprn is PrintLabel.BixolonPrint)
                (symprn as PrintLabel.BixolonPrint).NyomtatoKereses();
        }

        /// <summary>
        /// Loads labels.xml from the current directory and stops at the first label flagged
        /// current, showing its name in the status label. With three labels and none flagged,
        /// kivalasztott ends at 3 and Nyomtat prints nothing.
        /// </summary>
        private void KivalasztottCimke()
        {

            labels = (global::PrintLabel.labelroot)SettingsRW.Load(string.Format("{0}\\labels.xml", SettingsRW.GetCurrentDirectory()), typeof(global::PrintLabel.labelroot));
            kivalasztott = 0;
            for (; kivalasztott < labels.labels.Length; kivalasztott++)
            {
                if (labels.labels[kivalasztott].current)
                {
                    VisualControl.StatuszLabel.Text = labels.labels[kivalasztott].name;
                    return;
                }
            }
        }

        /// <summary>
        /// Restarts the reader and drops everything from the first tab character onward, so
        /// "5991234\tX" becomes "5991234". Codes longer than sulykodhossz - 1 characters that start
        /// with 28, 29 or 27 are looked up by their first sulykodhossz characters. The lookup tries
        /// an "F"-prefixed key first and falls back to the plain prefix.
        /// </summary>
        public override void BarcodeRead(string barcode)
        {
            BarcodeClass.Instance.StopRead();
            BarcodeClass.Instance.StartRead();
            if (barcode.Contains("\t"))
                barcode = barcode.Substring(0, barcode.IndexOf("\t"));
            VisualControl.KodTextbox.Focus();
            VisualControl.KodTextbox.Text = barcode;
            VisualControl.KodTextbox.SelectAll();
            mennyiseg = 0;
            string kod;
            if (VisualControl.KodTextbox.Text.Length > Parameter.Instance.sulykodhossz - 1
                && (VisualControl.KodTextbox.Text.StartsWith("28") || VisualControl.KodTextbox.Text.StartsWith("29") || VisualControl.KodTextbox.Text.StartsWith("27")))
            {
                kod = "F" + VisualControl.KodTextbox.Text.Substring(0, Parameter.Instance.sulykodhossz);
                if (Program.Database.Fill("KOD", kod) == 0)
                {
                    kod = VisualControl.KodTextbox.Text.Substring(0, Parameter.Instance.sulykodhossz);
                }
                // Worked example with sulykodhossz 7 and "2812345001234": the lookup uses
                // "F2812345", or "2812345" if that finds nothing. Characters 7 to 11 give "00123",
                // so mennyiseg is 0.123. For a code starting with 27 the same digits give 123.
                if (VisualControl.KodTextbox.Text.Length > 12)
                {
                    if (!VisualControl.KodTextbox.Text.StartsWith("27"))
                        mennyiseg = Convert.ToDecimal(VisualControl.KodTextbox.Text.Substring(7, 5)) / 1000;
                    else mennyiseg = Convert.ToDecimal(VisualControl.KodTextbox.Text.Substring(7, 5));
                }
            }
            else kod = VisualControl.KodTextbox.Text;
            // Several KOD rows are ambiguous only when they point to more than one distinct
            // cikk_id among rows of ktipus C or V; other rows are ignored. In that case
            // CikkValaszto is opened with the ids and the screen is not filled here.
            if (Program.Database.Fill("KOD", kod) > 0)
            {
                if (dbLogic.Ds.Tables["KOD"].Rows.Count > 1)
                {
                    List<Int64> cikkidlist = new List<Int64>();
                    foreach (DataRow row1 in dbLogic.Ds.Tables["KOD"].Rows)
                    {
                        if (Convert.ToString(row1["ktipus"]) == "C" || Convert.ToString(row1["ktipus"]) == "V")
                        {
                            Int64 cikkid = Convert.ToInt64(row1["cikk_id"]);
                            if (!cikkidlist.Contains(cikkid))
                                cikkidlist.Add(cikkid);
                        }
                    }
                    if (cikkidlist.Count > 1)
                    {
                        Program.ControlManager.AddControl("Garmeno.Bolti.CikkValaszto", cikkidlist);
                        return;
                    }
                }
                Kiir();
            }
            else
            {
                // No match: every item field is blanked and the name field shows a red warning
                // instead.
                VisualControl.Cikkszam.Text =
                    VisualControl.Cikknev.Text =
                        VisualControl.MeLabel.Text =
                            VisualControl.Fogyar.Text =
                                VisualControl.Akciosar.Text =
                                    VisualControl.Gongyoleg.Text = string.Empty;
                VisualControl.Cikknev.BackColor = System.Drawing.Color.Red;
                VisualControl.Cikknev.Text = "NINCS ILYEN CIKK!!!";
            }
        }

        /// <summary>
        /// Fills the screen from KOD row 0, so it must only run after a lookup that found rows. In
        /// s3000 mode the gross price goes to Akciosar and the net price to Fogyar. Otherwise
        /// Fogyar shows the gross price and Gongyoleg the deposit.
        /// </summary>
        public void Kiir()
        {
            VisualControl.Nemletezo.Visible = false;
            VisualControl.Cikknev.BackColor = System.Drawing.Color.Black;
            if (!s3000)
                VisualControl.FogyarLabel.Text = "Fogy.ár:";
            VisualControl.Fogyar.Text = string.Empty;
            VisualControl.akcErvlabel.Text = VisualControl.Akciosar.Text = string.Empty;
            VisualControl.Cikknev.Text = Convert.ToString(kodTabla.Rows[0]["NEV"]);
            if (kodTabla.Rows[0]["me"] != DBNull.Value)
                VisualControl.MeLabel.Text = Convert.ToString(kodTabla.Rows[0]["me"]);
            VisualControl.Fogyar.Text = VisualControl.Akciosar.Text = VisualControl.Gongyoleg.Text = string.Empty;
            if (!s3000)
            {
                if (kodTabla.Rows[0]["ear_brutto"] != DBNull.Value)
                    VisualControl.Fogyar.Text = Convert.ToDecimal(kodTabla.Rows[0]["ear_brutto"]).ToString("0.00");
                if (kodTabla.Rows[0]["betet_brutto"] != DBNull.Value)
                    VisualControl.Gongyoleg.Text = Convert.ToDecimal(kodTabla.Rows[0]["betet_brutto"]).ToString("0.00");
            }
            else
            {
                if (kodTabla.Rows[0]["ear_brutto"] != DBNull.Value)
                    VisualControl.Akciosar.Text = Convert.ToDecimal(kodTabla.Rows[0]["ear_brutto"]).ToString("0.00");
                if (kodTabla.Rows[0]["ear_netto"] != DBNull.Value)
                    VisualControl.Fogyar.Text = Convert.ToDecimal(kodTabla.Rows[0]["ear_netto"]).ToString("0.00");

            }
            VisualControl.Cikkszam.Text = Convert.ToString(kodTabla.Rows[0]["CIKKSZAM"]);
            if (kodTabla.Rows[0]["megjegyzes"] != DBNull.Value)
            {
                VisualControl.Cikkszam.Text += string.Format("      {0}", Convert.ToString(kodTabla.Rows[0]["megjegyzes"]));
            }
            // A promotional price goes into Akciosar when that field is visible; otherwise it
            // replaces the normal price in Fogyar and the caption changes to match.
            if (kodTabla.Rows[0]["ear_abrutto"] != DBNull.Value)
            {
                if (!VisualControl.Akciosar.Visible)
                {
                    VisualControl.FogyarLabel.Text = "Akc.ár:";
                    VisualControl.Fogyar.Text = Convert.ToDecimal(kodTabla.Rows[0]["ear_abrutto"]).ToString("0.00");
                }
                else
                {
                    VisualControl.Akciosar.Text = Convert.ToDecimal(kodTabla.Rows[0]["ear_abrutto"]).ToString("0.00");
                }
            }
            // Errors while formatting the promotion date range are swallowed, so a bad akc_ig
            // value leaves the range blank instead of stopping the lookup.
            try
            {
                if (kodTabla.Rows[0]["akc_tol"] != DBNull.Value)
                {
                    VisualControl.akcErvlabel.Text = string.Format("{0:yyyy.MM.dd} - {1:yyyy.MM.dd}", Convert.ToDateTime(kodTabla.Rows[0]["akc_tol"]), Convert.ToDateTime(kodTabla.Rows[0]["akc_ig"]));
                }
            }
            catch { }
            // Stock is read with a separate query on an opened connection, and the finally block
            // closes it even when the query fails. The s3000 query uses the item id and the
            // current year instead of the item number.
            Program.Database.Open();
            try
            {
                VisualControl.keszletlabel.Text = string.Empty;
                object darab;
                if (!s3000)
                    darab = Program.Database.ExecuteScalar(string.Format("SELECT mennyiseg FROM cikk_keszlet WHERE cikkszam='{0}'", Convert.ToString(kodTabla.Rows[0]["CIKKSZAM"]).Replace("'", "''")));
                else darab = Program.Database.ExecuteScalar(string.Format(
                    @"select raktarme from yam_cikk_raktar,yam_pert where yam_pert.alap_raktar=yam_cikk_raktar.raktar and yam_cikk_raktar.cikk={0} AND yam_cikk_raktar.ev=Year(today())", Convert.ToInt32(kodTabla.Rows[0]["id"])));
                // Example with a point as decimal separator: 12.5 formats as "12.5000" and trims
                // to "12.5"; 3 formats as "3.0000" and trims to "3".
                if (darab != DBNull.Value && darab != null)
                    VisualControl.keszletlabel.Text = Convert.ToDecimal(darab).ToString("0.0000").TrimEnd('0').TrimEnd('.');
            }
            catch { }
            finally { Program.Database.Close(); }
            if (tarol)
            {
                Letarol();
            }
        }
        /// <summary>
        /// Appends the shown item to the TETEL list under FEJ row 0 and saves it, so Beolvas must
        /// have loaded a header first. With an empty KOD table it adds nothing and only refreshes
        /// the item count in the status line.
        /// </summary>
        private void Letarol()
        {
            if (kodTabla.Rows.Count > 0)
            {
                bsTetel.AddNew();
                bsTetel.Position = bsTetel.Count - 1; // the new row; Mono's AddNew leaves the position on the old one
                var tetelRowView = bsTetel.Current as DataRowView;
                // The new row takes the next TETEL id and the scanned code together with the name
                // and unit as currently displayed, not as re-read from the table.
                tetelRowView.Row["ID"] = Program.Database.GetNextID("TETEL");
                tetelRowView.Row["FEJ_ID"] = Convert.ToInt32(dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);
                tetelRowView.Row["CIKKSZAM"] = Convert.ToString(kodTabla.Rows[0]["CIKKSZAM"]);
                tetelRowView.Row["AZON_KOD"] = VisualControl.KodTextbox.Text;
                tetelRowView.Row["CIKKNEV"] = VisualControl.Cikknev.Text;
                tetelRowView.Row["ME"] = VisualControl.MeLabel.Text;
                bsTetel.EndEdit();

                Program.Database.Update("TETEL");
            }

            VisualControl.StatuszLabel.Text = string.Format("Címkegyűjtés / {0}", dbLogic.Ds.Tables["TETEL"].Rows.Count);
            Program.ControlManager.SetStatusz(string.Format("Címkegyűjtés / {0}", dbLogic.Ds.Tables["TETEL"].Rows.Count));
        }

        /// <summary>
        /// Enter in the code box runs the same lookup as a scan, using the typed text.
        /// </summary>
        public override void KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                BarcodeRead(VisualControl.KodTextbox.Text);
            }
        }

        /// <summary>
        /// Makes sure a CIM-type header exists: when none is found, one is created with a new id,
        /// the current time and a fresh GUID, then saved. Afterwards the items of FEJ row 0 are
        /// loaded into TETEL.
        /// </summary>
        private void Beolvas()
        {
            if (Program.Database.Fill("FEJ", "CIM", 0) == 0)
            {
                BindingSource bsCim = new BindingSource(dbLogic.Ds, "FEJ");
                bsCim.AddNew();
                bsCim.Position = bsCim.Count - 1; // the new row; Mono's AddNew leaves the position on the old one
                (bsCim.Current as DataRowView).Row["ID"] = Program.Database.GetNextID("FEJ");
                (bsCim.Current as DataRowView).Row["NYITAS_DATUMA"] = DateTime.Now;
                (bsCim.Current as DataRowView).Row["FEJAZONOSITO"] = Guid.NewGuid().ToString();
                (bsCim.Current as DataRowView).Row["TIPUS"] = "CIM";
                bsCim.EndEdit();
                Program.Database.Update("FEJ");
            }
            Program.Database.Fill("TETEL", dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);
        }

        public override void VisibleChange(bool visible)
        {
            base.VisibleChange(visible);
            if (visible && VisualControl != null && nyomtatas)
                KivalasztottCimke();
        }

        /// <summary>
        /// In price-check mode the CimkeForm result picks the action. Ignore starts collecting with
        /// a manual Letárol button. Yes starts collecting automatically and stores the current item
        /// at once. No hands the list on, and Abort deletes it. In print mode the button prints
        /// instead.
        /// </summary>
        public override void Tovabb_Click(object sender, EventArgs e)
        {
            if (!nyomtatas)
            {
                using (CimkeForm cf = new CimkeForm())
                {
                    DialogResult dr = cf.ShowDialog();
                    if (dr == DialogResult.Ignore)
                    {
                        Beolvas();
                        tarolgomb = true;
                        VisualControl.egyebButton.Visible = true;
                        VisualControl.btnAtaraz.Visible = true;
                        VisualControl.btnAtaraz.Text = "Letárol";
                        VisualControl.egyeb2Button.Visible = false;
                    }
                    else if (dr == DialogResult.Yes)
                    {
                        Beolvas();
                        VisualControl.egyebButton.Visible = tarol = true;
                        VisualControl.egyeb2Button.Visible = false;
                        Letarol();
                    }
                    else if (dr == DialogResult.No)
                    {
                        // Handing on needs a loaded header and at least one item; an empty list
                        // stops here with a message.
                        if (dbLogic.Ds.Tables["FEJ"].Rows.Count == 0) Beolvas();
                        int elemdb = dbLogic.Ds.Tables["TETEL"].Rows.Count;
                        if (elemdb == 0)
                        {
                            MessageClass.ShowMessage("Nincs gyűjtött adat!");
                            return;
                        }
                        // The target directory comes from the dbDir value under the machine-wide
                        // SOFTWARE\Garmeno registry key. Parameter 12 equal to "10" selects the
                        // JSON hand-over instead of the text file.
                        RegistryKey reg = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Garmeno", true);
                        bool xml = Parameter.Instance.GetValue(12) == "10";
                        string dbdir = Convert.ToString(reg.GetValue("dbDir"));
                        if (xml)
                        {
                            LezarasClass lezaras = new LezarasClass();
                            lezaras.JsonLezaras(dbdir, false);
                        }
                        else
                        {
                            // Writes psicimke0.txt in ASCII, replacing any earlier file, with one
                            // line per item: the item number, followed by ",code" when
                            // CimkeVonalkoddal is set.
                            string filename = reg.GetValue("dbDir") + "\\psicimke0.txt";
                            if (System.IO.File.Exists(filename)) System.IO.File.Delete(filename);
                            System.IO.TextWriter file = new System.IO.StreamWriter(filename, false, Encoding.ASCII);
                            try
                            {
                                foreach (DataRow tetelrow in dbLogic.Ds.Tables["TETEL"].Rows)
                                {
                                    string ki = (string)tetelrow["CIKKSZAM"];
                                    if (xml) ki = ki + "," + Program.pdaAzonosito.Replace("-", "");
                                    else if (Parameter.Instance.CimkeVonalkoddal)
                                        ki = ki + "," + (string)tetelrow["AZON_KOD"];
                                    file.WriteLine(ki);
                                }
                            }
                            finally
                            {
                                if (file != null) file.Dispose();
                            }
                        }
                        // Deleting after a hand-over removes the rows from the database and the
                        // local table. Urit then clears KOD, so the following Letarol adds no row
                        // and only resets the status count to 0.
                        if (MessageClass.ShowMessage(elemdb.ToString() + " db cikk átadva!\r\nTörli a tételeket?", "Átadás", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Program.Database.ExecSQL("DELETE FROM tetel WHERE fej_id=" + Convert.ToString(dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]));
                            dbLogic.Ds.Tables["TETEL"].Clear();
                            Program.Database.Update("TETEL");
                            Urit();
                            Letarol();
                        }
                    }
                    else if (dr == DialogResult.Abort && dbLogic.Ds.Tables["FEJ"].Rows.Count > 0)
                        if (MessageClass.ShowMessage("Biztosan törli a tételeket?", "Átadás", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Program.Database.ExecSQL("DELETE FROM tetel WHERE fej_id=" + Convert.ToString(dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]));
                            dbLogic.Ds.Tables["TETEL"].Clear();
                            Urit();
                            Letarol();
                        }
                }
            }
            else
            {
                Nyomtat();
            }

        }

        /// <summary>
        /// May be called from a thread other than the UI thread, so it re-invokes itself on the
        /// control's thread before changing the button. True shows the printer as ready; false
        /// turns the button back into a search button.
        /// </summary>
        public void NyomtatoStatusz(bool ok)
        {
            if (VisualControl.InvokeRequired)
            {
                PrintLabel.PrintBase.UpdateUIDelegate uiDelegate = NyomtatoStatusz;
                VisualControl.Invoke(uiDelegate, ok);
            }
            else
            {
                if (ok)
                {
                    VisualControl.btnNyomtato.VisualStyle = ColorTableEnum.KICSI_A;
                    VisualControl.btnNyomtato.Text = "NYOMTATÓ OK";
                }
                else
                {
                    VisualControl.btnNyomtato.VisualStyle = ColorTableEnum.NORMAL;
                    VisualControl.btnNyomtato.Text = "NY. KERES";
                }
            }
        }

        /// <summary>
        /// Recreates the printer driver the same way the constructor does if it has been cleared.
        /// It prints with the label chosen by KivalasztottCimke, and only when a lookup has left a
        /// row in KOD.
        /// </summary>
        private void Nyomtat()
        {
            if (symprn == null)
            {
                if (Parameter.Instance.GetValue(129) == "2")
                    symprn = new global::PrintLabel.SymbolPrint();
                else
                {
                    symprn = new PrintLabel.BixolonPrint();
                    symprn.UpdateUIHandler = NyomtatoStatusz;
                    (symprn as PrintLabel.BixolonPrint).initBT();
                }

            }
            symprn.labels = labels;
            // kivalasztott must be a valid index. When no label was marked current it equals the
            // array length and nothing is printed.
            if (kivalasztott >= labels.labels.Length)
                return;
            symprn.curr_label = labels.labels[kivalasztott];
            if (dbLogic.Ds.Tables["KOD"].Rows.Count > 0)
            {
                symprn.CimkePrint();
            }
        }
        /// <summary>
        /// Blanks the input and item fields and empties both the TETEL and KOD tables in memory;
        /// the database rows are left untouched.
        /// </summary>
        private void Urit()
        {
            VisualControl.KodTextbox.Text =
            VisualControl.Cikkszam.Text =
            VisualControl.Cikknev.Text =
            VisualControl.MeLabel.Text =
            VisualControl.Fogyar.Text =
            VisualControl.Akciosar.Text =
            VisualControl.Gongyoleg.Text = string.Empty;
            dbLogic.Ds.Tables["TETEL"].Rows.Clear();
            kodTabla.Rows.Clear();
        }

        /// <summary>
        /// Down works like the main button. Up opens the collected list while collecting is on, and
        /// the supplier or label chooser otherwise. Left closes the screen, but only when the code
        /// box is empty, so it still moves the cursor while text is being typed.
        /// </summary>
        public override void KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                Tovabb_Click(null, null);
            }
            else if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                if (tarol || tarolgomb)
                    Egyeb_Click(null, null);
                else Egyeb2_Click(null, null);
            }
            else if (e.KeyCode == Keys.Left && string.IsNullOrEmpty(VisualControl.KodTextbox.Text))
            {
                e.Handled = true;
                Program.ControlManager.CloseControl();
            }
            else
                base.KeyDown(sender, e);

        }

        /// <summary>
        /// The collected-items browser opens only when TETEL holds rows.
        /// </summary>
        public override void Egyeb_Click(object sender, EventArgs e)
        {
            if (dbLogic.Ds.Tables["TETEL"].Rows.Count > 0)
                Program.ControlManager.AddControl("Garmeno.Bolti.TetelTallozoClass");
        }

        /// <summary>
        /// Creates the BoltCimke control and decides s3000 from whether navfomenu contains
        /// ".s3000", ignoring case. That mode relabels the price fields and hides the deposit, the
        /// main button and the secondary button.
        /// </summary>
        public override BaseControl CreateVisualControl()
        {
            VisualControl = (BoltCimke)Program.ControlManager.CreateControl("BoltCimke");
            VisualControl.btnNyomtato.Text = "NY. KERES";
            s3000 = Parameter.Instance.navfomenu.ToLower().Contains(".s3000");
            if (s3000)
            {
                VisualControl.FogyarLabel.Text = "Nettó eár:";
                VisualControl.AkciosLabel.Text = "Bruttó eár:";
                VisualControl.Gongyoleg.Visible = VisualControl.GongyolegLabel.Visible = VisualControl.Tovabb.Visible = VisualControl.egyeb2Button.Visible = false;
            }
            return VisualControl;
        }

        /// <summary>
        /// In price-check mode it lists the suppliers of the shown item, which needs a lookup in
        /// KOD first. If the item has no supplier, the code is reselected and scanning resumes. In
        /// print mode it opens the label chooser, and VisibleChange rereads the current label once
        /// this screen shows again.
        /// </summary>
        public override void Egyeb2_Click(object sender, EventArgs e)
        {

            if (!nyomtatas)
            {
                if (dbLogic.Ds.Tables["KOD"].Rows.Count > 0)
                {
                    int rowcount = Program.Database.Fill("SZALLCO", Convert.ToInt64(dbLogic.Ds.Tables["KOD"].Rows[0]["CIKK_ID"]));
                    if (rowcount == 0)
                    {
                        MessageClass.ShowMessage("Ez a cikk nincs egy szállítóhoz sem rendelve!");
                        VisualControl.KodTextbox.SelectAll();
                        BarcodeClass.Instance.StartRead();
                    }
                    else
                    {
                        Program.ControlManager.AddControl("Garmeno.Bolti.SzallcoValaszto", true);
                    }
                }
            }
            else
            {
                Program.ControlManager.AddControl("PrintLabel.CimkeValaszto", true);
            }
        }

        /// <summary>
        /// Opens NemLetezoKodClass with the code currently in the box.
        /// </summary>
        public void Tarol()
        {
            Program.ControlManager.AddControl("Garmeno.Bolti.NemLetezoKodClass", VisualControl.KodTextbox.Text);
        }

        /// <summary>
        /// The same button serves two roles, told apart by its text. As "Átáraz" it opens
        /// AtarazClass with the code, the read quantity and the label index, and only after a
        /// successful lookup. Any other text means collecting is on, and the shown item is stored.
        /// </summary>
        public void Ataraz()
        {
            if (VisualControl.btnAtaraz.Text == "Átáraz")
            {
                if (kodTabla.Rows.Count > 0)
                    Program.ControlManager.AddControl("Garmeno.Base.AtarazClass", VisualControl.KodTextbox.Text, mennyiseg, kivalasztott);
            }
            else Letarol();
        }

        /// <summary>
        /// Detaches the binding source from TETEL while the screen is closed; OnOpen attaches it
        /// again.
        /// </summary>
        public override void OnClose()
        {
            bsTetel.Position = 0; // Mono fails to let go of a list whose position is past the first row
            bsTetel.DataMember = string.Empty;
        }

        public override void OnOpen()
        {
            bsTetel.DataMember = "TETEL";
        }
    }
}
