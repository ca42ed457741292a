/*
 * Drives the restocking document list. The grid is bound to the FELTOLTTALLOZO table of the shared
 * data set, refilled on init and whenever the screen becomes visible, and shows only the
 * GRIDOSZLOP column. Each action first reads the ID of the current row through Kivalasztott and
 * does nothing without one. Opening a new header, reopening a header and listing items all set
 * Program.bevren to "FELT" before the control manager opens the next screen. Deletion removes the
 * items and the header in the database, then removes the row from the list.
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
    /// Browser of the restocking documents (FELTOLTTALLOZO): Új opens a new header, Enter reopens
    /// the chosen one, Lista shows its items, Töröl deletes it; the radio buttons switch between
    /// recording order and ABC order.
    /// </summary>
    class ArufeltoltesTallozoClass : BusinessObject
    {
        private ArufeltoltesTallozo visualcontrol;

        public ArufeltoltesTallozo VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        public override BaseControl CreateVisualControl()
        {
            VisualControl = (ArufeltoltesTallozo)Program.ControlManager.CreateControl("ArufeltoltesTallozo");
            VisualControl.Title = "Árufeltöltés";
            return VisualControl;
        }

        public override void Init(BaseControl bc, object[] initparm)
        {
            // DataSource and DataMember are set before Fill, so the grid already points at the
            // table that Fill loads.
            VisualControl.bindingSource1.DataSource = dbLogic.Ds;
            VisualControl.bindingSource1.DataMember = "FELTOLTTALLOZO";
            Program.Database.Fill("FELTOLTTALLOZO", true);
            SetGridColumns();
            base.Init(bc, initparm);
        }

        private void SetGridColumns()
        {
            if (VisualControl != null && VisualControl.bindingSource1.DataSource != null)
            {
                // ResetBindings makes the grid rebuild its columns from the refilled table, which
                // is why every column is hidden again before GRIDOSZLOP is shown.
                VisualControl.bindingSource1.ResetBindings(false);
                for (int i = 0; i < VisualControl.prGrid1.Cols.Count; i++)
                    VisualControl.prGrid1.Cols[i].Visible = false;
                VisualControl.prGrid1.Cols["GRIDOSZLOP"].Visible = true;
                VisualControl.prGrid1.Cols["GRIDOSZLOP"].Caption = "Árufeltöltések";
                VisualControl.prGrid1.Redraw = true;
            }
        }

        /// <summary>
        /// ABC orders by the note, else the documents stay in recording order.
        /// </summary>
        public void Sorrend(bool abc)
        {
            // Sorts ascending by megjegyzes. An empty string removes the sort, so rows appear in
            // the order the table holds them.
            VisualControl.bindingSource1.Sort = abc ? "megjegyzes" : string.Empty;
        }

        public override void VisibleChange(bool visible)
        {
            // Refilled on return, so the item counts of a document just edited show.
            if (visible && VisualControl != null && VisualControl.bindingSource1.DataSource != null)
            {
                Program.Database.Fill("FELTOLTTALLOZO", true);
                SetGridColumns();
            }
            base.VisibleChange(visible);
        }

        /// <summary>
        /// Új: a new restocking header.
        /// </summary>
        public override void Tovabb_Click(object sender, EventArgs e)
        {
            Program.bevren = "FELT";
            Program.ControlManager.AddControl("Garmeno.Bolti.ArufeltoltesFejClass");
        }

        /// <summary>
        /// Returns null when the list is empty or has no current row. Otherwise returns the ID
        /// column of the current row converted to int.
        /// </summary>
        private int? Kivalasztott()
        {
            if (VisualControl.bindingSource1.Current == null)
                return null;
            return Convert.ToInt32((VisualControl.bindingSource1.Current as DataRowView).Row["ID"]);
        }

        /// <summary>
        /// Reopens the chosen document's header.
        /// </summary>
        public void Megnyit()
        {
            int? id = Kivalasztott();
            if (id == null)
                return;
            Program.bevren = "FELT";
            // The ID goes to the header screen as its first init parameter. Tovabb_Click opens the
            // same screen with no parameter.
            Program.ControlManager.AddControl("Garmeno.Bolti.ArufeltoltesFejClass", new object[] { id.Value });
        }

        /// <summary>
        /// Lista: the items of the chosen document.
        /// </summary>
        public override void Egyeb_Click(object sender, EventArgs e)
        {
            int? id = Kivalasztott();
            if (id == null)
                return;
            Program.bevren = "FELT";
            // Both the header and its items are loaded for this ID before the item browser opens.
            Program.Database.Fill("FEJ", "x", id.Value);
            Program.Database.Fill("TETEL", id.Value);
            Program.ControlManager.AddControl("Garmeno.Bolti.ArufeltoltesTetelTallozoClass");
        }

        /// <summary>
        /// Töröl: deletes the chosen document with its items, after confirmation.
        /// </summary>
        public override void Egyeb2_Click(object sender, EventArgs e)
        {
            int? id = Kivalasztott();
            if (id == null)
                return;
            if (MessageClass.ShowMessage("Biztosan törli ezt a bizonylatot?", "TÖRLÉS", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            Program.Database.Open();
            try
            {
                // Items are deleted before the header, within one open connection. The same
                // command and @id parameter serve both statements; only the text changes.
                using (IDbCommand cmd = Program.Database.CreateCommand("DELETE FROM tetel WHERE fej_id=@id"))
                {
                    cmd.Parameters.Add(Program.Database.AddParameter("@id", id.Value));
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "DELETE FROM fej WHERE id=@id";
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                // Close runs even when a DELETE throws. In that case RemoveCurrent is skipped and
                // the row stays in the list.
                Program.Database.Close();
            }
            // Removes the row from the bound table locally instead of refilling it from the
            // database.
            VisualControl.bindingSource1.RemoveCurrent();
        }

        public override void KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                e.Handled = true;
                Megnyit();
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
            // Enter reopens the document. The event still goes on to the base handler, already
            // marked as handled.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                Megnyit();
            }
            base.KeyPress(sender, e);
        }
    }
}
