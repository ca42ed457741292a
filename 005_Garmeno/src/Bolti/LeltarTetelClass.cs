/*
 * Handles entry of one TETEL item, with layout and flow chosen by Program.bevren. Init either
 * moves to an existing row by index, or takes an item code and quantity, finds a matching row or
 * builds a new one from the first KOD row, and in "FELT" mode shows the stock. Enter or Tovabb
 * evaluates the quantity text as an arithmetic expression, validates it, stores MENNYISEG as
 * quantity times SZORZO, saves TETEL and then closes or opens a follow-up screen. VisibleChange
 * prepares the box so that a repeat scan adds to the stored quantity, and OnClose removes the
 * bindings that SetBinding adds. Init needs the Mennyiseg binding from SetBinding to be present.
 */
using System;
using Garmeno.PDACommon;
using Garmeno.Base;
using Garmeno.Database;
using System.Data;
using System.Windows.Forms;
using EB.Math;

namespace Garmeno.Bolti
{
    class LeltarTetelClass : BusinessObject
    {
        DataTable kodTabla;
        DataTable tetelTabla;

        private BoltTetel visualcontrol;
        public BoltTetel VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        /// <summary>
        /// Trailing operators are stripped before parsing, so "5+" and "5+-" both evaluate as 5.
        /// </summary>
        private char[] muveletek = new char[] { '+', '-' }; 

        public LeltarTetelClass()
        {
            tetelTabla = dbLogic.Ds.Tables["TETEL"];
            kodTabla = dbLogic.Ds.Tables["KOD"];
        }

