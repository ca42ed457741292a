/*
 * Document browser that lists headers from the FEJTALLOZO table and lets the user reopen or delete
 * the selected one. Init binds the grid to dbLogic.Ds and refills the list, and VisibleChange
 * refills it on every show. When Init gets a RendFejClass, the browser only offers unopened BEV
 * headers, and Tovabb_Click loads the chosen one back into that caller. Otherwise Tovabb_Click
 * reopens the document in the database, removes its exported files and opens the editor for its
 * type. Egyeb_Click deletes the header with its items and files, and keys map to these actions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.Database;
using Microsoft.Win32;
using C1.Win.C1FlexGrid;
using System.IO;
using Microsoft.WindowsCE.Forms;

namespace Garmeno.Bolti
{
    class BiztallozoClass : BusinessObject
    {
        /// <summary>
        /// Caller set by Init when it is opened from a RendFejClass; non-null switches Tovabb_Click
        /// into pick-and-return mode.
        /// </summary>
        public RendFejClass fejclass;

        Garmeno.PDACommon.Biztallozo visualcontrol;
        public new Garmeno.PDACommon.Biztallozo VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }
        public BiztallozoClass()
        {
 
        }
        /// <summary>
        /// Hides every grid column, then shows only GRIDOSZLOP1 and GRIDOSZLOP with fixed captions,
        /// sized for the screen height.
        /// </summary>
        void SetGridColumns()
        {
            if (VisualControl != null)
            {
                // Rebinding first makes the grid columns match the current FEJTALLOZO schema
                // before they are hidden and shown.
                VisualControl.bindingSource1.ResetBindings(false);
                for (int i = 0; i < VisualControl.prGrid1.Cols.Count; i++)
                {
                    VisualControl.prGrid1.Cols[i].Visible = false;
                }
                // Screens with a working area taller than 400 pixels get 100-pixel rows and a
                // 100-wide type column; smaller ones get 50.
                if(System.Windows.Forms. Screen.PrimaryScreen.WorkingArea.Height > 400)
                    VisualControl.prGrid1.Rows.MinSize = 100;
                else
                    VisualControl.prGrid1.Rows.MinSize = 50;
                VisualControl.prGrid1.Cols["GRIDOSZLOP1"].Visible = true;
                VisualControl.prGrid1.Cols["GRIDOSZLOP1"].Caption = "Tip.";
                if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height > 400)
                    VisualControl.prGrid1.Cols["GRIDOSZLOP1"].Width = 100;
                else
                    VisualControl.prGrid1.Cols["GRIDOSZLOP1"].Width = 50;
                VisualControl.prGrid1.Cols["GRIDOSZLOP"].Visible = true;
                VisualControl.prGrid1.Cols["GRIDOSZLOP"].Caption = "Bizonylatok";
                VisualControl.prGrid1.Redraw = true;
                // Whole-row selection with the first row selected, so bindingSource1.Current
                // refers to one document.
                VisualControl.prGrid1.SelectionMode = SelectionModeEnum.Row;
                VisualControl.prGrid1.RowSel = 0;
            }
        }
        /// <summary>
        /// Acts on the current row; does nothing when the list is empty.
        /// </summary>
        public override void Tovabb_Click(object sender, EventArgs e)
        {
            if (VisualControl.bindingSource1.Current == null)
                return;
            if(fejclass!=null)
            {
                // A zero return from filling FEJ for the row's ID counts as nothing loaded, so the
                // caller is left unchanged.
                if (Program.Database.Fill("FEJ",(object) "x", Convert.ToInt32((VisualControl.bindingSource1.Current as DataRowView).Row["ID"])) == 0)
                    return;
                // Loads the items of the header just read, then stamps the caller's current row
                // with the opening time.
                Program.Database.Fill("TETEL",
                Garmeno.Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);

                (fejclass.VisualControl.bindingSource1.Current as DataRowView).Row["NYITAS_DATUMA"] = DateTime.Now;
                // Closes this browser, returning to the RendFejClass screen that opened it.
                Program.ControlManager.CloseControl();
            }
            else
            {
                // Counts headers of the same type that are open (opened and not closed) plus the
                // selected one itself, so the count is at least 1 when the row exists.
                object o = Program.Database.ExecuteScalar("SELECT COUNT(id) FROM fej WHERE tipus='" + 
                    Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["TIPUS"]).Replace("'", "''")+
                    "' AND ((nyitas_datuma IS NOT NULL AND lezarva IS NULL) OR id=" + 
                    Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["ID"])+")");
                // Example: one other open REN header plus the selected one gives 2, so reopening
                // is refused while another document of that type is open.
                if (Convert.ToInt32(o) > 1)
                {
                    MessageClass.ShowMessage("Van már nyitott " + Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["TIPUS"]) + " bizonylat!");
                    return;
                }

                // A filename marks a document that was closed and exported to a package file.
                if ((VisualControl.bindingSource1.Current as DataRowView).Row["filenev"] != System.DBNull.Value)
                {
                    // Packages can be reopened only in work modes 1 and 4; any other mode shows a
                    // message and stops.
                    if (Parameter.Instance.GetValue(Parameter.paramNames.WORKMODE) != "1"
                        && Parameter.Instance.GetValue(Parameter.paramNames.WORKMODE) != "4")
                    {
                        MessageClass.ShowMessage("Online üzemmódban nem nyitható vissza csomag!");
                        return;
                    }
                    string fdir = string.Empty;
                    // The package directory comes from the dbDir value under the application's
                    // HKLM registry key.
                    RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Garmeno", true);
                    fdir = Convert.ToString(key.GetValue("dbDir"));
                    // If the package file still exists it is deleted with its matching item file;
                    // if it is gone, the user must confirm reopening.
                    if (File.Exists(fdir + "\\" + Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["filenev"])))
                    {
                        File.Delete(fdir + "\\" + Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["filenev"]));
                        string fname = Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["filenev"]);
                        // The name must have its first dot at index 3 or later; for "fej17.xml"
                        // this yields "17", so the item file is "tetel17.xml".
                        fname = fname.Substring(3, fname.IndexOf(".") - 3);
                        if (File.Exists(fdir + "\\tetel" + fname + ".xml"))
                            File.Delete(fdir + "\\tetel" + fname + ".xml");
                    }
                    else
                    {
                        if (MessageClass.ShowMessage("Ez a csomag már át lett adva!\r\nBiztosan visszanyitja?", "Nyitás",MessageBoxButtons.YesNo) == DialogResult.No)
                            return;
                    }
                }
                // AnonymTorles runs with the header id before the header is reset to open.
                LezarasClass lc_AnonimTorles = new LezarasClass();
                lc_AnonimTorles.AnonymTorles(Convert.ToInt32((VisualControl.bindingSource1.Current as DataRowView).Row["ID"]));

                // Clearing lezarva and filenev makes the header open again and detaches it from
                // its package.
                Program.Database.ExecSQL("UPDATE fej SET lezarva=NULL,filenev=NULL WHERE id=" + Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["ID"]));

                // Reloads the reopened header and its items so the next screen sees the cleared
                // fields.
                Program.Database.Fill("FEJ", (object)string.Empty, (VisualControl.bindingSource1.Current as DataRowView).Row["ID"]);

                Program.Database.Fill("TETEL",
                    Garmeno.Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["ID"]);
                // The header type chooses the editor: ARUT and EGYEB use IFRogzitoClass, LEL the
                // inventory screen, BEV and REN RendFejClass, anything else EgyebMozgasClass.
                Program.bevren = Convert.ToString(Garmeno.Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TIPUS"]);
                if (Program.bevren == "ARUT" || Program.bevren == "EGYEB")
                {
                    Program.ControlManager.AddControl("Garmeno.Bolti.IFRogzitoClass", Program.bevren);
                }
                else if (Convert.ToString(Garmeno.Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TIPUS"]) == "LEL")
                {
                    // IFRogzitoClass is used for LEL only when IFFomenuClass appears past position
                    // 0 of the navigation path; a match at position 0 counts as absent.
                    if (Parameter.Instance.navfomenu.IndexOf("IFFomenuClass") > 0)
                        Program.ControlManager.AddControl("Garmeno.Bolti.IFRogzitoClass", "LEL");
                    else
                        Program.ControlManager.AddControl("Garmeno.Bolti.LeltarClass");
                }
                else if (Convert.ToString(Garmeno.Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TIPUS"]) == "BEV" ||
                    Convert.ToString(Garmeno.Database.dbLogic.Ds.Tables["FEJ"].Rows[0]["TIPUS"]) == "REN")
                {
                    Program.ControlManager.AddControl("Garmeno.Bolti.RendFejClass", true);
                }
                else
                    Program.ControlManager.AddControl("Garmeno.Bolti.EgyebMozgasClass");
            }
        }
        /// <summary>
        /// Refills the document list each time the screen becomes visible, so changes made on other
        /// screens show up.
        /// </summary>
        public override void VisibleChange(bool visible)
        {
            if (visible && VisualControl != null)
            {                
                Program.Database.Fill("FEJTALLOZO", true);
                SetGridColumns();
            }
            base.VisibleChange(visible);
        }
        public override BaseControl CreateVisualControl()
        {
            VisualControl = Program.ControlManager.CreateControl("Biztallozo") as Garmeno.PDACommon.Biztallozo;
            // Doubles the row minimum on tall screens; SetGridColumns later sets it to a fixed
            // value again.
            if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height > 400)
                VisualControl.prGrid1.Rows.MinSize *= 2;
            return VisualControl;
        }
        /// <summary>
        /// Binding must be set before Fill so the grid shows the freshly loaded FEJTALLOZO rows.
        /// </summary>
        public override void Init(BaseControl bc, object[] initparm)
        {
            VisualControl.bindingSource1.DataSource = Garmeno.Database.dbLogic.Ds;
            VisualControl.bindingSource1.DataMember = "FEJTALLOZO";
            Program.Database.Fill("FEJTALLOZO", true);
            if (initparm!=null && initparm[0] is RendFejClass)
            {
                fejclass = initparm[0] as RendFejClass;
                // In pick mode only unopened BEV headers are listed.
                VisualControl.bindingSource1.Filter = "NYITAS_DATUMA IS NULL AND TIPUS='BEV'";
            }
            else
                fejclass = null;
            // Setting Checked raises CheckedChanged only when the value changes, so the handler is
            // also called directly to apply the first filter every time.
            VisualControl.radioButton4.Checked = true;
            VisualControl.radioButton4_CheckedChanged(null,null);
            SetGridColumns();
        }
        /// <summary>
        /// Deletes the current document after confirmation, asking again if it was already closed.
        /// </summary>
        public override void Egyeb_Click(object sender, EventArgs e)
        {
            if (VisualControl.bindingSource1.Current == null)
                return;
            base.Egyeb_Click(sender, e);
            if (MessageClass.ShowMessage("Biztosan törli ezt a bizonylatot?", "TÖRLÉS", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // A non-null filename means the document was closed and exported.
                object o=Program.Database.ExecuteScalar("SELECT filenev FROM fej WHERE id=" +
                    Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["ID"]));
                if (o != null && o != System.DBNull.Value)
                {
                    if (MessageClass.ShowMessage("Ez a bizonylat már le lett zárva!\r\nBiztosan törli?", "Törlés", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
                try
                {
                    int i = Convert.ToInt32((VisualControl.bindingSource1.Current as DataRowView).Row["ID"]);
                    // Items are deleted before their header, both through one command on the
                    // opened connection.
                    Program.Database.Open();
                    using (IDbCommand cmd = Program.Database.CreateCommand("DELETE FROM tetel WHERE fej_id=" +
                        Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["ID"])))
                    {
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "DELETE FROM fej WHERE id=" +
                        Convert.ToString((VisualControl.bindingSource1.Current as DataRowView).Row["ID"]);
                        cmd.ExecuteNonQuery();
                    }
                    GC.Collect();
                    // Only closed documents have package files and need AnonymTorles.
                    if (o != null && o != System.DBNull.Value)
                    {
                        string fdir = string.Empty;
                        RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Garmeno", true);
                        fdir = Convert.ToString(key.GetValue("dbDir"));
                        if (File.Exists(fdir + "\\" + Convert.ToString(o)))
                        {
                            File.Delete(fdir + "\\" + Convert.ToString(o));
                            string fname = Convert.ToString(o);
                            fname = fname.Substring(3, fname.IndexOf(".") - 3);
                            if (File.Exists(fdir + "\\tetel" + fname + ".xml"))
                                File.Delete(fdir + "\\tetel" + fname + ".xml");
                        }

                        LezarasClass lc_AnonimTorles = new LezarasClass();
                        lc_AnonimTorles.AnonymTorles(Convert.ToInt32((VisualControl.bindingSource1.Current as DataRowView).Row["ID"]));
                    }
                }
                finally
                {
                    // The connection is closed even when a delete fails.
                    Program.Database.Close();
                }
                // The row leaves the list only after the database work has completed without an
                // exception.
                VisualControl.bindingSource1.RemoveCurrent();
            }
        }
        /// <summary>
        /// Right and Left arrows act as next and back, 1 to 3 pick the filter radio buttons, and 0
        /// deletes.
        /// </summary>
        public override void KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
            {
                e.Handled = true;
                Tovabb_Click(null, null);
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                e.Handled = true;
                Vissza_Click(null, null);
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.D1)
            {
                VisualControl.radioButton4.Checked = true;
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.D2)
            {
                VisualControl.radioButton1.Checked = true;
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.D3)
            {
                VisualControl.radioButton2.Checked = true;
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.D0)
            {
                Egyeb_Click(null, null);
            }

            base.KeyDown(sender, e);
        }
        public override void KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter behaves like the next button.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                Tovabb_Click(null, null);
            }
            base.KeyPress(sender, e);
        }
    }
}
