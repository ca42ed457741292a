/*
 * Runs the header screen for a "FELT" document, either reloading an existing FEJ row and its TETEL
 * items by the id passed to Init, or emptying both tables and starting a new header row.
 * SetBinding ties the binding source to FEJ and the note box to MEGRENDELES, and Init depends on
 * that source to reach the current row. Tovabb_Click commits and saves the header, closes this
 * screen and opens ArufeltoltesTetelTallozoClass. VisibleChange keeps the first header's TETELSZAM
 * equal to the number of TETEL rows and saves it.
 */
using System;

using Garmeno.Base;
using Garmeno.PDACommon;
using Garmeno.Database;
using System.Data;


namespace Garmeno.Bolti
{
    class ArufeltoltesFejClass : BusinessObject
    {
        private DataTable raktarTable;
        private DataTable fejTable;
        private DataTable tetelTable;

        private ArufeltoltesFej visualcontrol;

        public ArufeltoltesFejClass()
        {
            // Both fields reference tables of the shared dbLogic data set, so fills and clears
            // made through Program.Database are seen here as well.
            fejTable = dbLogic.Ds.Tables["FEJ"];
            tetelTable = dbLogic.Ds.Tables["TETEL"];
        }

        public Garmeno.PDACommon.ArufeltoltesFej VisualControl
        {
            get
            {
                return visualcontrol;
            }
            set
            {
                visualcontrol = value;
            }
        }

        public override BaseControl CreateVisualControl()
        {
            return VisualControl = (ArufeltoltesFej)Program.ControlManager.CreateControl("ArufeltoltesFej");
        }

        public override void Init(BaseControl bc, object[] initparm)
        {
            VisualControl.txtMegjegyzes.Text = string.Empty;

            // With an argument, initparm[0] is the header id; it is cast to int for the TETEL
            // fill, so it must be a boxed int or the cast throws. The note stays locked until
            // Egyeb_Click.
            if (initparm != null && initparm.Length > 0)
            {
                VisualControl.egyebButton.Visible = true;
                Program.Database.Fill("FEJ", "x", initparm[0]);
                Program.Database.Fill("TETEL", (int)initparm[0]);
                VisualControl.bindingSource1.ResetBindings(true);
                VisualControl.txtMegjegyzes.Enabled = false;
            }
            else
            {
                // Without an argument, both tables are emptied so the new header is the only FEJ
                // row, which VisibleChange later reads as Rows[0].
                tetelTable.Clear();
                fejTable.Clear();

                VisualControl.txtMegjegyzes.Enabled = true;
                VisualControl.bindingSource1.AddNew();
                VisualControl.bindingSource1.Position = VisualControl.bindingSource1.Count - 1; // the new row; Mono's AddNew leaves the position on the old one
                VisualControl.txtMegjegyzes.Text = string.Empty;

                (VisualControl.bindingSource1.Current as DataRowView).Row["ID"] = Program.Database.GetNextID("FEJ");
                (VisualControl.bindingSource1.Current as DataRowView).Row["NYITAS_DATUMA"] = DateTime.Now;
                (VisualControl.bindingSource1.Current as DataRowView).Row["DATUM"] = DateTime.Now;
                (VisualControl.bindingSource1.Current as DataRowView).Row["TIPUS"] = "FELT";
                (VisualControl.bindingSource1.Current as DataRowView).Row["PDA_KOD"] = PDAInfo.GetDeviceID();
                (VisualControl.bindingSource1.Current as DataRowView).Row["FEJAZONOSITO"] = Guid.NewGuid().ToString();
                (VisualControl.bindingSource1.Current as DataRowView).Row["DOLGOZO"] = Program.DolgozoKod;

                VisualControl.egyebButton.Visible = false;
                // EndEdit commits the default values into FEJ before the controls are refreshed
                // from it.
                VisualControl.bindingSource1.EndEdit();
                VisualControl.bindingSource1.ResetBindings(true);
            }
            // DATUM must hold a DateTime in both branches, or the cast throws; it is shown as
            // year.month.day hours:minutes.
            VisualControl.txtDatum.Text = ((DateTime)(VisualControl.bindingSource1.Current as DataRowView).Row["DATUM"]).ToString("yyyy.MM.dd HH:mm");

        }

        public override void VisibleChange(bool visible)
        {
            // The visible flag is not checked, so this runs on both show and hide; with 3 TETEL
            // rows, TETELSZAM becomes 3 and FEJ is saved.
            if (fejTable.Rows.Count > 0)
            {
                fejTable.Rows[0]["TETELSZAM"] = tetelTable.Rows.Count;
                Program.Database.Update("FEJ");
            }
        }

        /// <summary>
        /// Unlocks the note of a loaded header; the button comes back only when Init loads a header
        /// again.
        /// </summary>
        public override void Egyeb_Click(object sender, EventArgs e)
        {
            VisualControl.txtMegjegyzes.Enabled = true;
            VisualControl.egyebButton.Visible = false;
        }

        public override void SetBinding()
        {
            // The null check stops the note binding from being added a second time when SetBinding
            // runs again.
            if (VisualControl.bindingSource1.DataSource == null)
            {
                VisualControl.bindingSource1.DataSource = dbLogic.Ds;
                VisualControl.bindingSource1.DataMember = "FEJ";
                VisualControl.txtMegjegyzes.DataBindings.Add("Text", VisualControl.bindingSource1, "MEGRENDELES");
            }
        }

        public override void Tovabb_Click(object sender, EventArgs e)
        {
            // The header is committed and saved before this screen closes and the item browser
            // opens. The note is written explicitly, as ending the edit does not take it on Mono.
            VisualControl.txtMegjegyzes.DataBindings[0].WriteValue();
            // The header is saved and this screen closed before the item browser is added.
            VisualControl.bindingSource1.EndEdit();
            Program.Database.Update("FEJ");
            Program.ControlManager.CloseControl();

            Program.ControlManager.AddControl("Garmeno.Bolti.ArufeltoltesTetelTallozoClass");
        }
    }
}