        public override void Init(BaseControl bc, object[] initparm)
        {
            base.Init(bc, initparm);

            // The price label is shown only in "ARUT" mode and the stock labels only in "FELT"
            // mode.
            VisualControl.Earlabel.Visible = Program.bevren == "ARUT";
            VisualControl.labelKeszletText.Visible = VisualControl.labelKeszlet.Visible = Program.bevren == "FELT";

            // In "ARUT" mode the quantity box edits EGYSEGAR instead of AZON_MENNYISEG. Checking
            // the field that is bound now means the binding is swapped only when it does not match
            // the mode, so repeated Init calls never stack or drop bindings.
            if (Program.bevren == "ARUT" && VisualControl.Mennyiseg.DataBindings[0].BindingMemberInfo.BindingField == "AZON_MENNYISEG")
            {
                VisualControl.Title = "Árutasítás";
                VisualControl.Earlabel.Visible = true;
                VisualControl.MELabel.Visible = false;
                VisualControl.AlapMeLabel.Visible = VisualControl.AlapMenny.Visible = false;

                VisualControl.Mennyiseg.DataBindings.RemoveAt(0);
                VisualControl.Mennyiseg.DataBindings.Add("Text", VisualControl.bindingSource1, "EGYSEGAR");
            }
            else if (Program.bevren != "ARUT" && VisualControl.Mennyiseg.DataBindings[0].BindingMemberInfo.BindingField == "EGYSEGAR")
            {
                VisualControl.Earlabel.Visible = false;
                VisualControl.MELabel.Visible = true; 
                VisualControl.AlapMeLabel.Visible = VisualControl.AlapMenny.Visible = true;

                VisualControl.Mennyiseg.DataBindings.RemoveAt(0);
                VisualControl.Mennyiseg.DataBindings.Add("Text", VisualControl.bindingSource1, "AZON_MENNYISEG");
            }

            // In "LEL" mode the title reads TARHELY and EI from the first FEJ row, which must
            // exist.
            switch (Program.bevren)
            {
                case "BEV":
                    VisualControl.Title = "Bevételezés";
                    break;
                case "REN":
                    VisualControl.Title = "Rendelés";
                    break;
                case "LEL":
                    VisualControl.Title = String.Format("Tárhely:{0} {1}", Convert.ToString(dbLogic.Ds.Tables["FEJ"].Rows[0]["TARHELY"]), Convert.ToString(dbLogic.Ds.Tables["FEJ"].Rows[0]["EI"])); ;
                    break;
                default:
                    VisualControl.Title = String.Empty;
                    break;
            }

            String cikkszam = String.Empty;
            decimal menny = 0;
            int index = -1;

            // With one argument, it is a row index in TETEL; an index outside the table makes
            // Rows[...] throw before the position is moved.
            if (initparm != null && initparm.Length == 1)
            {
                DataRow row = dbLogic.Ds.Tables["TETEL"].Rows[Convert.ToInt32(initparm[0])];

                VisualControl.bindingSource1.Position = Convert.ToInt32(initparm[0]);
            }
            else if (initparm != null && initparm.Length == 2)
            {
                cikkszam = Convert.ToString(initparm[0]);
                menny = Convert.ToDecimal(initparm[1]);
                if (!String.IsNullOrEmpty(cikkszam))
                    index = VisualControl.bindingSource1.Find("CIKKSZAM", cikkszam);

                // A code that is already on the list plays the warning sound; a new row plays the
                // ok sound.
                if (index >= 0)
                    SoundClass.Play(SoundClass.warningSound);
                else
                    SoundClass.Play(SoundClass.okSound);

                if (index >= 0)
                {
                    VisualControl.bindingSource1.Position = index;
                }
                else
                {
                    // A new row gets its ID from GetNextID, FEJ_ID from the first FEJ row and its
                    // item data from the first KOD row.
                    VisualControl.bindingSource1.AddNew();
                    VisualControl.bindingSource1.Position = VisualControl.bindingSource1.Count - 1; // the new row; Mono's AddNew leaves the position on the old one

                    DataRowView currentDataRow = VisualControl.bindingSource1.Current as DataRowView;
                    currentDataRow.Row["ID"] = Program.Database.GetNextID("TETEL");
                    currentDataRow.Row["FEJ_ID"] = Convert.ToInt32(dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);

                    DataRow kodRow = kodTabla.Rows[0];

                    currentDataRow.Row["CIKKSZAM"] = kodRow["cikkszam"];
                    currentDataRow.Row["CIKKNEV"] = kodRow["nev"];
                    currentDataRow.Row["ME"] = kodRow["me"];
                    currentDataRow.Row["AZON_KOD"] = kodRow["kkod"];
                    // ktipus "C" maps to "1"; any other value, including DBNull (which converts to
                    // an empty string), maps to "2".
                    currentDataRow.Row["AZON_KOD_TIPUS"] = Convert.ToString(kodRow["ktipus"]) == "C" ? "1" : "2";
                    currentDataRow.Row["AZON_ME"] = kodRow["kme"];
                    currentDataRow.Row["SZORZO"] = kodRow["kszorzo"];
                    currentDataRow.Row["EAR_NETTO"] = kodRow["ear_netto"];
                    currentDataRow.Row["EAR_BRUTTO"] = kodRow["ear_brutto"];
                    // EAR_AKCIOS and EAR_ABRUTTO both take ear_abrutto.
                    currentDataRow.Row["EAR_AKCIOS"] = kodRow["ear_abrutto"];
                    currentDataRow.Row["EAR_ABRUTTO"] = kodRow["ear_abrutto"];
                    currentDataRow.Row["SZAVATOSSAG"] = kodRow["szavatossag"];
                    currentDataRow.Row["EGYEDI"] = kodRow["egyedi"];
                    currentDataRow.Row["EGESZ"] = kodRow["egesz"];
                    currentDataRow.Row["EAR_BESZER"] = kodRow["EAR_BESZER"];
                    // When BETET_BRUTTO is null, EAR_GONYGOLEG is left at its default.
                    if (kodRow["BETET_BRUTTO"] != DBNull.Value)
                        currentDataRow.Row["EAR_GONYGOLEG"] = kodRow["BETET_BRUTTO"];

                    // With quick entry on (setting or scanner flag) and no quantity given,
                    // AZON_MENNYISEG defaults to 1; a quantity that was given is used as it is;
                    // otherwise the field is left for the user to fill in.
                    if (((Parameter.Instance.gyorsrogzites != 0) || PDACommon.BoltKodbeolvas.gyors) && (menny == 0))
                    {
                        currentDataRow.Row["AZON_MENNYISEG"] = 1;
                        MennyValt(menny.ToString());
                    }
                    else if (menny != 0)
                    {
                        currentDataRow.Row["AZON_MENNYISEG"] = menny;
                        MennyValt(menny.ToString());
                    }
                }

                // Text holding a "+", as VisibleChange appends it, is left alone, because
                // refreshing the bindings would put the stored value back over it. Otherwise the
                // text is selected so the next key replaces it.
                if (VisualControl.Mennyiseg.Text.IndexOf("+") < 0)
                {
                    VisualControl.bindingSource1.ResetBindings(false);
                    VisualControl.Mennyiseg.SelectAll();
                }
            }
            // Any failure here, such as having no current row, leaves the label unchanged.
            try
            {
                VisualControl.Cikkszam.Text = Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["CIKKSZAM"]) + " / " + Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["AZON_KOD"]);
            }
            catch { }

