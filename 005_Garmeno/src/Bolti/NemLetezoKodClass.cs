/*
 * Creates a new TETEL row for a code passed in by the caller and lets the user enter its text and
 * quantity before saving. Init appends the row to the shared dataset and fills its keys and
 * defaults from the first FEJ row and initparm[0]. Enter moves focus from Szoveg to Mennyiseg,
 * then finishes through Tovabb_Click, which saves TETEL and closes the control. Init works through
 * the binding source that SetBinding points at TETEL.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Garmeno.PDACommon;

namespace Garmeno.Bolti
{
	class NemLetezoKodClass : Garmeno.Base.BusinessObject
	{
        private NemLetezoKod visualcontrol;

        public NemLetezoKodClass()
        { 
        
        }
        public NemLetezoKod VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        public override Garmeno.Base.BaseControl CreateVisualControl()
        {
            // The created control is also stored in VisualControl, which every other method reads.
            return VisualControl = (NemLetezoKod)Program.ControlManager.CreateControl("NemLetezoKod"); 
        }

        public override void Init(Garmeno.Base.BaseControl bc, object[] initparm)
        {
			VisualControl.bindingSource1.AddNew();
			VisualControl.bindingSource1.Position = VisualControl.bindingSource1.Count - 1; // the new row; Mono's AddNew leaves the position on the old one
			DataRowView dr = VisualControl.bindingSource1.Current as DataRowView;
            dr.Row["ID"] = Program.Database.GetNextID("TETEL");
            // Only FEJ row 0 is read, so FEJ needs at least one row or this line throws.
            dr.Row["FEJ_ID"] = Convert.ToInt32(Garmeno.Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);
            dr.Row["AZON_KOD"] = Convert.ToString(initparm[0]);
            dr.Row["DOBOZ"] = Convert.ToString(Garmeno.Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TARHELY"]);
            dr.Row["BONTHATO"] = Convert.ToString(Garmeno.Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["EI"]);
            // Refreshes the bound text boxes so they show the values written straight into the row
            // above.
            VisualControl.bindingSource1.ResetBindings(false);
        }

        public override void KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                 // Marking Enter as handled keeps the carriage return out of the focused text box;
                 // Enter in Kod does nothing else.
                 e.Handled = true;
                 if (VisualControl.Szoveg.Focused)
                     VisualControl.Mennyiseg.Focus();
                 else
                     if (VisualControl.Mennyiseg.Focused)
                         Tovabb_Click(null, null);  
            }
        }

        public override void Tovabb_Click(object sender, EventArgs e)
        {
			// EndEdit must come before Update, otherwise pending edits in the text boxes are not
			// in the row that gets saved; on Mono ending the edit does not take them, so they are
			// written explicitly.
			foreach (System.Windows.Forms.Control c in new System.Windows.Forms.Control[] { VisualControl.Kod, VisualControl.Szoveg, VisualControl.Mennyiseg }) c.DataBindings[0].WriteValue();
			VisualControl.bindingSource1.EndEdit();
		    Program.Database.Update("TETEL");
			Program.ControlManager.CloseControl();
        }

        public override void SetBinding()
        {
            VisualControl.bindingSource1.DataSource = Garmeno.Database.dbLogic.Ds; 
            VisualControl.bindingSource1.DataMember = "TETEL";
            // Tovabb_Click writes each box through DataBindings[0], so these must stay the first
            // binding on each control.
            VisualControl.Kod.DataBindings.Add("Text", VisualControl.bindingSource1, "AZON_KOD");
            VisualControl.Szoveg.DataBindings.Add("Text", VisualControl.bindingSource1, "SZALLCO");
            VisualControl.Mennyiseg.DataBindings.Add("Text", VisualControl.bindingSource1, "MENNYISEG");
        }
    }
}
