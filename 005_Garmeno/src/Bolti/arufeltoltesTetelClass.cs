/*
 * Business object whose own code only creates its screen: it asks ControlManager for the
 * ArufeltoltesTetel control and keeps it, typed, in VisualControl.
 */
using Garmeno.Base;
using System.Windows.Forms;

namespace Garmeno.Bolti
{
    class ArufeltoltesTetelClass : BusinessObject
    {

        private PDACommon.ArufeltoltesTetel visualcontrol=null;
        #region publikusmetodusok

        public ArufeltoltesTetelClass()
        {

        }
        #endregion
        #region property

        public PDACommon.ArufeltoltesTetel VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value;}
        }




        #endregion

        #region Override

        public override Base.BaseControl CreateVisualControl()
        {
            return VisualControl = (Garmeno.PDACommon.ArufeltoltesTetel)Program.ControlManager.CreateControl("ArufeltoltesTetel");
        }

        #endregion
    }
}
