/*
 * Edits the picked quantity of one KISZEDOTETEL row. The labels show the name, ordered quantity
 * and unit, and the Mennyiseg box is bound to KISZEDO. Init moves the shared binding source to the
 * row index passed in and focuses the box. Tovább checks the text, writes it into the row, saves
 * the table and closes; Vissza cancels the edit first.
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
    /// Picked quantity of one order item: initparm[0] is the item's row index in KISZEDOTETEL;
    /// Tovább or Enter stores the quantity (KISZEDO) and returns to the item list.
    /// </summary>
    class KiszedoTetelClass : BusinessObject
    {
        private KiszedoTetel visualcontrol;

        public KiszedoTetel VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        public override BaseControl CreateVisualControl()
        {
            return VisualControl = (KiszedoTetel)Program.ControlManager.CreateControl("KiszedoTetel");
        }

        public override void SetBinding()
        {
            // Bound once: the cached screen keeps its bindings between openings.
            if (VisualControl.bindingSource1.DataSource == null)
            {
                VisualControl.bindingSource1.DataSource = dbLogic.Ds;
                VisualControl.bindingSource1.DataMember = "KISZEDOTETEL";
                VisualControl.Cikknev.DataBindings.Add("Text", VisualControl.bindingSource1, "NEV");
                VisualControl.Rendelt.DataBindings.Add("Text", VisualControl.bindingSource1, "MENNYISEG");
                VisualControl.MELabel.DataBindings.Add("Text", VisualControl.bindingSource1, "ME");
                VisualControl.Mennyiseg.DataBindings.Add("Text", VisualControl.bindingSource1, "KISZEDO");
            }
            base.SetBinding();
        }

        public override void Init(BaseControl bc, object[] initparm)
        {
            VisualControl.bindingSource1.ResetBindings(false);
            // initparm[0] must be present and be a valid row index in the bound KISZEDOTETEL list.
            // Setting Position selects the row that all four bound controls show.
            VisualControl.bindingSource1.Position = Convert.ToInt32(initparm[0]);
            VisualControl.Mennyiseg.Focus();
            VisualControl.Mennyiseg.SelectAll();
            base.Init(bc, initparm);
        }

        public override void Tovabb_Click(object sender, EventArgs e)
        {
            decimal menny;
            // The text must parse as a decimal in the current culture and be zero or more. Input
            // such as -1 or "abc" keeps the screen open with the text selected.
            if (!decimal.TryParse(VisualControl.Mennyiseg.Text, out menny) || menny < 0)
            {
                MessageClass.ShowMessage("Hibás mennyiség!");
                VisualControl.Mennyiseg.SelectAll();
                return;
            }
            // WriteValue pushes the box text into the KISZEDO column now, EndEdit commits the row,
            // and Update then sends the table's changes to the database.
            VisualControl.Mennyiseg.DataBindings[0].WriteValue();
            VisualControl.bindingSource1.EndEdit();
            Program.Database.Update("KISZEDOTETEL");
            Program.ControlManager.CloseControl();
        }

        public override void Vissza_Click(object sender, EventArgs e)
        {
            // Discards the uncommitted row edit, so a quantity that was typed but not confirmed is
            // not kept.
            VisualControl.bindingSource1.CancelEdit();
            base.Vissza_Click(sender, e);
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
