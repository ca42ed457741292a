using System;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.Database;
using Garmeno.PDACommon;

namespace Garmeno.Bolti
{
    /// <summary>
    /// Recipe of the chosen order item (RECEPTVONALKOD, filled by the item list before opening):
    /// the components to pick; Tovább or Enter goes on to the item's picked quantity.
    /// </summary>
    class KiszedoRecepturaClass : BusinessObject
    {
        private tetelTallozo visualcontrol;

        public tetelTallozo VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        public override BaseControl CreateVisualControl()
        {
            VisualControl = (tetelTallozo)Program.ControlManager.CreateControl("tetelTallozo");
            VisualControl.Title = "Receptúra";
            return VisualControl;
        }

        public override void SetBinding()
        {
            VisualControl.bindingSource1.DataSource = dbLogic.Ds;
            VisualControl.bindingSource1.DataMember = "RECEPTVONALKOD";
            VisualControl.bindingSource1.ResetBindings(false);
            for (int i = 0; i < VisualControl.c1FlexGrid1.Cols.Count; i++)
                VisualControl.c1FlexGrid1.Cols[i].Visible = false;
            VisualControl.c1FlexGrid1.Cols["GRIDOSZLOP"].Visible = true;
            VisualControl.c1FlexGrid1.Cols["GRIDOSZLOP"].Caption = "Összetevők";
            VisualControl.c1FlexGrid1.Redraw = true;
            base.SetBinding();
        }

        /// <summary>
        /// Closes the recipe and opens the picked quantity of the item chosen in the item list.
        /// </summary>
        public override void Tovabb_Click(object sender, EventArgs e)
        {
            Program.ControlManager.CloseControl();
            (Program.ControlManager.CurrentControl.Business as KiszedoTetelTallozoClass).TetelClass();
        }

        public override void KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                Tovabb_Click(null, null);
            }
            base.KeyPress(sender, e);
        }
    }
}
