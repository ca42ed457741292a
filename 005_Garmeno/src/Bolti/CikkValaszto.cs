using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.Database;
using Garmeno.PDACommon;

namespace Garmeno.Bolti
{
    /// <summary>
    /// Picker for a code that belongs to several articles: lists the KOD rows of the article ids
    /// in initparm[0]. The chosen article is left as the only KOD row, the picker closes and the
    /// screen that asked goes on with it (code entry: VanCikk, price check: Kiir).
    /// </summary>
    class CikkValaszto : BusinessObject
    {
        private BoltSzallcoValaszto visualcontrol;

        public BoltSzallcoValaszto VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        public override BaseControl CreateVisualControl()
        {
            VisualControl = (BoltSzallcoValaszto)Program.ControlManager.CreateControl("BoltSzallcoValaszto");
            VisualControl.Title = "Cikkválasztás";
            return VisualControl;
        }

        public override void Init(BaseControl bc, object[] initparm)
        {
            List<Int64> cikkek = initparm[0] as List<Int64>;
            VisualControl.bindingSource1.DataSource = dbLogic.Ds;
            VisualControl.bindingSource1.DataMember = "KOD";
            VisualControl.bindingSource1.Filter = "(KTIPUS='C' OR KTIPUS='V') AND CIKK_ID IN (" + string.Join(",", cikkek.ConvertAll(c => c.ToString()).ToArray()) + ")";
            VisualControl.bindingSource1.ResetBindings(false);
            for (int i = 0; i < VisualControl.c1FlexGrid1.Cols.Count; i++)
                VisualControl.c1FlexGrid1.Cols[i].Visible = false;
            VisualControl.c1FlexGrid1.Rows.MinSize = 60;
            VisualControl.c1FlexGrid1.Cols["GRIDOSZLOP"].Visible = true;
            VisualControl.c1FlexGrid1.Cols["GRIDOSZLOP"].Caption = "Cikkek";
            VisualControl.c1FlexGrid1.Redraw = true;
            base.Init(bc, initparm);
        }

        public override void Tovabb_Click(object sender, EventArgs e)
        {
            if (VisualControl.bindingSource1.Current == null)
                return;
            DataRow valasztott = (VisualControl.bindingSource1.Current as DataRowView).Row;
            VisualControl.bindingSource1.Filter = string.Empty;
            VisualControl.bindingSource1.Position = 0; // Mono fails to let go of a list whose position is past the first row
            VisualControl.bindingSource1.DataMember = string.Empty;
            // The callers read the article from the first KOD row.
            DataTable kod = dbLogic.Ds.Tables["KOD"];
            for (int i = kod.Rows.Count - 1; i >= 0; i--)
                if (kod.Rows[i] != valasztott)
                    kod.Rows.RemoveAt(i);
            Program.ControlManager.CloseControl();

            BusinessObject hivo = Program.ControlManager.CurrentControl.Business;
            if (hivo is KodBeolvasClass)
                (hivo as KodBeolvasClass).VanCikk(0);
            else if (hivo is Cimke)
                (hivo as Cimke).Kiir();
        }

        public override void KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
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
                Tovabb_Click(null, null);
            }
            base.KeyPress(sender, e);
        }
    }
}
