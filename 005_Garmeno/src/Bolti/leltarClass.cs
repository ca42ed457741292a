/*
 * Business object behind the BoltLeltarfej screen, working on a header row of type LEL in the
 * shared dataset's FEJ table. The constructor loads the DOLGOZO and RAKTAR lookup tables, and on
 * first open ControlManager calls CreateVisualControl, SetBinding and Init in that order. Init
 * either starts a new header with defaults or shows an existing one read-only with its TETEL
 * count. The Statusz setter decides which fields are editable, and Tovabb_Click saves the header
 * and moves on to KodBeolvasClass. OnClose removes the bindings so that the next SetBinding can
 * add them again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Garmeno.Base;
using OpusControls;

namespace Garmeno.Bolti
{
    class LeltarClass : BusinessObject
    {
        #region TagVáltozók
        /// <summary>
        /// Lookup lists for the Dolgozo and Raktar combos, filled once in the constructor.
        /// </summary>
        private System.Data.DataTable dolgozoTable;
        private System.Data.DataTable raktarTable;
        /// <summary>
        /// Taken from the shared dataset by name as references, so they reflect whatever later
        /// fills put into FEJ and TETEL.
        /// </summary>
        private System.Data.DataTable fejTable;
        private System.Data.DataTable tetelTable;

        private PDACommon.BoltLeltarfej visualcontrol=null;
        #endregion

        #region Property
        /// <summary>
        /// Starts as UJ without running the setter. The setter touches VisualControl, so Statusz
        /// may only be assigned once CreateVisualControl has run.
        /// </summary>
        private Base.BusinessObject.statusz _statusz = Base.BusinessObject.statusz.UJ;
        public statusz Statusz
        {
            get { return _statusz; }
            set
            {
                _statusz = value;

                // Both extra buttons show only in MEGTEKINT, matching the keys 2 and 0, which
                // KeyDown accepts only in that state.
                VisualControl.egyebButton.Visible = VisualControl.egyeb2Button.Visible =(_statusz == statusz.MEGTEKINT);

                SetColumnEnabled();
            }

        }

        public PDACommon.BoltLeltarfej VisualControl {
            get { return visualcontrol; }
            set{ visualcontrol = value; } }
        #endregion

        #region PublikusMetodusok
        /// <summary>
        /// Runs when AddControl creates the object by reflection, before the screen exists, so it
        /// touches only data.
        /// </summary>
        public LeltarClass()
        {
            fejTable = Database.dbLogic.Ds.Tables["FEJ"];
            tetelTable = Database.dbLogic.Ds.Tables["TETEL"];
            dolgozoTable = Program.Database.CreateTable("DOLGOZO", "SELECT * FROM dolgozo ORDER BY nev", false);
            Program.Database.Fill("DOLGOZO", false);
            raktarTable = Program.Database.CreateTable("RAKTAR", "SELECT * FROM raktar ORDER BY nev", false);
            Program.Database.Fill("RAKTAR", false);
        }
        
        public override void Init(BaseControl bc, object[] initparm)
        {
            // Tarhely takes at most 5 characters when psion or isUkr is set, and 10 otherwise.
            VisualControl.Tarhely.MaxLength = ((Parameter.Instance.psion)||(Parameter.Instance.isUkr))?5:10;

            // The connection is closed in finally, even when the fill or the defaults throw.
            Program.Database.Open();
            try
            {
                VisualControl.eiCombobox.Enabled = Parameter.Instance.ikerleltar;

                // A zero result from filling FEJ for LEL starts a new header; any other result
                // shows the existing one.
                if (Program.Database.Fill("FEJ", "LEL", 0) == 0)
                {
                    // Set before the row is added, so the fields are already enabled while the
                    // defaults are written.
                    Statusz = statusz.UJ;
                    VisualControl.bindingSource1.AddNew();
                    VisualControl.bindingSource1.Position = VisualControl.bindingSource1.Count - 1; // the new row; Mono's AddNew leaves the position on the old one
                    (VisualControl.bindingSource1.Current as DataRowView).Row["ID"] = Program.Database.GetNextID("FEJ");
                    (VisualControl.bindingSource1.Current as DataRowView).Row["NYITAS_DATUMA"] = DateTime.Now;
                    (VisualControl.bindingSource1.Current as DataRowView).Row["TIPUS"] = "LEL";
                    (VisualControl.bindingSource1.Current as DataRowView).Row["PDA_KOD"] = PDAInfo.GetDeviceID();
                    (VisualControl.bindingSource1.Current as DataRowView).Row["FEJAZONOSITO"] = Guid.NewGuid().ToString();

                    // Without ikerleltar the combo stays locked, so "E" is forced as the only
                    // value, into the row as well, which the bound combo shows.
                    if (VisualControl.eiCombobox.Enabled == false)
                    {
                        (VisualControl.bindingSource1.Current as DataRowView).Row["EI"] = VisualControl.eiCombobox.SelectedItem = "E";
                    }

                    // A lookup with exactly one row is preselected in both the row and the combo.
                    // With more rows, the user chooses.
                    if (Database.dbLogic.Ds.Tables["DOLGOZO"].Rows.Count == 1)
                        (VisualControl.bindingSource1.Current as DataRowView).Row["DOLGOZO"] = VisualControl.Dolgozo.SelectedValue = Convert.ToString(Database.dbLogic.Ds.Tables["DOLGOZO"].Rows[0]["KOD"]);
                    if (Database.dbLogic.Ds.Tables["RAKTAR"].Rows.Count == 1)
                        (VisualControl.bindingSource1.Current as DataRowView).Row["RAKTAR"] = VisualControl.Raktar.SelectedValue = Convert.ToString(Database.dbLogic.Ds.Tables["RAKTAR"].Rows[0]["KOD"]);

                }
                else
                {
                    Statusz = statusz.MEGTEKINT;
                    // TETEL is filled for the ID of the first FEJ row, and the item count shown is
                    // that fill's result.
                    VisualControl.Tetelszam.Text = Program.Database.Fill("TETEL", fejTable.Rows[0]["ID"]).ToString();
                    VisualControl.bindingSource1.ResetBindings(true);
                    VisualControl.Dolgozo.Enabled = VisualControl.Raktar.Enabled = VisualControl.Tarhely.Enabled = false;
                }
            }
            finally
            {
                Program.Database.Close();
            }
        }

        /// <summary>
        /// Keys 2 and 0 run Egyeb2_Click and Egyeb_Click only in MEGTEKINT. Enter on a non-empty
        /// Tarhely runs Tovabb_Click in any state, and Left and Right page only in MEGTEKINT. The 2
        /// and 0 checks must come before the generic MEGTEKINT branch, since the else-if chain
        /// stops at the first match. base.KeyDown runs after every key, handled or not.
        /// </summary>
        public override void KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.D2) && (Statusz == statusz.MEGTEKINT))
            {
                e.Handled = true;
                Egyeb2_Click(null, null);
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (VisualControl.Tarhely.Focused)
                {
                    if (string.IsNullOrEmpty(VisualControl.Tarhely.Text) == false)
                    {
                        e.Handled = true;
                        Tovabb_Click(null, null);
                    }
                }
            }
            else if ((e.KeyCode == Keys.D0) && (Statusz == statusz.MEGTEKINT))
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




            base.KeyDown(sender, e);
        }
        #endregion
        #region PrivateMetodusok
        /// <summary>
        /// A mezők engedélyezését és a fókusz beállítását végzi az állapot szerint
        /// </summary>
        private void SetColumnEnabled()
        {
            // In MEGTEKINT all four inputs are disabled and the method returns early. Otherwise
            // they are enabled, with eiCombobox editable only under ikerleltar.
            if (Statusz != statusz.MEGTEKINT)
            {
                VisualControl.Dolgozo.Enabled = VisualControl.Raktar.Enabled = VisualControl.Tarhely.Enabled = true;

                VisualControl.eiCombobox.Enabled =Parameter.Instance.ikerleltar; 
                if (VisualControl.eiCombobox.Enabled)
                    VisualControl.eiCombobox.Focus();
                else
                VisualControl.Dolgozo.Focus();
            }
            else
            {
                VisualControl.Dolgozo.Enabled = VisualControl.Raktar.Enabled = VisualControl.Tarhely.Enabled = VisualControl.eiCombobox.Enabled = false;
                return;
            }

            if (VisualControl.Dolgozo.Enabled)
                VisualControl.Dolgozo.Focus();
            else if (VisualControl.Raktar.Enabled)
                VisualControl.Raktar.Focus();
            else
            {
                VisualControl.Tarhely.Focus();
                VisualControl.Tarhely.SelectAll();
            }
        }
        #endregion

        #region Override
        /// <summary>
        /// Runs on every open through AddControl and adds four bindings each time. OnClose clears
        /// them, so each call must follow the OnClose of the previous open, because WinForms
        /// refuses two bindings to the same property.
        /// </summary>
        public override void SetBinding()
        {
            VisualControl.bindingSource1.DataSource = Database.dbLogic.Ds;
            VisualControl.bindingSource1.DataMember = "FEJ"; 
            VisualControl.eiCombobox.DataBindings.Add("SelectedItem", VisualControl.bindingSource1, "EI");
            VisualControl.Dolgozo.DataBindings.Add("SelectedValue", VisualControl.bindingSource1, "DOLGOZO");
            VisualControl.Raktar.DataBindings.Add("SelectedValue", VisualControl.bindingSource1, "RAKTAR");
            VisualControl.Tarhely.DataBindings.Add("Text", VisualControl.bindingSource1, "TARHELY");

            //hogy a dolgozok comboje ne frissüljön újra így csak nem újra hívásonként

            if (VisualControl.Dolgozo.DataSource == null)
            {
                // Column names are lower case when the database is asaLogic and upper case for any
                // other.
                VisualControl.Dolgozo.DisplayMember = (Program.Database is Database.asaLogic) ? "nev" : "NEV";
                VisualControl.Dolgozo.ValueMember = (Program.Database is Database.asaLogic) ? "kod" : "KOD";
                VisualControl.Raktar.DisplayMember = (Program.Database is Database.asaLogic) ? "nev" : "NEV";
                VisualControl.Raktar.ValueMember = (Program.Database is Database.asaLogic) ? "kod" : "KOD";
                VisualControl.Dolgozo.DataSource = Database.dbLogic.Ds.Tables["DOLGOZO"];
                VisualControl.Raktar.DataSource = Database.dbLogic.Ds.Tables["RAKTAR"];
            }

        }

        /// <summary>
        /// Outside MEGTEKINT, the inputs are checked in the order ei, Raktar, Dolgozo, Tarhely; the
        /// first empty one gets focus and nothing is saved. A complete header is written back,
        /// saved and switched to MEGTEKINT. In MEGTEKINT the save is skipped, and KodBeolvasClass
        /// opens in both cases.
        /// </summary>
        public override void Tovabb_Click(object sender, EventArgs e)
        {
            if (Statusz != statusz.MEGTEKINT)
            {
                if (string.IsNullOrEmpty(VisualControl.eiCombobox.Text))
                {
                    VisualControl.eiCombobox.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(VisualControl.Raktar.Text))
                {
                    VisualControl.Raktar.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(VisualControl.Dolgozo.Text))
                {
                    VisualControl.Dolgozo.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(VisualControl.Tarhely.Text))
                {
                    VisualControl.Tarhely.Focus();
                    return;
                }
                // EndEdit pushes the bound control values into the FEJ row. Without it, Update
                // would save stale data. On Mono EndEdit does not take them, so they are written
                // explicitly.
                foreach (Control c in new Control[] { VisualControl.eiCombobox, VisualControl.Raktar, VisualControl.Dolgozo, VisualControl.Tarhely }) c.DataBindings[0].WriteValue();
                VisualControl.bindingSource1.EndEdit();

                Program.Database.Update("FEJ");
                Statusz = statusz.MEGTEKINT;
            }

            // AddControl reuses the cached KodBeolvasClass instance after the first visit.
            Program.ControlManager.AddControl("Garmeno.Bolti.KodBeolvasClass");

        }

        /// <summary>
        /// Leaving MEGTEKINT through the setter re-enables the inputs for editing.
        /// </summary>
        public override void Egyeb2_Click(object sender, EventArgs e)
        {
            Statusz = statusz.MODOSIT;
        }

        /// <summary>
        /// The screen closes only when Lezar returns true; otherwise it stays open.
        /// </summary>
        public override void Egyeb_Click(object sender, EventArgs e)
        {
            LezarasClass lezaras = new LezarasClass();
            if (lezaras.Lezar(LezarasClass.filetipus.UKRTXT)) Program.ControlManager.CloseControl();
        }

        /// <summary>
        /// On showing, the item count is refreshed. TETELSZAM is saved only when Tarhely is filled
        /// and the stored value is null or differs: a stored 3 with 4 TETEL rows writes 4 and
        /// updates FEJ, while a stored 4 writes nothing.
        /// </summary>
        public override void VisibleChange(bool visible)
        {
            base.VisibleChange(visible);
            
            if (visible && VisualControl!=null)
            {
                VisualControl.Tetelszam.Text = tetelTable.Rows.Count.ToString();
                if (!string.IsNullOrEmpty(VisualControl.Tarhely.Text) && (VisualControl.bindingSource1.Current != null))
                    if ((VisualControl.bindingSource1.Current as DataRowView).Row["TETELSZAM"] == DBNull.Value || Convert.ToInt32((VisualControl.bindingSource1.Current as DataRowView).Row["TETELSZAM"]) != (tetelTable.Rows.Count))
                    {
                        (VisualControl.bindingSource1.Current as DataRowView).Row["TETELSZAM"] = tetelTable.Rows.Count;
                        VisualControl.bindingSource1.EndEdit();
                        Program.Database.Update("FEJ");
                    }
            }

            // The status text is set only when Program.bevren is "LEL". It adds Tarhely and EI
            // from the first FEJ row once a Tarhely exists.
            if (Program.bevren == "LEL")
            {
                if (Database.dbLogic.Ds.Tables["FEJ"].Rows.Count == 0 || Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TARHELY"] == DBNull.Value)
                    Program.ControlManager.SetStatusz("Leltár");
                else
                    Program.ControlManager.SetStatusz("Leltár Tárhely: " + Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TARHELY"])+" "+ Convert.ToString(Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["EI"]));
            }
        }

        /// <summary>
        /// Called once by AddControl at creation. VisualControl is set here, before Init and the
        /// Statusz setter use it.
        /// </summary>
        public override Base.BaseControl CreateVisualControl()
        {
            return VisualControl = (Garmeno.PDACommon.BoltLeltarfej)Program.ControlManager.CreateControl("BoltLeltarfej");
        }


        /// <summary>
        /// Fills only the empty inputs, using the LEL header with the highest ID, loaded into
        /// UTOLSOCSOMAG. Tarhely becomes the previous one plus one, so a previous 17 gives "18".
        /// Any exception ends the fill silently, and fields already set keep their values.
        /// </summary>
        public void Feltolt()
        {
            try
            {
                var last = Program.Database.ExecuteScalar("SELECT MAX(ID) FROM fej WHERE tipus='LEL'");
                if (last != null && Program.Database.Fill("UTOLSOCSOMAG", Convert.ToInt32(last)) > 0)
                {
                    if (string.IsNullOrEmpty(VisualControl.eiCombobox.Text))
                        (VisualControl.bindingSource1.Current as DataRowView).Row["EI"] = VisualControl.eiCombobox.SelectedValue =
                                                                                          Convert.ToString(Database.dbLogic.Ds.Tables["UTOLSOCSOMAG"].Rows[0]["EI"]);

                    if (string.IsNullOrEmpty(VisualControl.Dolgozo.Text))
                        (VisualControl.bindingSource1.Current as DataRowView).Row["DOLGOZO"] = VisualControl.Dolgozo.SelectedValue =
                                                                                          Convert.ToString(Database.dbLogic.Ds.Tables["UTOLSOCSOMAG"].Rows[0]["DOLGOZO"]);
                    if (string.IsNullOrEmpty(VisualControl.Raktar.Text))
                        (VisualControl.bindingSource1.Current as DataRowView).Row["RAKTAR"] = VisualControl.Raktar.SelectedValue =
                                                                                          Convert.ToString(Database.dbLogic.Ds.Tables["UTOLSOCSOMAG"].Rows[0]["RAKTAR"]);
                    if (string.IsNullOrEmpty(VisualControl.Tarhely.Text))
                        (VisualControl.bindingSource1.Current as DataRowView).Row["TARHELY"] = VisualControl.Tarhely.Text =
                            (Convert.ToInt32(Database.dbLogic.Ds.Tables["UTOLSOCSOMAG"].Rows[0]["TARHELY"]) + 1).ToString();

                    VisualControl.Tarhely.Focus();
                    VisualControl.Tarhely.SelectAll();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Bindings are cleared from the last index down, so entries dropped by the clearing do not
        /// shift those not yet visited. Clearing DataMember detaches FEJ until the next SetBinding
        /// sets it again.
        /// </summary>
        public override void OnClose()
        {
            for (int n = VisualControl.bindingSource1.CurrencyManager.Bindings.Count - 1; n >= 0; n--)
            {
                VisualControl.bindingSource1.CurrencyManager.Bindings[n].Control.DataBindings.Clear();
            }
            VisualControl.bindingSource1.Position = 0; // Mono fails to let go of a list whose position is past the first row
            VisualControl.bindingSource1.DataMember = string.Empty;
        }
        #endregion
    }
}
