using System;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.PDACommon;

namespace Garmeno.Bolti
{
    /// <summary>
    /// Picker of the stock movement type (EgyebMozgasTipus): the chosen type becomes Program.bevren
    /// and the movement package (EgyebMozgasClass) opens for it. Digits 1-8 choose as the buttons do.
    /// </summary>
    class EgyebMozgasTipusClass : BusinessObject
    {
        private static readonly string[] tipusok = { "ATEL", "ATTA", "ATST", "SELE", "KALO", "EGYC", "EGYNS", "ATVTA" };

        EgyebMozgasTipus visualcontrol;

        public EgyebMozgasTipus VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        public override BaseControl CreateVisualControl()
        {
            VisualControl = (EgyebMozgasTipus)Program.ControlManager.CreateControl("EgyebMozgasTipus");
            VisualControl.Title = "Mozgás típusa";
            return VisualControl;
        }

        public void TipusValaszt(string tipus)
        {
            Program.bevren = tipus;
            Program.ControlManager.AddControl("Garmeno.Bolti.EgyebMozgasClass");
        }

        public override void VisibleChange(bool visible)
        {
            // Returning here drops the header and items of the movement just closed, as the main
            // menus do, so the next type starts a new package.
            if (visible)
            {
                Garmeno.Database.dbLogic.Ds.Tables["FEJ"].Rows.Clear();
                Garmeno.Database.dbLogic.Ds.Tables["TETEL"].Rows.Clear();
            }
            base.VisibleChange(visible);
        }

        public override void KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode >= Keys.D1 && e.KeyCode <= Keys.D8)
            {
                e.Handled = true;
                TipusValaszt(tipusok[e.KeyCode - Keys.D1]);
            }
            else
                base.KeyDown(sender, e);
        }
    }
}
