using System;
using System.Data;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.Database;
using Garmeno.PDACommon;

namespace Garmeno.Bolti
{
    /// <summary>
    /// Browser of the recorded items of the open document (TETEL, shown by GRIDOSZLOP). Enter, the
    /// right arrow or Tovább opens the chosen item on its entry screen: order lines for goods
    /// receipt and orders, counting lines for the other documents.
    /// </summary>
    class TetelTallozoClass : BusinessObject
    {
        private tetelTallozo visualcontrol;

        public tetelTallozo VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        public override BaseControl CreateVisualControl()
        {
            return VisualControl = (tetelTallozo)Program.ControlManager.CreateControl("tetelTallozo");
        }

        public override void SetBinding()
        {
            VisualControl.bindingSource1.DataSource = dbLogic.Ds;
            VisualControl.bindingSource1.DataMember = "TETEL";
            // A filter is set by the caller after opening, so each opening starts with all items.
            VisualControl.bindingSource1.Filter = string.Empty;
            SetGridColumns();
            base.SetBinding();
        }

        private void SetGridColumns()
        {
            VisualControl.bindingSource1.ResetBindings(false);
            for (int i = 0; i < VisualControl.c1FlexGrid1.Cols.Count; i++)
                VisualControl.c1FlexGrid1.Cols[i].Visible = false;
            VisualControl.c1FlexGrid1.Cols["GRIDOSZLOP"].Visible = true;
            VisualControl.c1FlexGrid1.Cols["GRIDOSZLOP"].Caption = "Tételek";
            VisualControl.c1FlexGrid1.Redraw = true;
        }

        public override void VisibleChange(bool visible)
        {
            if (visible && VisualControl != null)
                SetGridColumns();
            base.VisibleChange(visible);
        }

        /// <summary>
        /// The item screens take the row's index in the TETEL table, which a filter here does not
        /// change.
        /// </summary>
        public void Modosit()
        {
            if (VisualControl.bindingSource1.Current == null)
                return;
            int index = dbLogic.Ds.Tables["TETEL"].Rows.IndexOf((VisualControl.bindingSource1.Current as DataRowView).Row);
            string tipus = dbLogic.Ds.Tables["FEJ"].Rows.Count > 0 ? Convert.ToString(dbLogic.Ds.Tables["FEJ"].Rows[0]["TIPUS"]) : Program.bevren;
            if (tipus == "BEV" || tipus == "REN")
                Program.ControlManager.AddControl("Garmeno.Bolti.RendTetelClass", new object[] { index });
            else
                Program.ControlManager.AddControl("Garmeno.Bolti.LeltarTetelClass", new object[] { index });
        }

        public override void Tovabb_Click(object sender, EventArgs e)
        {
            Modosit();
        }

        public override void KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                e.Handled = true;
                Modosit();
            }
            else if (e.KeyCode == Keys.Left)
            {
                e.Handled = true;
                Vissza_Click(null, null);
            }
            else
                base.KeyDown(sender, e);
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
