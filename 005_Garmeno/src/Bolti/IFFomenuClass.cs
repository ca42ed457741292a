/*
 * Main-menu business object. It creates the IFFomenu visual control through Program.ControlManager
 * and keeps it in VisualControl. Digit keys and barcode scans open other screens, which are named
 * by class string. Key 1 opens IFRogzitoClass with the argument "LEL", key 3 opens BiztallozoClass
 * and key 0 opens Base.Cimke. A scanned barcode also opens Cimke and hands the code to it.
 */
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using Garmeno.Base;
using Garmeno.Properties;

namespace Garmeno.Bolti
{
    class IFFomenuClass : Base.BusinessObject
    {
        PDACommon.IFFomenu visualcontrol;

        public PDACommon.IFFomenu VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public IFFomenuClass()
            : base()
        {
        }

        public void Rogzit()
        {
            Program.ControlManager.AddControl("Garmeno.Bolti.IFRogzitoClass", new object[] { "LEL" });
        }

        public void Bizonylatok()
        {
            Program.ControlManager.AddControl("Garmeno.Bolti.BiztallozoClass");
        }

        public override BaseControl CreateVisualControl()
        {
            return VisualControl = (PDACommon.IFFomenu)Program.ControlManager.CreateControl("IFFomenu");
        }

        public void Cimke()
        {
            Program.ControlManager.AddControl("Garmeno.Base.Cimke");
        }

        public override void KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // A digit character's code equals the Keys value of its top-row key ('1' is 49, the
            // same as Keys.D1), so these tests match digit key presses; base.KeyDown runs whether
            // or not one matched.
            if (e.KeyCode == (System.Windows.Forms.Keys)((int)'1'))
                Rogzit();
            else if (e.KeyCode == (System.Windows.Forms.Keys)((int)'3'))
                Bizonylatok();
            else if (e.KeyCode == (System.Windows.Forms.Keys)((int)'0'))
                Cimke();

            base.KeyDown(sender, e);
        }

        /// <summary>
        /// Scanning from the menu opens the Cimke screen first, then passes the code to its
        /// business object.
        /// </summary>
        public override void BarcodeRead(string barcode)
        {
            (Program.ControlManager.AddControl("Garmeno.Base.Cimke").Business as Base.Cimke).BarcodeRead(barcode);
        }
    }
}
