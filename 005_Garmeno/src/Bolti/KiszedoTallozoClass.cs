/*
 * Lists the orders to pick from the KISZEDOFEJ table, showing only the GRIDOSZLOP column. The
 * chosen row's sorszam goes to KiszedoTetelTallozoClass as its first init parameter. The right
 * arrow, Enter and Tovább all open it; the left arrow goes back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.Database;
using Garmeno.PDACommon;

namespace Garmeno.Bolti
{
    /// <summary>
    /// Browser of the orders to pick (KISZEDOFEJ): Enter, the right arrow or Tovább opens the chosen
    /// order's items (KiszedoTetelTallozoClass), which closes the order through this list's current
    /// row.
    /// </summary>
    class KiszedoTallozoClass : BusinessObject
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
            VisualControl.Title = "Kiszedés";
            // On a screen taller than 400 pixels, the minimum row height is doubled.
            if (Screen.PrimaryScreen.WorkingArea.Height > 400)
                VisualControl.c1FlexGrid1.Rows.MinSize = VisualControl.c1FlexGrid1.Rows.MinSize * 2;
            return VisualControl;
        }

        public override void Init(BaseControl bc, object[] initparm)
        {
            // The picking tables exist only on SQL Anywhere (initClass): elsewhere the list stays empty.
            if (dbLogic.Ds.Tables["KISZEDOFEJ"] == null)
            {
                // The base Init still runs, but the binding source is not pointed at any table.
                base.Init(bc, initparm);
                return;
            }
            VisualControl.bindingSource1.DataSource = dbLogic.Ds;
            VisualControl.bindingSource1.DataMember = "KISZEDOFEJ";
            // Fill runs after binding, then ResetBindings rebuilds the grid columns, which is why
            // all of them are hidden before GRIDOSZLOP is shown.
            Program.Database.Fill("KISZEDOFEJ");
            VisualControl.bindingSource1.ResetBindings(false);
            for (int i = 0; i < VisualControl.c1FlexGrid1.Cols.Count; i++)
                VisualControl.c1FlexGrid1.Cols[i].Visible = false;
            VisualControl.c1FlexGrid1.Cols["GRIDOSZLOP"].Visible = true;
            VisualControl.c1FlexGrid1.Cols["GRIDOSZLOP"].Caption = "Rendelések";
            VisualControl.c1FlexGrid1.Redraw = true;
            base.Init(bc, initparm);
        }

        public void Megnyit()
        {
            if (VisualControl.bindingSource1.Current == null)
                return;
            // sorszam is converted to int, and the item screen receives it as initparm[0].
            Program.ControlManager.AddControl("Garmeno.Bolti.KiszedoTetelTallozoClass",
                new object[] { Convert.ToInt32((VisualControl.bindingSource1.Current as DataRowView).Row["sorszam"]) });
        }

        public override void Tovabb_Click(object sender, EventArgs e)
        {
            Megnyit();
        }

        public override void KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                e.Handled = true;
                Megnyit();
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
            // Only Enter is handled here. Unlike the keys in KeyDown, no key press reaches the
            // base handler.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                Megnyit();
            }
        }
    }
}