            // cikkszam is set only by the two-argument form of Init, so after the one-argument
            // form the query runs with an empty code. Quotes are doubled so the code stays one SQL
            // literal.
            if (Program.bevren == "FELT")
            {
                VisualControl.labelKeszlet.Text = string.Empty;
                object t = Program.Database.ExecuteScalar("SELECT mennyiseg FROM cikk_keszlet WHERE cikkszam='" + cikkszam.Replace("'", "''") + "'");

                if (t != DBNull.Value && t != null)
                {
                    string keszlet = Convert.ToString(t);
                    // Trailing zeros are trimmed only after a "." so that "12.500" becomes "12.5"
                    // and "3.000" becomes "3", while "300" is left as it is.
                    if (!string.IsNullOrEmpty(keszlet) && keszlet.Contains("."))
                        keszlet = keszlet.TrimEnd('0').TrimEnd('.');

                    VisualControl.labelKeszlet.Text = keszlet;

                    DataRowView currentDataRow = VisualControl.bindingSource1.Current as DataRowView;
                    // This is an unboxing cast, so the scalar has to come back as a decimal; any
                    // other type throws.
                    currentDataRow.Row["KESZLET"] = (decimal)t;
                }
            }
        }


        /// <summary>
        /// Every call adds bindings, and OnClose clears them again; adding a second binding to the
        /// same property of a control throws.
        /// </summary>
        public override void SetBinding()
        {
            VisualControl.bindingSource1.DataSource = dbLogic.Ds;
            VisualControl.bindingSource1.DataMember = "TETEL";
            VisualControl.bindingSource1.ResetBindings(true);
            VisualControl.Cikknev.DataBindings.Add("Text", VisualControl.bindingSource1, "CIKKNEV");
            VisualControl.Fogyar.DataBindings.Add("Text", VisualControl.bindingSource1, "EAR_BRUTTO");
            VisualControl.Akciosar.DataBindings.Add("Text", VisualControl.bindingSource1, "EAR_AKCIOS");
            VisualControl.Gongyoleg.DataBindings.Add("Text", VisualControl.bindingSource1, "EAR_GONYGOLEG");
            // This is the only binding on Mennyiseg, which Init, KeyPress and Tovabb_Click reach
            // as DataBindings[0].
            VisualControl.Mennyiseg.DataBindings.Add("Text", VisualControl.bindingSource1, "AZON_MENNYISEG");
            VisualControl.MELabel.DataBindings.Add("Text", VisualControl.bindingSource1, "AZON_ME");
            VisualControl.AlapMe.DataBindings.Add("Text", VisualControl.bindingSource1, "ME");
            VisualControl.AlapMenny.DataBindings.Add("Text", VisualControl.bindingSource1, "MENNYISEG");
            VisualControl.bindingSource1.ResetBindings(false);
            VisualControl.Mennyiseg.SelectAll();
            VisualControl.Mennyiseg.Focus();
        }

        /// <summary>
        /// On Enter with text present, the key is consumed and the expression is evaluated once to
        /// validate and normalize it, for example "2+3" becomes "5". It is then written into the
        /// bound field (EGYSEGAR in "ARUT" mode), and Tovabb_Click evaluates the plain number
        /// again.
        /// </summary>
        public override void KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '\r') && (VisualControl.Mennyiseg.Text != String.Empty))
            {
                e.Handled = true;
                try
                {
                    VisualControl.Mennyiseg.Text = VisualControl.Mennyiseg.Text.TrimEnd(muveletek);
                    Function f = new Function();
                    f.Parse(VisualControl.Mennyiseg.Text);
                    f.Infix2Postfix();
                    f.EvaluatePostfix();
                    decimal menny = Convert.ToDecimal(f.Result);
                    VisualControl.Mennyiseg.Text = menny.ToString();
                }
                catch
                {
                    MessageClass.ShowMessage("Hibás mennyiség!");
                    return;
                }

                VisualControl.Mennyiseg.DataBindings[0].WriteValue();
                Tovabb_Click(null, null);
            }
        }

        /// <summary>
        /// Empty text returns without doing anything. Otherwise the text is parsed, turned into
        /// postfix and evaluated by Function, and the result replaces the text, so "3*4" becomes
        /// "12"; any failure shows the error and stops.
        /// </summary>
        public override void Tovabb_Click(object sender, EventArgs e)
        {
            try
            {
                if (VisualControl.Mennyiseg.Text != String.Empty)
                {
                    VisualControl.Mennyiseg.Text = VisualControl.Mennyiseg.Text.TrimEnd(muveletek);
                    Function f = new Function();
                    f.Parse(VisualControl.Mennyiseg.Text);
                    f.Infix2Postfix();
                    f.EvaluatePostfix();
                    decimal menny = Convert.ToDecimal(f.Result);
                    VisualControl.Mennyiseg.Text = menny.ToString();
                }
                else
                    return;
            }
            catch
            {
                MessageClass.ShowMessage("Hibás mennyiség!");
                return;
            }

            try
            {
                // The normalized text is converted once more, so a result that will not convert as
                // a decimal stops here.
                decimal a = Convert.ToDecimal(VisualControl.Mennyiseg.Text);
            }
            catch
            {
                MessageClass.ShowMessage("Hibás mennyiség!");
                return;
            }

            // A zero quantity with nullatorles set deletes the current row, saves TETEL and closes
            // the screen.
            if ((Convert.ToDecimal(VisualControl.Mennyiseg.Text) == 0) && (Parameter.Instance.nullatorles))
            {
                VisualControl.Visible = false;
                VisualControl.bindingSource1.RemoveCurrent();
                Program.Database.Update("TETEL");
                Program.ControlManager.CloseControl();
            }
            else
            {
                // In "ARUT" mode the box holds the unit price, so the quantity fields are forced
                // to 1.
                if (Program.bevren == "ARUT")
                {
                    VisualControl.AlapMenny.Text = "1";

                    DataRowView currentRow = VisualControl.bindingSource1.Current as DataRowView;
                    currentRow.Row["AZON_MENNYISEG"] = 1;
                    VisualControl.bindingSource1.EndEdit();
                }
                else
                {
                    DataRow row = (VisualControl.bindingSource1.Current as DataRowView).Row;
                    //ha kell visszaellenőrzés
                    if ((row["EGESZ"] != DBNull.Value) && (Convert.ToString(row["EGESZ"]) == "1" ||
                       Convert.ToString(row["EGESZ"]) == "I"))
                    {
                        decimal menny = Convert.ToDecimal(VisualControl.Mennyiseg.Text);
                        decimal aa = Math.Round(menny, 0);

                        if (menny != aa)
                        {
                            MessageClass.ShowMessage("Csak egész mennyiség rögzíthető!");
                            return;
                        }
                    }

                    // The typed quantity is written explicitly, as ending the edit does not take it on Mono.
                    VisualControl.Mennyiseg.DataBindings[0].WriteValue();
                    VisualControl.bindingSource1.EndEdit();
                    // A missing SZORZO becomes 1, so MENNYISEG equals the typed quantity;
                    // otherwise, for example, 4 with SZORZO 6 gives MENNYISEG 24.
                    if ((VisualControl.bindingSource1.Current as DataRowView).Row["SZORZO"] == DBNull.Value)
                        (VisualControl.bindingSource1.Current as DataRowView).Row["SZORZO"] = 1;

                    (VisualControl.bindingSource1.Current as DataRowView).Row["MENNYISEG"] =
                        Convert.ToDecimal(VisualControl.Mennyiseg.Text) * Convert.ToDecimal((VisualControl.bindingSource1.Current as DataRowView).Row["SZORZO"]);

                    // A second EndEdit commits the SZORZO and MENNYISEG values set after the first
                    // one.
                    VisualControl.bindingSource1.EndEdit();
                }

                Program.Database.Update("TETEL");
                // In "LEL" mode, TetelEgyebClass opens if date entry is on and SZAVATOSSAG is "I"
                // or "1", or if unit-price or purchase-price entry is on. Otherwise
                // GyszamTallozoClass opens when EGYEDI is "1", and in all other cases the screen
                // closes. The follow-up screens receive the binding source.
                if (Program.bevren == "LEL")
                {
                    if ((Parameter.Instance.datum_bekeres
				    && (VisualControl.bindingSource1.Current as DataRowView).Row["SZAVATOSSAG"] != DBNull.Value
                            && (Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["SZAVATOSSAG"]) == "I"
                                || Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["SZAVATOSSAG"]) == "1"))
                        || (
                                Parameter.Instance.egysegar_bekeres
                                || (Program.bevren == "LEL" && Parameter.Instance.leltar_beszar_bekeres)
                           )
                        )
                    {
                        Program.ControlManager.AddControl("Garmeno.Bolti.TetelEgyebClass", new object[] { VisualControl.bindingSource1 });
                    }
                    else
                    {
                        if (
                               ((VisualControl.bindingSource1.Current as DataRowView).Row["EGYEDI"] == DBNull.Value)
                            || (Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["EGYEDI"]) != "1"))
                        {
                            Program.ControlManager.CloseControl();
                        }
                        else
                        {
                            Program.ControlManager.AddControl("Garmeno.Bolti.GyszamTallozoClass", new object[] { VisualControl.bindingSource1 });
                        }
                    }
                }
                else if (Program.bevren == "ATVTA" && Parameter.Instance.AtvetelTarsboltbolEgysegar)
                {
                    Program.ControlManager.AddControl("Garmeno.Bolti.TetelEgyebClass", new object[] { VisualControl.bindingSource1 });
                }
                else
                {
                    Program.ControlManager.CloseControl();
                }
            }

        }

        public override void Vissza_Click(object sender, EventArgs e)
        {
            // Changes to the current row that have not been committed are dropped before the base
            // class handles going back.
            VisualControl.bindingSource1.CancelEdit();
            base.Vissza_Click(sender, e);
        }

        public override BaseControl CreateVisualControl()
        {
            return VisualControl = (BoltTetel)Program.ControlManager.CreateControl("BoltTetel");
        }

        /// <summary>
        /// An empty argument clears AlapMenny; any other argument is used only as a trigger. The
        /// base quantity is computed from the box text times SZORZO and shown as "#,##0.00", so 1.5
        /// with SZORZO 12 shows "18.00". Any conversion error, such as a null SZORZO, is swallowed
        /// and leaves AlapMenny unchanged.
        /// </summary>
        public void MennyValt(string menny)
        {
            try
            {
                if (menny == String.Empty)
                {
                    VisualControl.AlapMenny.Text = String.Empty;
                }
                else
                {
                    if (!String.IsNullOrEmpty(VisualControl.Mennyiseg.Text))
                    {
                        decimal egyseg = Convert.ToDecimal((VisualControl.bindingSource1.Current as DataRowView).Row["SZORZO"]);
                        decimal alapmenny = Convert.ToDecimal(VisualControl.Mennyiseg.Text) * egyseg;
                        VisualControl.AlapMenny.Text = alapmenny.ToString("#,##0.00");
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// A scan first confirms the current item as if Tovabb were pressed. If that returns to the
        /// BoltKodbeolvas screen, the code is put into its box and passed to its BarcodeRead so the
        /// next item starts; if validation kept this screen open, the scan is dropped.
        /// </summary>
        public override void BarcodeRead(string barcode)
        {
            Tovabb_Click(null, null);
            if (Program.ControlManager.CurrentControl is Garmeno.PDACommon.BoltKodbeolvas)
            {
                (Program.ControlManager.CurrentControl as Garmeno.PDACommon.BoltKodbeolvas).KodTextbox.Text = barcode;
                (Program.ControlManager.CurrentControl as Garmeno.PDACommon.BoltKodbeolvas).BarcodeRead(barcode);
            }
        }

        /// <summary>
        /// When an existing row is shown again outside "ARUT" mode, with Hozzaad mode set and text
        /// present, "+" is appended, or "+1" under quick entry. Enter then adds to the stored
        /// value, so "3" becomes "3+1" and evaluates to 4.
        /// </summary>
        public override void VisibleChange(bool visible)
        {
            base.VisibleChange(visible);
            if (visible)
            {
                if (!(VisualControl.bindingSource1.Current as DataRowView).IsNew)
                {
                    if (Program.bevren != "ARUT")
                    {
                        if (!String.IsNullOrEmpty(VisualControl.Mennyiseg.Text))
                        {
                            if (Parameter.Instance.mennyiseg_modositas == Parameter.modositas_tipus.Hozzaad)
                            {
                                VisualControl.Mennyiseg.Text += "+" + (((Parameter.Instance.gyorsrogzites == 0) && !PDACommon.BoltKodbeolvas.gyors) ? string.Empty : "1");
                                // The trailing 1 is selected so typing replaces it; otherwise
                                // nothing is selected and the cursor is placed after the text.
                                if (VisualControl.Mennyiseg.Text.EndsWith("1"))
                                {
                                    VisualControl.Mennyiseg.SelectionLength = 1;
                                    VisualControl.Mennyiseg.SelectionStart = VisualControl.Mennyiseg.Text.Length - 1;
                                }
                                else
                                {
                                    VisualControl.Mennyiseg.SelectionLength = 0;
                                    VisualControl.Mennyiseg.SelectionStart = 100;
                                }
                            }
                        }
                    }
                }
            }
        }

        public override void OnClose()
        {
            // The loop runs from the end because clearing a control's bindings can shrink this
            // collection.
            for (int i = VisualControl.bindingSource1.CurrencyManager.Bindings.Count - 1; i >= 0; i--)
            {
                VisualControl.bindingSource1.CurrencyManager.Bindings[i].Control.DataBindings.Clear();
            }

            VisualControl.bindingSource1.Position = 0; // Mono fails to let go of a list whose position is past the first row
            // Emptying DataMember detaches the source from TETEL, and the next SetBinding attaches
            // it again.
            VisualControl.bindingSource1.DataMember = String.Empty;
        }
    }
}
