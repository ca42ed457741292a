using System;
using Garmeno.Base;

namespace Garmeno.Base
{
    public class NincsTereroClass : BusinessObject
    {        
        Garmeno.PDACommon.NincsTerero cv;
        public new Garmeno.PDACommon.NincsTerero VisualControl
        {
            get { return cv; }
            set { cv = value; }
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
