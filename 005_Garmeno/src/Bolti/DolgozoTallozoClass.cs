/*
 * Lets the user pick an employee from the DOLGOZO table before a document, with the grid showing
 * only the NEV column. Tovább, the right arrow or Enter stores the chosen row's KOD in
 * Program.DolgozoKod and closes this screen. If a follow-up screen name was given, that screen
 * opens next.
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
    /// Employee check-in before a document: the chosen employee (DOLGOZO) becomes
    /// Program.DolgozoKod, then this screen closes and the screen named in initparm[0] opens.
    /// </summary>
    class DolgozoTallozoClass : BusinessObject
    {
        private tetelTallozo visualcontrol;
        private string kovetkezo;

        public tetelTallozo VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        public override BaseControl CreateVisualControl()
        {
            VisualControl = (tetelTallozo)Program.ControlManager.CreateControl("tetelTallozo");
            VisualControl.Title = "Dolgozó";
            return VisualControl;
        }

        public override void Init(BaseControl bc, object[] initparm)
        {
            // The first init parameter names the screen to open afterwards. A null or empty array
            // leaves it null, and then nothing opens after the close.
            kovetkezo = initparm != null && initparm.Length > 0 ? Convert.ToString(initparm[0]) : null;
            // DOLGOZO is bound here but not filled, so the list shows whatever rows the shared
            // data set already holds.
            VisualControl.bindingSource1.DataSource = dbLogic.Ds;
            VisualControl.bindingSource1.DataMember = "DOLGOZO";
            VisualControl.bindingSource1.ResetBindings(false);
            // All columns are hidden first, so only the name column remains visible.
            for (int i = 0; i < VisualControl.c1FlexGrid1.Cols.Count; i++)
                VisualControl.c1FlexGrid1.Cols[i].Visible = false;
            VisualControl.c1FlexGrid1.Cols["NEV"].Visible = true;
            VisualControl.c1FlexGrid1.Cols["NEV"].Caption = "Dolgozók";
            VisualControl.c1FlexGrid1.Rows.MinSize = 30;
            VisualControl.c1FlexGrid1.Redraw = true;
            base.Init(bc, initparm);
        }

        public override void Tovabb_Click(object sender, EventArgs e)
        {
            // An empty list only shows a message, and DolgozoKod keeps its previous value.
            if (VisualControl.bindingSource1.Current == null)
            {
                MessageClass.ShowMessage("Nincs dolgozó!");
                return;
            }
            Program.DolgozoKod = Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["KOD"]);
            // Closing first means this screen is no longer open when the follow-up is added.
            Program.ControlManager.CloseControl();
            if (!string.IsNullOrEmpty(kovetkezo))
                Program.ControlManager.AddControl(kovetkezo);
        }

        public override void KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                e.Handled = true;
                Tovabb_Click(null, null);
            }
            else
                base.KeyDown(sender, e);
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
