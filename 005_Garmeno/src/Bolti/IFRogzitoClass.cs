/*
 * Runs a header-entry screen for one FEJ row, with all row access going through the form's
 * bindingSource1. Init loads the FEJ header for the type code in initparm[0]. If none is found, it
 * adds a new row, pre-fills it and clears TETEL; otherwise it shows the loaded row in MEGTEKINT
 * mode. The Statusz setter decides which fields can be edited, and the key handlers and the
 * Statusz value pick the next step. Tovabb_Click saves FEJ and opens the code-reading screen,
 * VisibleChange writes the TETEL count back into FEJ, Egyeb_Click closes the document through
 * LezarasClass, and OnClose removes the bindings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.Database;

namespace Garmeno.Bolti
{
    /// <summary>
    /// Summary description for IFRogzitoClass.
    /// </summary>
    class IFRogzitoClass : BusinessObject
    {
        /// <summary>
        /// Current screen mode. Assign it through Statusz, not this field, so that the field states
        /// and focus follow the change.
        /// </summary>
        private statusz _statusz;
        private Garmeno.PDACommon.IFRogzito visualcontrol;

        /// <summary>
        /// VisualControl must already be assigned before this is set. The extra buttons show only
        /// in MEGTEKINT. Csoportkod is editable in every other mode. Bizonylatszam is editable
        /// outside MEGTEKINT too, except in Nyugta mode, where it needs Program.bevren to be
        /// "ARUT".
        /// </summary>
        public statusz Statusz
        {
            get
            {
                return _statusz;
            }
            set
            {
                _statusz = value;
                VisualControl.egyebButton.Visible = VisualControl.egyeb2Button.Visible =
                    (_statusz == statusz.MEGTEKINT);
                VisualControl.Bizonylatszam.Enabled = _statusz != statusz.MEGTEKINT 
                    && (Parameter.Instance.egyeb_tipus != Parameter.egyebtipus.Nyugta || Program.bevren == "ARUT");
                VisualControl.Csoportkod.Enabled = !(_statusz == statusz.MEGTEKINT);
                if (!(_statusz == statusz.MEGTEKINT))
                {
                    // Entering an editable mode puts the cursor in Bizonylatszam for the Egyeb
                    // type and in Csoportkod for the others.
                    if (Parameter.Instance.egyeb_tipus == Parameter.egyebtipus.Egyeb)
                    {
                        VisualControl.Bizonylatszam.Focus();
                        VisualControl.Bizonylatszam.SelectAll();
                    }
                    else
                    {
                        VisualControl.Csoportkod.Focus();
                        VisualControl.Csoportkod.SelectAll();
                    }
                }
            }
        }

        public Garmeno.PDACommon.IFRogzito VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        /// <summary>
        /// Keeps the created control in VisualControl, because every other member reaches the form
        /// through that property.
        /// </summary>
        public override BaseControl CreateVisualControl()
        {
            return VisualControl =
                (Garmeno.PDACommon.IFRogzito)Program.ControlManager.CreateControl(
                                                                          "IFRogzito");
        }
        /// <summary>
        /// A type code of "ARUT" gives the title "Árutasítás". Any other code shows the egyeb_tipus
        /// name.
        /// </summary>
        public override void Init(BaseControl bc, object[] initparm)
        {
            VisualControl.Title = Convert.ToString(initparm[0]) != "ARUT" ?
                Parameter.Instance.egyeb_tipus.ToString() : "Árutasítás";

            if (VisualControl is Garmeno.MC3000.IFRogzito)
                ((VisualControl as Garmeno.MC3000.IFRogzito).label2).Text = Parameter.Instance.egyeb_tipus.ToString();

            // A zero result from Fill means no FEJ header was loaded for this type code, so a new
            // header is started. Otherwise the first loaded row is shown.
            if (Program.Database.Fill("FEJ", Convert.ToString(initparm[0]), 0) == 0)
            {
                Statusz = statusz.UJ;
                VisualControl.bindingSource1.AddNew();
                VisualControl.bindingSource1.Position = VisualControl.bindingSource1.Count - 1; // the new row; Mono's AddNew leaves the position on the old one

                // The new row gets its ID from GetNextID before any other column is filled,
                // because the Nyugta number below is built from it.
                int id = Program.Database.GetNextID("FEJ");
                (VisualControl.bindingSource1.Current as DataRowView).Row["ID"] = id;
                // The Nyugta number is month and day followed by the ID padded to four digits. For
                // example, 5 March with ID 42 gives "0305" + "0042" = "03050042". Past 9999 the ID
                // part simply grows longer.
                if (Parameter.Instance.egyeb_tipus == Parameter.egyebtipus.Nyugta)
                {
                    (VisualControl.bindingSource1.Current as DataRowView).Row["BIZSZAM"] =
                        VisualControl.Bizonylatszam.Text =
                        System.DateTime.Now.ToString("MMdd") + id.ToString("0000");
                    VisualControl.Csoportkod.Text = string.Empty;
                }
                (VisualControl.bindingSource1.Current as DataRowView).Row["NYITAS_DATUMA"] =
                    System.DateTime.Now;
                (VisualControl.bindingSource1.Current as DataRowView).Row["FEJAZONOSITO"] = System.Guid.NewGuid().ToString();
                (VisualControl.bindingSource1.Current as DataRowView).Row["TIPUS"] = Convert.ToString(initparm[0]);
                // DOLGOZO and RAKTAR default to the KOD of the first row of their lookup tables,
                // and stay unset when those tables are empty.
                if (Database.dbLogic.Ds.Tables["DOLGOZO"].Rows.Count > 0)
                    (VisualControl.bindingSource1.Current as DataRowView).Row["DOLGOZO"] = Convert.ToString(Database.dbLogic.Ds.Tables["DOLGOZO"].Rows[0]["KOD"]);
                if (Database.dbLogic.Ds.Tables["RAKTAR"].Rows.Count > 0)
                    (VisualControl.bindingSource1.Current as DataRowView).Row["RAKTAR"] = Convert.ToString(Database.dbLogic.Ds.Tables["RAKTAR"].Rows[0]["KOD"]);
                (VisualControl.bindingSource1.Current as DataRowView).Row["EI"] = "E";
                (VisualControl.bindingSource1.Current as DataRowView).Row["PDA_KOD"] = Base.PDAInfo.GetDeviceID();
                // TETEL is emptied so that no items from an earlier header count toward this one,
                // which matters because VisibleChange stores the TETEL row count into FEJ.
                Database.dbLogic.Ds.Tables["TETEL"].Clear();

                // This overrides the Bizonylatszam focus that the Statusz setter gives the Egyeb
                // type, so a new header always starts in Csoportkod.
                VisualControl.Csoportkod.Focus();
                VisualControl.Csoportkod.SelectAll();
            }
            else
            {
                Statusz = statusz.MEGTEKINT;
                // The item count shown is the result of filling TETEL for the loaded header's ID.
                // ResetBindings then pushes the loaded values into the bound boxes.
                VisualControl.Tetelszam.Text = Program.Database.Fill("TETEL", Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]).ToString();
                VisualControl.bindingSource1.ResetBindings(true);
            }
            // The base Init runs only after the row and mode are settled.
            base.Init(bc, initparm);
        }

        /// <summary>
        /// DataSource is set before DataMember so that "FEJ" resolves as a table of the data set.
        /// Each box gets exactly one binding, which Tovabb_Click relies on when it reads
        /// DataBindings[0].
        /// </summary>
        public override void SetBinding()
        {
            VisualControl.bindingSource1.DataSource = Database.dbLogic.Ds;
            VisualControl.bindingSource1.DataMember = "FEJ";
            VisualControl.Csoportkod.DataBindings.Add("Text", VisualControl.bindingSource1, "TARHELY");
            VisualControl.Bizonylatszam.DataBindings.Add("Text", VisualControl.bindingSource1, "BIZSZAM");
        }

        /// <summary>
        /// Shortcut keys act only in MEGTEKINT: D2 switches to MODOSIT, D0 closes the document, and
        /// Left or Right navigate. Return is ignored here, and the base handler still sees every
        /// key.
        /// </summary>
        public override void KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.D2 && Statusz == statusz.MEGTEKINT)
            {
                e.Handled = true;
                Egyeb2_Click(null, null);
            }
            else if (e.KeyCode == Keys.Return)
            {
            }
            else
            {
                if (e.KeyCode == Keys.D0 && Statusz == statusz.MEGTEKINT)
                {
                    Egyeb_Click(null, null);
                }
                else if (Statusz == statusz.MEGTEKINT)
                {
                    if (e.KeyCode == Keys.Left)
                        Vissza_Click(null, null);
                    else if (e.KeyCode == Keys.Right)
                        Tovabb_Click(null, null);
                }
            }
            base.KeyDown(sender, e);

        }

        /// <summary>
        /// Enter in Bizonylatszam moves to Csoportkod, and Enter in a non-empty Csoportkod goes
        /// forward. Enter in an empty Csoportkod falls through to the base handler.
        /// </summary>
        public override void KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && VisualControl.Bizonylatszam.Focused)
            {
                e.Handled = true;
                VisualControl.Csoportkod.Focus();
                VisualControl.Csoportkod.SelectAll();
            }
            else if (e.KeyChar == '\r' && VisualControl.Csoportkod.Focused && 
                VisualControl.Csoportkod.Text != string.Empty)
            {
                e.Handled = true;
                Tovabb_Click(null, null);
            }
            else
                base.KeyPress(sender, e);
        }

        public override void Tovabb_Click(object sender, EventArgs e)
        {
            // Switching to MEGTEKINT first locks the fields before the row is saved.
            if (!(Statusz == statusz.MEGTEKINT))
                Statusz = statusz.MEGTEKINT;

            // An empty Csoportkod blocks saving only when egyebbizkot is set, and in that case the
            // cursor returns to it.
            if (VisualControl.Csoportkod.Text != string.Empty ||
                !Parameter.Instance.egyebbizkot)
            {
                // EndEdit commits the bound field edits into the row before Update writes FEJ; on Mono
                // it does not take them, so they are written explicitly.
                foreach (Control c in new Control[] { VisualControl.Csoportkod, VisualControl.Bizonylatszam }) c.DataBindings[0].WriteValue();
                VisualControl.bindingSource1.EndEdit();
                Program.Database.Update("FEJ");
                // The next screen opens only after FEJ has been written.
                Program.ControlManager.AddControl("Garmeno.Bolti.KodBeolvasClass");
            }
            else
                VisualControl.Csoportkod.Focus();
        }

        public override void Egyeb2_Click(object sender, EventArgs e)
        {
            // MODOSIT is not MEGTEKINT, so the setter re-enables the fields for editing.
            Statusz = statusz.MODOSIT;
        }

        public override void Egyeb_Click(object sender, EventArgs e)
        {
            // Without a loaded header there is nothing to close.
            if (Database.dbLogic.Ds.Tables["FEJ"].Rows.Count == 0)
                return;
            // The numbers and ID are read before Lezar and CloseControl, so the follow-up screen
            // can still use them after this one closes.
            string bizszam = VisualControl.Bizonylatszam.Text;
            string csgkod = VisualControl.Csoportkod.Text;
            Base.LezarasClass lezaro = new Garmeno.Base.LezarasClass();
            int id = Convert.ToInt32(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);

            // Árutásítás fájl mentése
            if (lezaro.Lezar(Program.bevren == "ARUT" ?
                LezarasClass.filetipus.ARUTASITAS : LezarasClass.filetipus.EGYEB))
            {
                // After a successful close, a Nyugta under "EGYEB" goes to the VAT summary with
                // the header ID. Other "EGYEB" cases reopen this screen with the same
                // Bizonylatszam and the next Csoportkod. "ARUT" just closes.
                Program.ControlManager.CloseControl();
                if (Parameter.Instance.egyeb_tipus == Parameter.egyebtipus.Nyugta &&
                    Program.bevren == "EGYEB")
                {
                    Program.ControlManager.AddControl("Garmeno.Bolti.AfaOsszesitesClass", new object[] { id });
                   
                }
                else if (Program.bevren == "EGYEB")
                {
                    Program.bevren = "EGYEB";
                    Garmeno.Base.ControlManager.BO control =
                        Program.ControlManager.AddControl("Garmeno.Bolti.IFRogzitoClass",
                        new object[] { Program.bevren });
                    (control.Control as Garmeno.PDACommon.IFRogzito).Bizonylatszam.Text = bizszam;
                    try
                    {
                        // For example, package "7" becomes "8". A non-numeric value makes Convert
                        // throw, and the box keeps what Init put there.
                        int csg = Convert.ToInt32(csgkod) + 1;
                        (control.Control as Garmeno.PDACommon.IFRogzito).Csoportkod.Text = csg.ToString();
                    }
                    catch { }
                    (control.Control as Garmeno.PDACommon.IFRogzito).Csoportkod.Focus();
                    (control.Control as Garmeno.PDACommon.IFRogzito).Csoportkod.SelectAll();
                }
            }
            else
            {
                // When closing fails, only Nyugta mode offers to discard. Yes deletes the items
                // first and then the header with that ID, empties both local tables and closes the
                // screen.
                if (Parameter.Instance.egyeb_tipus == Parameter.egyebtipus.Nyugta)
                {
                    if (MessageClass.ShowMessage("Az ebben a csomagban található tételek nem kerülnek le a készletről! Biztos eldobja?",
                        "Eldob", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Program.Database.ExecSQL("DELETE FROM Tetel WHERE fej_id=" + Convert.ToString(Convert.ToInt32(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"])));
                        Program.Database.ExecSQL("DELETE FROM Fej WHERE id=" + Convert.ToString(Convert.ToInt32(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"])));
                        Database.dbLogic.Ds.Tables["FEJ"].Rows.Clear();
                        Database.dbLogic.Ds.Tables["TETEL"].Rows.Clear();
                        Program.ControlManager.CloseControl();
                    }
                }
            }
        }

        /// <summary>
        /// The labels follow the mode each time the screen is shown. A non-zero item count is
        /// written into TETELSZAM and saved. A zero count is shown but not saved.
        /// </summary>
        public override void VisibleChange(bool visible)
        {
            base.VisibleChange(visible);
            if (visible && VisualControl != null)
            {
                if (Parameter.Instance.egyeb_tipus == Parameter.egyebtipus.Nyugta &&
                    Program.bevren != "ARUT")
                {
                    VisualControl.BizszamLabel.Text = "Iktatószám:";
                    VisualControl.CsoportLabel.Text = "Nyugtaszám:";
                    VisualControl.Bizonylatszam.Enabled = false;
                }
                else
                {
                    VisualControl.BizszamLabel.Text = "Bizonylatszám:";
                    VisualControl.CsoportLabel.Text = "Csomagszám:";
                    if (VisualControl is Garmeno.MC3000.IFRogzito)
                    {
                        if (Program.bevren == "ARUT")
                            ((VisualControl as Garmeno.MC3000.IFRogzito).label2).Text = "Árutasítás";
                        else
                            ((VisualControl as Garmeno.MC3000.IFRogzito).label2).Text = "Egyéb";
                    }
                }
                VisualControl.Tetelszam.Text = Database.dbLogic.Ds.Tables["TETEL"].Rows.Count.ToString();
                if (Database.dbLogic.Ds.Tables["TETEL"].Rows.Count > 0)
                {
                    (VisualControl.bindingSource1.Current as DataRowView).Row["TETELSZAM"] =
                        Database.dbLogic.Ds.Tables["TETEL"].Rows.Count;
                    VisualControl.bindingSource1.EndEdit();
                    Program.Database.Update("FEJ");
                }
            }
        }

        /// <summary>
        /// Clears the bindings from the last entry to the first, so indices stay valid if clearing
        /// removes entries from this collection.
        /// </summary>
        public override void OnClose()
        {
            // Binding-ok eldobása
            for(int i=VisualControl.bindingSource1.CurrencyManager.Bindings.Count-1;i>=0;i--)
            {
                VisualControl.bindingSource1.CurrencyManager.Bindings[i].Control.DataBindings.Clear();
            }
            VisualControl.bindingSource1.Position = 0; // Mono fails to let go of a list whose position is past the first row
            // An empty DataMember detaches the source from the FEJ table.
            VisualControl.bindingSource1.DataMember = string.Empty;
        }

        public IFRogzitoClass()
        {
        }
    }
}
