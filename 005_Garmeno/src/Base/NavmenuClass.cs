/*
 * Business object for the navigation menu: it creates the Navmenu control, reacts to visibility
 * changes and maps number keys to other screens. Digits 7, 5, 3 and 9 open ParameterClass, the
 * control named by the navfomenu parameter, SystemInfoClass and TorzsInfoClass through
 * Program.ControlManager.AddControl, each only while LicenseClass reports a valid license. Left
 * asks for confirmation before closing the main form.
 */
using System;
using System.Resources;
using System.Windows.Forms;

using Garmeno.Base;
using Garmeno.Base.JSONClass;
using Garmeno.PDACommon;

using XmlUtils.XmlControl;

namespace Garmeno.Base
{
    class NavmenuClass : BusinessObject
    {
        private Navmenu visualcontrol = null;
        public Navmenu VisualControl { get { return visualcontrol; } set { visualcontrol = value; } }
        
        public NavmenuClass()
        {
        }

        public override BaseControl CreateVisualControl()
        {
            // Stores the created control so VisibleChange can reach its timer and label.
            return VisualControl = (Navmenu)Program.ControlManager.CreateControl("Navmenu");
        }

        /// <summary>
        /// Clears the status line and runs the control's timer only while the menu is visible. On
        /// showing, it reveals labelAktival when the license is not valid.
        /// </summary>
        public override void VisibleChange(bool visible)
        {
            Program.ControlManager.SetStatusz(null);
            visualcontrol.timer1.Enabled = visible;
            if (visible)
                visualcontrol.labelAktival.Visible = !LicenseClass.isValidLicense();
            base.VisibleChange(visible);
        }

        /// <summary>
        /// Exits only when the kilephet parameter allows it and the user answers Yes. The parameter
        /// is checked first, so no question appears when exiting is not allowed.
        /// </summary>
        public override void Vissza_Click(object sender, EventArgs e)
        {
            if (Garmeno.Parameter.Instance.kilephet && MessageClass.ShowMessage("Biztosan kilép a programból?", "Kilépés", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ControlManager.MainForm.Close();
			}
        }

        /// <summary>
        /// The target control name comes from the navfomenu parameter rather than a fixed class
        /// name.
        /// </summary>
        public void Fomenu()
        {
            if (LicenseClass.isValidLicense())
                Program.ControlManager.AddControl(Garmeno.Parameter.Instance.navfomenu);
        }

        public void Parameter()
        {
            if (LicenseClass.isValidLicense())
                Program.ControlManager.AddControl("Garmeno.Base.ParameterClass");
        }

        public void SystemInfo()
        {
            if (LicenseClass.isValidLicense())
                Program.ControlManager.AddControl("Garmeno.Base.SystemInfoClass");
        }

        public void Torzs()
        {
            if (LicenseClass.isValidLicense())
                Program.ControlManager.AddControl("Garmeno.Base.TorzsInfoClass");
        }

        /// <summary>
        /// Handled digit keys are not passed to the base class. Left calls Vissza_Click without
        /// marking the key handled or forwarding it, and other keys reach the base only if nothing
        /// has marked them handled.
        /// </summary>
        public override void KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.D7:
                    e.Handled = true;
                    Parameter();
                    break;
                case System.Windows.Forms.Keys.D5:
                    e.Handled = true;
                    this.Fomenu();
                    break;
                case System.Windows.Forms.Keys.D3:
                    e.Handled = true;
                    this.SystemInfo();
                    break;
                case System.Windows.Forms.Keys.D9:
                    e.Handled = true;
                    this.Torzs();
                    break;
                case System.Windows.Forms.Keys.Left:
                    Vissza_Click(null, null);
                    break;
                default:
                    if(!e.Handled)
                        base.KeyDown(sender, e);
                    break;
            }
        }
    }
}
