using System;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.PDACommon;

namespace Garmeno.Tallozo
{
    /// <summary>
    /// Search screen for articles ("cikk") or partners ("partner"): the operator types part of the
    /// name, the hit count follows, and the browser (TallozoClass) opens on few enough hits or on
    /// Tovább. The document screen that asked (fej) gets the chosen row.
    /// </summary>
    public class KeresesClass : BusinessObject
    {
        private ucKereses visualcontrol;

        public ucKereses VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        public override BaseControl CreateVisualControl()
        {
            VisualControl = (ucKereses)Program.ControlManager.CreateControl("ucKereses");
            VisualControl.Title = "Keresés";
            return VisualControl;
        }

        /// <summary>
        /// tabla is "cikk" or "partner"; fej is the screen the choice goes back to.
        /// </summary>
        public void KeresesClass2(string tabla, BusinessObject fej)
        {
            VisualControl.ucKereses2(tabla, fej);
        }

        public override void Tovabb_Click(object sender, EventArgs e)
        {
            VisualControl.inputPanel1.Enabled = false;
            VisualControl.Tallozo();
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

        public override void Vissza_Click(object sender, EventArgs e)
        {
            VisualControl.inputPanel1.Enabled = false;
            VisualControl.ucClose();
            base.Vissza_Click(sender, e);
        }
    }
}
