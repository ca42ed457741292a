using System;
using System.Data;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.Database;
using Garmeno.PDACommon;

namespace Garmeno.Bolti
{
    /// <summary>
    /// Item browser of a restocking document (TETEL, shown by FELTOSZLOP): Új tétel scans items,
    /// Enter opens the chosen item, Töröl deletes it; the radio buttons set the order.
    /// </summary>
    class ArufeltoltesTetelTallozoClass : BusinessObject
    {
        private ArufeltoltesTetelTallozo visualcontrol;

        public ArufeltoltesTetelTallozo VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        public override BaseControl CreateVisualControl()
        {
            VisualControl = (ArufeltoltesTetelTallozo)Program.ControlManager.CreateControl("ArufeltoltesTetelTallozo");
            VisualControl.Title = "Árufeltöltés tételei";
            return VisualControl;
        }

        public override void SetBinding()
        {
            VisualControl.bindingSource1.DataSource = dbLogic.Ds;
            VisualControl.bindingSource1.DataMember = "TETEL";
            SetGridColumns();
            base.SetBinding();
        }

        private void SetGridColumns()
        {
            VisualControl.bindingSource1.ResetBindings(false);
            for (int i = 0; i < VisualControl.prGrid1.Cols.Count; i++)
                VisualControl.prGrid1.Cols[i].Visible = false;
            VisualControl.prGrid1.Cols["FELTOSZLOP"].Visible = true;
            VisualControl.prGrid1.Cols["FELTOSZLOP"].Caption = "Tételek";
            VisualControl.prGrid1.Redraw = true;
        }

        /// <summary>
        /// 0 recording order, 1 ABC by name, 2 by article number (the tables hold no article group,
        /// the article number stands nearest to it).
        /// </summary>
        public void Sorrend(int sorrend)
        {
            switch (sorrend)
            {
                case 1: VisualControl.bindingSource1.Sort = "CIKKNEV"; break;
                case 2: VisualControl.bindingSource1.Sort = "CIKKSZAM"; break;
                default: VisualControl.bindingSource1.Sort = "ID"; break;
            }
        }

        public override void VisibleChange(bool visible)
        {
            if (visible && VisualControl != null)
                SetGridColumns();
            // The header screen closes before this list opens, so the item count is stored here,
            // as the header screen stores it.
            DataTable fejTable = dbLogic.Ds.Tables["FEJ"];
            if (fejTable.Rows.Count > 0)
            {
                fejTable.Rows[0]["TETELSZAM"] = dbLogic.Ds.Tables["TETEL"].Rows.Count;
                Program.Database.Update("FEJ");
            }
            base.VisibleChange(visible);
        }

        /// <summary>
        /// Új tétel: the code entry screen in restocking mode.
        /// </summary>
        public override void Tovabb_Click(object sender, EventArgs e)
        {
            Program.bevren = "FELT";
            Program.ControlManager.AddControl("Garmeno.Bolti.KodBeolvasClass");
        }

        /// <summary>
        /// Opens the chosen item; the item screen takes its row index in TETEL.
        /// </summary>
        public void Modosit()
        {
            if (VisualControl.bindingSource1.Current == null)
                return;
            Program.ControlManager.AddControl("Garmeno.Bolti.LeltarTetelClass",
                new object[] { dbLogic.Ds.Tables["TETEL"].Rows.IndexOf((VisualControl.bindingSource1.Current as DataRowView).Row) });
        }

        /// <summary>
        /// Töröl: deletes the chosen item after confirmation.
        /// </summary>
        public override void Egyeb2_Click(object sender, EventArgs e)
        {
            if (VisualControl.bindingSource1.Current == null)
                return;
            if (MessageClass.ShowMessage("Biztosan törli ezt a tételt?", "TÖRLÉS", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                VisualControl.bindingSource1.RemoveCurrent();
                VisualControl.bindingSource1.EndEdit();
                Program.Database.Update("TETEL");
            }
        }

        public override void KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                e.Handled = true;
                Modosit();
            }
            else if (e.KeyCode == Keys.Left)
            {
                e.Handled = true;
                Vissza_Click(null, null);
            }
            else
                base.KeyDown(sender, e);
        }

        public override void KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                Modosit();
            }
            base.KeyPress(sender, e);
        }
    }
}
