/*
 * Business object for the NincsTerero screen: it fetches its control from the control manager,
 * keeps it in a typed property hiding the base one, and ignores back clicks.
 */
using System;
using Garmeno.Base;

namespace Garmeno.Base
{
    public class NincsTereroClass : BusinessObject
    {        
        Garmeno.PDACommon.NincsTerero visualcontrol;
        public new Garmeno.PDACommon.NincsTerero VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        public override BaseControl CreateVisualControl()
        {
            return VisualControl = Program.ControlManager.CreateControl("NincsTerero") as Garmeno.PDACommon.NincsTerero;
        }
        public override void Vissza_Click(object sender, EventArgs e)
        {
        }
    }
}
