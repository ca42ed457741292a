using System;
using System.Data;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.Database;
using Garmeno.PDACommon;

namespace Garmeno.Bolti
{
    /// <summary>
    /// Serial numbers of one item (GYSZAMTALLOZO, the tetel_sars rows of the item passed as the
    /// binding source of its line in initparm[0]). Új adds a number on the entry screen
    /// (GyszamRogzitoClass), Enter edits the chosen one, Töröl deletes it; Vissza closes this
    /// list and the item screen under it.
    /// </summary>
    class GyszamTallozoClass : BusinessObject
    {
        private tetelTallozo visualcontrol;
        private DataRow tetelRow;

        public tetelTallozo VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        public override BaseControl CreateVisualControl()
        {
            VisualControl = (tetelTallozo)Program.ControlManager.CreateControl("tetelTallozo");
            VisualControl.Title = "Gyári számok";
            VisualControl.Tovabb.Text = "Új";
            VisualControl.egyeb2Button.Text = "Töröl";
            VisualControl.egyeb2Button.Visible = true;
            return VisualControl;
        }

        public override void Init(BaseControl bc, object[] initparm)
        {
            tetelRow = ((initparm[0] as BindingSource).Current as DataRowView).Row;
            VisualControl.bindingSource1.DataSource = dbLogic.Ds;
            VisualControl.bindingSource1.DataMember = "GYSZAMTALLOZO";
            Program.Database.Fill("GYSZAMTALLOZO", Convert.ToInt32(tetelRow["ID"]));
            SetGridColumns();
            base.Init(bc, initparm);
        }

        private void SetGridColumns()
        {
            VisualControl.bindingSource1.ResetBindings(false);
            for (int i = 0; i < VisualControl.c1FlexGrid1.Cols.Count; i++)
                VisualControl.c1FlexGrid1.Cols[i].Visible = false;
            VisualControl.c1FlexGrid1.Cols["SARS"].Visible = true;
            VisualControl.c1FlexGrid1.Cols["SARS"].Caption = "Gyári számok";
            VisualControl.c1FlexGrid1.Rows.MinSize = 30;
            VisualControl.c1FlexGrid1.Redraw = true;
        }

        public override void VisibleChange(bool visible)
        {
            // A number left unsaved on the entry screen is dropped on return.
            if (visible && VisualControl != null && VisualControl.bindingSource1.DataSource != null)
            {
                VisualControl.bindingSource1.CancelEdit();
                SetGridColumns();
            }
            base.VisibleChange(visible);
        }

        /// <summary>
        /// Új: a new serial number row for the item, then its entry screen.
        /// </summary>
        public override void Tovabb_Click(object sender, EventArgs e)
        {
            VisualControl.bindingSource1.AddNew();
            VisualControl.bindingSource1.Position = VisualControl.bindingSource1.Count - 1; // the new row; Mono's AddNew leaves the position on the old one
            DataRow r = (VisualControl.bindingSource1.Current as DataRowView).Row;
            r["ID"] = Program.Database.GetNextID("TETEL_SARS");
            r["TETEL_ID"] = tetelRow["ID"];
            r["CIKK"] = CikkId();
            r["MENNYISEG"] = 1;
            Program.ControlManager.AddControl("Garmeno.Bolti.GyszamRogzitoClass", new object[] { VisualControl.bindingSource1 });
        }

        /// <summary>
        /// The article id of the item; a line recorded in this session has no joined CIKKID yet.
        /// </summary>
        private object CikkId()
        {
            if (tetelRow["CIKKID"] != DBNull.Value)
                return tetelRow["CIKKID"];
            Program.Database.Open();
            try
            {
                using (IDbCommand cmd = Program.Database.CreateCommand("SELECT id FROM cikk WHERE cikkszam=@cikkszam"))
                {
                    cmd.Parameters.Add(Program.Database.AddParameter("@cikkszam", tetelRow["CIKKSZAM"]));
                    object id = cmd.ExecuteScalar();
                    return id ?? DBNull.Value;
                }
            }
            finally
            {
                Program.Database.Close();
            }
        }

        public void Modosit()
        {
            if (VisualControl.bindingSource1.Current != null)
                Program.ControlManager.AddControl("Garmeno.Bolti.GyszamRogzitoClass", new object[] { VisualControl.bindingSource1 });
        }

        /// <summary>
        /// Töröl: deletes the chosen serial number.
        /// </summary>
        public override void Egyeb2_Click(object sender, EventArgs e)
        {
            if (VisualControl.bindingSource1.Current == null)
                return;
            if (MessageClass.ShowMessage("Biztosan törli ezt a gyári számot?", "TÖRLÉS", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                VisualControl.bindingSource1.RemoveCurrent();
                Program.Database.Update("GYSZAMTALLOZO");
            }
        }

        /// <summary>
        /// Closes this list and the item screen under it, as the item extras screen does.
        /// </summary>
        public override void Vissza_Click(object sender, EventArgs e)
        {
            Program.ControlManager.CloseControl(false);
            Program.ControlManager.CloseControl(true);
        }

        public override void KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                Modosit();
            }
            base.KeyPress(sender, e);
        }
    }
}
