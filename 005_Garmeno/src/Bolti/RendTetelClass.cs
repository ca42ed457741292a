/*
 * Edits one line of the TETEL table through a form whose fields are bound to bindingSource1.
 * CreateVisualControl builds the form and hooks the quantity events. SetBinding points the binding
 * source at TETEL and binds the fields. Init then either moves to an existing line or adds a new
 * one filled from the first KOD row. Tovabb_Click works out the typed quantity, checks it against
 * whole-number, minimum-order, pack and ordered-quantity rules, and saves TETEL. It then closes
 * the screen or opens TetelEgyebClass, while Vissza_Click and OnClose undo edits and release the
 * bindings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.Database;

namespace Garmeno.Bolti
{
    /// <summary>
    /// Screen logic for one TETEL line; every member works on the row that is current in
    /// VisualControl.bindingSource1.
    /// </summary>
    class RendTetelClass : BusinessObject
    {
        /// <summary>
        /// Both tables are looked up once in the constructor from dbLogic.Ds; the KOD table holds
        /// the article data copied into new lines.
        /// </summary>
        DataTable kodTabla;
        DataTable tetelTabla;
        /// <summary>
        /// Set by CreateVisualControl; every other member uses it, so that call has to come first.
        /// </summary>
        private PDACommon.BoltRendTetel visualcontrol;

        public PDACommon.BoltRendTetel VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }
        
        public RendTetelClass()
            : base()
        {
            tetelTabla = dbLogic.Ds.Tables["TETEL"];
            kodTabla = dbLogic.Ds.Tables["KOD"];            
        }

        /// <summary>
        /// Operator signs cut from the end of the quantity text before it is evaluated, so the "4+"
        /// left by add mode becomes "4".
        /// </summary>
        private char[] muveletek = new char[] { '+', '-' };


        /// <summary>
        /// A one-element initparm only moves to the given position. A two-element initparm (article
        /// number, quantity) moves to the line with that article number or adds a new one. Any
        /// other initparm changes no row.
        /// </summary>
        public override void Init(BaseControl bc, object[] initparm)
        {
            base.Init(bc, initparm);

            int index = -1;
            string cikksz = String.Empty;
            decimal mennyiseg = 0;
            int row_to_modify = -1;
            DataRowView sor;
            DataRow kodSor;
            VisualControl.Mennyiseg.InputMode = OpusControls.prTextbox.ModeList.NonNegativeDecimal;

            if (initparm != null && initparm.Length == 1)
            {
                VisualControl.bindingSource1.Position = Convert.ToInt32(initparm[0]);
                VisualControl.Mennyiseg.SelectAll();
            }
            else if (initparm != null && initparm.Length == 2)
            {
                cikksz = Convert.ToString(initparm[0]);
                mennyiseg = Convert.ToDecimal(initparm[1]);

                // Find gives -1 when no line has this article number, and -1 leads to a new line
                // below.
                index = VisualControl.bindingSource1.Find("CIKKSZAM", cikksz);

                // The user is asked only when asking is enabled, the line exists and its ordered
                // quantity is null. On Yes the old index goes to row_to_modify, and a new line is
                // added that takes over that line's supplier data.
                if (Parameter.Instance.modositas == Parameter.modositas_kerdes.kerdez && index >= 0)
                {
                    if (((DataRowView)(VisualControl.bindingSource1[index])).Row["rendelt_mennyiseg"] == DBNull.Value)
                    {
                        using (ModositForm mod = new ModositForm())
                        {
                            if (mod.ShowDialog() == DialogResult.Yes)
                            {
                                row_to_modify = index; // Ha a rendelt menny null akkor modositsuk a rekordot
                                index = -1;// Ha a rendelt menny null akkor ne modositsuk a rekordot
                            }
                        }
                    }
                }


                // For an existing line the ordered quantity can be offered as the entered
                // quantity, if rendmenny_felkinal allows it.
                if (index >= 0)
                {
                    VisualControl.bindingSource1.Position = index;
                    if (Parameter.Instance.rendmenny_felkinal)
                        ((DataRowView)(this.VisualControl.bindingSource1.Current)).Row["AZON_MENNYISEG"] = ((DataRowView)(this.VisualControl.bindingSource1.Current)).Row["RENDELT_MENNYISEG"];
                }
                else
                {
                    VisualControl.bindingSource1.AddNew();
                    VisualControl.bindingSource1.Position = VisualControl.bindingSource1.Count - 1; // the new row; Mono's AddNew leaves the position on the old one
                    sor = (VisualControl.bindingSource1.Current as DataRowView);
                    // The new line gets the next TETEL id from the database and the id of the
                    // first FEJ row as its header.
                    sor.Row["ID"] = Program.Database.GetNextID("TETEL");
                    sor.Row["FEJ_ID"] = Convert.ToInt32(dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);
                    sor.Row["CIKKSZAM"] = cikksz;

                    // Article data always comes from the first KOD row, so KOD must hold at least
                    // one row here.
                    kodSor = kodTabla.Rows[0];

                    if (row_to_modify != -1)
                    {
                        // The old line's multiplier and unit are written into the KOD row itself,
                        // so the copies further down carry them into the new line.
                        kodSor["KSZORZO"] = tetelTabla.Rows[row_to_modify]["szorzo"];
                        kodSor["KME"] = tetelTabla.Rows[row_to_modify]["ME"];
                        sor["SZALLITO"] = Convert.ToString(tetelTabla.Rows[row_to_modify]["SZALLITO"]);
                        sor["SZALLCO"] = Convert.ToString(tetelTabla.Rows[row_to_modify]["SZALLCO"]);
                        sor["MINREND"] = tetelTabla.Rows[row_to_modify]["MINREND"];
                        sor["BONTHATO"] = tetelTabla.Rows[row_to_modify]["BONTHATO"];
                        sor["SZALLCO_SZORZO"] = tetelTabla.Rows[row_to_modify]["SZALLCO_SZORZO"];
                    }

                    sor.Row["CIKKNEV"] = kodSor["nev"];
                    sor.Row["ME"] = kodSor["me"];
                    VisualControl.alapme.Text = Convert.ToString(kodSor["me"]);
                    sor.Row["AZON_KOD"] = kodSor["kkod"];
                    // ktipus "C" gives type "1". Any other value, null included, gives "2",
                    // because Convert.ToString of DBNull is an empty string.
                    sor.Row["AZON_KOD_TIPUS"] = Convert.ToString(kodSor["ktipus"]) == "C" ? "1" : "2";
                    sor.Row["AZON_ME"] = kodSor["kme"];
                    sor.Row["SZORZO"] = kodSor["kszorzo"];
                    sor.Row["EAR_NETTO"] = kodSor["ear_netto"];
                    sor.Row["EAR_BRUTTO"] = kodSor["ear_brutto"];
                    sor.Row["EAR_AKCIOS"] = kodSor["ear_abrutto"];
                    sor.Row["EAR_ABRUTTO"] = kodSor["ear_abrutto"];
                    sor.Row["EGESZ"] = kodSor["egesz"];
                    sor.Row["SZAVATOSSAG"] = kodSor["SZAVATOSSAG"];

                    // The period text is built only when a start date exists. If the end date
                    // can't be converted, the exception is swallowed and AKCERV stays unset.
                    try
                    {
                        if (kodSor["AKC_TOL"] != DBNull.Value)
                        {
                            sor.Row["AKCERV"] =
                                string.Format("{0:yyyy.MM.dd} - {1:yyyy.MM.dd}",
                                    Convert.ToDateTime(kodSor["akc_tol"]),
                                    Convert.ToDateTime(kodSor["akc_ig"]));
                        }
                    }
                    catch
                    {
                    }

                    VisualControl.alapmenny.Text = "0";
                    // With a quantity of zero, AZON_MENNYISEG keeps whatever value the new row
                    // already has.
                    if (mennyiseg != 0)
                    {
                        sor.Row["AZON_MENNYISEG"] = mennyiseg;
                    }
                }
                // Values written straight into the row don't reach the bound fields until the
                // bindings are refreshed here.
                VisualControl.bindingSource1.ResetBindings(false);
            }

            try
            {
                // Shows "article number / code". If there is no current row, the exception is
                // swallowed and the label is left as it was.
                VisualControl.Cikkszam.Text = Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["CIKKSZAM"]) + " / " + Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["AZON_KOD"]);
            }
            catch
            {
            }

            // Trailing zeros are cut only when there is a dot: "12.500" becomes "12.5", and
            // "3.000" becomes "3." and then "3".
            if (VisualControl.Mennyiseg.Text.Contains("."))
            {
                VisualControl.Mennyiseg.Text = VisualControl.Mennyiseg.Text.TrimEnd('0').TrimEnd('.');
            }

            
            // In add mode on an existing line, "+" is added and the caret goes past the end (the
            // position is clamped to the text length). Typing 2 after "4" gives "4+2", which is
            // later worked out as 6.
            if (index != -1 && Parameter.Instance.mennyiseg_modositas == Parameter.modositas_tipus.Hozzaad)
            {
                VisualControl.Mennyiseg.Text += "+";
                VisualControl.Mennyiseg.SelectionLength = 0;
                VisualControl.Mennyiseg.SelectionStart = 100;
                Application.DoEvents();
            }
            else
            {
                // In every other case, selecting all lets typing replace the value. The direct
                // call refreshes the base-quantity label.
                VisualControl.Mennyiseg.SelectAll();
                Mennyiseg_TextChanged(null, null);
            }

            // Stock for the article is read with single quotes doubled inside the literal.
            // Trailing zeros are trimmed as above, and on any error the field stays empty. cikksz
            // is set only in the two-element case.
            Program.Database.Open();
            try
            {                
                VisualControl.Keszlet.Text = string.Empty;

                // ExecuteScalar may give null or DBNull when nothing is found, and both leave the
                // stock field empty.
                object value = Program.Database.ExecuteScalar("SELECT mennyiseg FROM cikk_keszlet WHERE cikkszam='" + cikksz.Replace("'", "''") + "'");
                if (value != DBNull.Value && value != null)
                {
                    string mennyi = Convert.ToString(value);
                    if (!string.IsNullOrEmpty(mennyi) && mennyi.Contains(".")) mennyi = mennyi.TrimEnd('0').TrimEnd('.');
                    VisualControl.Keszlet.Text = mennyi;
                }
            }
            catch
            {
            }
            finally
            {
                Program.Database.Close();
            }

        }

        /// <summary>
        /// Minrend and Szorzo show "0" for DBNull and write back only on validation. The other
        /// bindings use the default update mode.
        /// </summary>
        public override void SetBinding()
        {
            VisualControl.bindingSource1.DataSource = dbLogic.Ds;
            VisualControl.bindingSource1.DataMember = "TETEL";
            VisualControl.bindingSource1.ResetBindings(true);
            // A control property can hold only one binding, so calling SetBinding again without
            // OnClose's clearing would make Add throw.
            VisualControl.Cikknev.DataBindings.Add("Text", VisualControl.bindingSource1, "CIKKNEV");
            VisualControl.Fogyar.DataBindings.Add("Text", VisualControl.bindingSource1, "EAR_BRUTTO");
            VisualControl.Akciosar.DataBindings.Add("Text", VisualControl.bindingSource1, "EAR_AKCIOS");
            VisualControl.Mennyiseg.DataBindings.Add("Text", VisualControl.bindingSource1, "AZON_MENNYISEG");
            VisualControl.MELabel.DataBindings.Add("Text", VisualControl.bindingSource1, "AZON_ME");
            VisualControl.Bonthato.DataBindings.Add("Text", VisualControl.bindingSource1, "BONTHATO");
            VisualControl.Minrend.DataBindings.Add("Text", VisualControl.bindingSource1, "MINREND", true, DataSourceUpdateMode.OnValidation, DBNull.Value, "0");
            VisualControl.Szorzo.DataBindings.Add("Text", VisualControl.bindingSource1, "SZORZO", true, DataSourceUpdateMode.OnValidation, DBNull.Value, "0");
            VisualControl.rendeltLabel.DataBindings.Add("Text", VisualControl.bindingSource1, "RENDELT_MENNYISEG");

            try
            {
                // Add throws if the AKCERV column is missing; the exception is swallowed, so the
                // label just stays unbound.
                VisualControl.akcErvlabel.DataBindings.Add("Text", VisualControl.bindingSource1, "AKCERV");
            }
            catch
            {
            }


            VisualControl.bindingSource1.ResetBindings(false);
            VisualControl.Mennyiseg.SelectAll();
            VisualControl.Mennyiseg.Focus();
        }

        /// <summary>
        /// Enter acts as Tovább only when a quantity has been typed; an empty field lets the key
        /// through.
        /// </summary>
        public override void KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '\r') && (VisualControl.Mennyiseg.Text != String.Empty))
            {
                e.Handled = true;
                Tovabb_Click(null, null);
            }
        }
        /// <summary>
        /// Checks run in a set order, and any failed check returns with the line still edited but
        /// unsaved. Vissza_Click undoes such a line.
        /// </summary>
        public override void Tovabb_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (VisualControl.Mennyiseg.Text != String.Empty)
                {
                    try
                    {
                        // The text is evaluated as an expression: "10-3+" becomes "10-3", which
                        // gives 7. A text that doesn't parse shows an error and stops here.
                        VisualControl.Mennyiseg.Text = VisualControl.Mennyiseg.Text.TrimEnd(muveletek);
                        EB.Math.Function function = new EB.Math.Function();
                        function.Parse(VisualControl.Mennyiseg.Text);
                        function.Infix2Postfix();
                        function.EvaluatePostfix();
                        decimal mennyi = Convert.ToDecimal(function.Result);
                        VisualControl.Mennyiseg.Text = mennyi.ToString();
                    }
                    catch
                    {
                        MessageClass.ShowMessage("Hibás mennyiség!");
                        return;
                    }
                }
                else
                    return;

                // Commits the bound fields into the row before its values are read; the typed
                // quantity is written explicitly, as ending the edit does not take it on Mono.
                VisualControl.Mennyiseg.DataBindings[0].WriteValue();
                VisualControl.bindingSource1.EndEdit();

                // A missing multiplier counts as 1, so the stored quantity equals the typed one.
                if ((VisualControl.bindingSource1.Current as DataRowView).Row["SZORZO"] == DBNull.Value)
                    (VisualControl.bindingSource1.Current as DataRowView).Row["SZORZO"] = 1;
                DataRow sor1 = (VisualControl.bindingSource1.Current as DataRowView).Row;
                // Whole-only articles refuse fractions: 2.5 rounds to 2, differs from 2.5 and is
                // refused, while 3 passes.
                if (sor1["EGESZ"] != DBNull.Value && Convert.ToString(sor1["EGESZ"]) == "1" || Convert.ToString(sor1["EGESZ"]) == "I")
                {
                    decimal temp = Convert.ToDecimal(VisualControl.Mennyiseg.Text);
                    if (temp != Decimal.Round(temp, 0))
                    {
                        MessageClass.ShowMessage("Csak egész mennyiség rögzíthető!");
                        return;
                    }
                }
                // The stored quantity is in base units: 3 packs × multiplier 12 = 36.
                sor1["MENNYISEG"] = Convert.ToDecimal(VisualControl.Mennyiseg.Text) * Convert.ToDecimal((VisualControl.bindingSource1.Current as DataRowView).Row["SZORZO"]);

                // Only in "REN" mode, and only when minimum, divisibility and supplier multiplier
                // are all present. Example: minimum 2 × multiplier 6 = 12, so 10 is refused.
                if (Program.bevren == "REN" && sor1["MINREND"] != DBNull.Value && sor1["BONTHATO"] != DBNull.Value && sor1["SZALLCO_SZORZO"] != DBNull.Value)
                {
                    if (Program.bevren == "REN" && Convert.ToDecimal(sor1["MENNYISEG"]) < Convert.ToDecimal(sor1["MINREND"]) * Convert.ToDecimal(sor1["SZALLCO_SZORZO"]))
                    {
                        MessageClass.ShowMessage("Minimum rendelhető mennyiség:" + "\r" + "\n" + (Convert.ToDecimal(sor1["MINREND"]) * Convert.ToDecimal(sor1["SZALLCO_SZORZO"])));
                        return;
                    }
                    else if (Convert.ToString(sor1["BONTHATO"]) == "0" || Convert.ToString(sor1["BONTHATO"]) == "N")
                    {
                        decimal value = Convert.ToDecimal(sor1["MINREND"]) * Convert.ToDecimal(sor1["SZALLCO_SZORZO"]);
                        if (value != 0 && Convert.ToDecimal(sor1["MENNYISEG"]) / value != Decimal.Round(Convert.ToDecimal(sor1["MENNYISEG"]) / value, 0))
                        {
                            MessageClass.ShowMessage("Nem bontható ez a szállítói cikkszám!");
                            return;
                        }
                    }
                }

                if ((VisualControl.bindingSource1.Current as DataRowView).Row["RENDELT_MENNYISEG"] != DBNull.Value)
                {
                    // Unless tobbet_bevetelezhet is set, the base-unit quantity may not exceed the
                    // ordered quantity, when one is recorded.
                    if ((Parameter.Instance.tobbet_bevetelezhet == false) && (Convert.ToDecimal((VisualControl.bindingSource1.Current as DataRowView).Row["MENNYISEG"]) > Convert.ToDecimal((VisualControl.bindingSource1.Current as DataRowView).Row["RENDELT_MENNYISEG"])))
                    {
                        MessageClass.ShowMessage("Nem vételezhet be többet a rendelt mennyiségnél!");
                        VisualControl.Mennyiseg.Focus();
                        return;
                    }
                }

                VisualControl.bindingSource1.EndEdit();

                // If the save fails, the screen stays open with the line in the table.
                if (!Program.Database.Update("TETEL"))
                    return;

                if (Program.bevren == "BEV")
                {
                    // In "BEV" mode the extra screen opens when date prompting is on and the
                    // article has a shelf-life flag ("I" or "1"), or when price prompting is on.
                    // In every other case the screen closes.
                    if ((Parameter.Instance.datum_bekeres &&
                         (((DataRowView) (VisualControl.bindingSource1.Current)).Row["SZAVATOSSAG"] != DBNull.Value &&
                          (Convert.ToString(((DataRowView) (VisualControl.bindingSource1.Current)).Row["SZAVATOSSAG"]) == "I" ||
                           Convert.ToString(((DataRowView) (VisualControl.bindingSource1.Current)).Row["SZAVATOSSAG"]) == "1"))) || Parameter.Instance.besz_ar_bekeres)

                        Program.ControlManager.AddControl("Garmeno.Bolti.TetelEgyebClass", new object[] { VisualControl.bindingSource1 });
                    else
                        Program.ControlManager.CloseControl();
                }
                else
                    Program.ControlManager.CloseControl();
            }
            finally
            {
                // The cursor is reset on every exit, the early returns included.
                Cursor.Current = Cursors.Default;
            }
        }

        public override void Vissza_Click(object sender, EventArgs e)
        {
            VisualControl.bindingSource1.CancelEdit();
            // A line that Tovább ended but did not save, as its quantity was refused, is undone
            // too: a new line leaves the table, an existing one gets its saved values back.
            DataRowView sor = VisualControl.bindingSource1.Current as DataRowView;
            if (sor != null && sor.Row.RowState != DataRowState.Unchanged)
                sor.Row.RejectChanges();
            base.Vissza_Click(sender, e);
        }

        /// <summary>
        /// The form is created by name and cast, then both quantity handlers are hooked before the
        /// form is returned.
        /// </summary>
        public override Garmeno.Base.BaseControl CreateVisualControl()
        {
            VisualControl = (PDACommon.BoltRendTetel)Program.ControlManager.CreateControl("BoltRendTetel");

            VisualControl.Mennyiseg.TextChanged += new EventHandler(Mennyiseg_TextChanged);
            VisualControl.Mennyiseg.Validating += new System.ComponentModel.CancelEventHandler(Mennyiseg_Validating);

            return VisualControl;
        }

        /// <summary>
        /// The base-unit label shows quantity × multiplier with two decimals: "3" and "12" give
        /// "36.00". Text that doesn't parse, such as "4+", is ignored and the label keeps its old
        /// value.
        /// </summary>
        void Mennyiseg_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(VisualControl.Mennyiseg.Text))
                {
                    VisualControl.alapmenny.Text = (Decimal.Parse(VisualControl.Mennyiseg.Text) * Decimal.Parse(VisualControl.Szorzo.Text)).ToString("0.00");
                }
                else
                    VisualControl.alapmenny.Text = String.Empty;
            }
            catch
            {
            }
        }

        /// <summary>
        /// When the screen shows again with a pending "+", the caret goes back to the end, so
        /// typing continues the sum.
        /// </summary>
        public override void VisibleChange(bool visible)
        {
            base.VisibleChange(visible);

            if (VisualControl.Mennyiseg.Text.EndsWith("+"))
            {
                VisualControl.Mennyiseg.SelectionStart = 100; 
            }
        }

        public void Mennyiseg_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
           // Sums are worked out when the field loses focus, so the pack-size conversion sees a
           // plain number. A text that gives no number is left, its trailing signs dropped, for
           // Tovabb_Click to refuse.
           if (VisualControl.Mennyiseg.Text.Contains("+") || VisualControl.Mennyiseg.Text.Contains("-"))
                {
                    VisualControl.Mennyiseg.Text = VisualControl.Mennyiseg.Text.TrimEnd(muveletek);
                    try
                    {
                        EB.Math.Function function = new EB.Math.Function();
                        function.Parse(VisualControl.Mennyiseg.Text);
                        function.Infix2Postfix();
                        function.EvaluatePostfix();
                        decimal mennyi = Convert.ToDecimal(function.Result);
                        VisualControl.Mennyiseg.Text = mennyi.ToString();
                    }
                    catch
                    {
                    }
                }
        }


	   /// <summary>
	   /// Clearing a control's bindings also takes them off the currency manager's list, so the
	   /// loop runs backwards over the shrinking list. Emptying DataMember then detaches the source
	   /// from TETEL.
	   /// </summary>
	   public override void OnClose()
        {
            for (int i = this.VisualControl.bindingSource1.CurrencyManager.Bindings.Count - 1; i >= 0; i--)
            {
                VisualControl.bindingSource1.CurrencyManager.Bindings[i].Control.DataBindings.Clear();
            }
            this.VisualControl.bindingSource1.Position = 0; // Mono fails to let go of a list whose position is past the first row
            this.VisualControl.bindingSource1.DataMember = String.Empty;
        }
    }
}
