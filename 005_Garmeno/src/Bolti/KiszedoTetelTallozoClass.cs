/*
 * Runs the screen that lists the item rows of one order, bound to the KISZEDOTETEL table of the
 * shared dataset dbLogic.Ds. CreateVisualControl must run first, because SetBinding, Init and
 * SetGridColumns all work through the control it stores. Init loads the rows for the key passed
 * in. Each time the screen is shown, VisibleChange reloads the rows and writes a picked/unpicked
 * summary. Enter, Right arrow, the Tovabb button and a matching barcode all go through Modosit,
 * which opens either a recipe screen or an item screen. Egyeb2 returns to the previous order list
 * and marks that order's header row.
 */
namespace Garmeno.Bolti
{
    using Garmeno.Base;
    using Garmeno.Database;
    using System.Data;
    using System.Windows.Forms;

    class KiszedoTetelTallozoClass : BusinessObject
    {
        /// <summary>
        /// Stays null until CreateVisualControl assigns it; every other member here reads it
        /// through VisualControl.
        /// </summary>
        private PDACommon.KiszedotetelTallozo visualcontrol; 

        public Garmeno.PDACommon.KiszedotetelTallozo VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        public override void SetBinding()
        {
            // Both buttons are turned on here, before base.SetBinding runs, so the grid binds to
            // the KISZEDOTETEL table.
            VisualControl.Tovabb.Visible = true;
            VisualControl.egyeb2Button.Visible = true;

            VisualControl.bindingSource1.DataSource = Garmeno.Database.dbLogic.Ds;
            VisualControl.bindingSource1.DataMember = "KISZEDOTETEL";

            base.SetBinding();
        }

        /// <summary>
        /// Setting Handled stops the grid from also acting on Left or Right. Left does the same as
        /// Back, Right opens the current row, and any other key goes to the base handler.
        /// </summary>
        public override void KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                e.Handled = true;
                Vissza_Click(null, null);
            }
            else if (e.KeyCode == Keys.Right)
            {
                e.Handled = true;
                Modosit();
            }
            else
                base.KeyDown(sender, e);
        }

        /// <summary>
        /// Only Enter is handled; other characters are not passed to the base class.
        /// </summary>
        public override void KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                Modosit();
            }
        }

        /// <summary>
        /// Does nothing without a current row. Fill returns how many RECEPTVONALKOD rows it loaded
        /// for the row's sorszam, and any count above zero opens the recipe screen instead of the
        /// item screen.
        /// </summary>
        private void Modosit()
        {
            if (VisualControl.bindingSource1.Current != null)
            {
                if (Program.Database.Fill("RECEPTVONALKOD",
                System.Convert.ToInt32((VisualControl.bindingSource1.Current as DataRowView).Row["sorszam"])) > 0)
                {
                    var uc = Program.ControlManager.AddControl("Garmeno.Bolti.KiszedoRecepturaClass");
                }
                else
                    this.TetelClass();               
            }
        }

        /// <summary>
        /// Passes the row's index in the table's Rows collection, not the binding position, which
        /// can differ when the binding source is sorted or filtered. A current row must exist.
        /// </summary>
        public void TetelClass()
        {
            Program.ControlManager.AddControl("Garmeno.Bolti.KiszedoTetelClass",
                new object[] { Garmeno.Database.dbLogic.Ds.Tables["KISZEDOTETEL"].Rows.IndexOf((VisualControl.bindingSource1.Current as DataRowView).Row) });
        }

        public override void VisibleChange(bool visible)
        {
            base.VisibleChange(visible);

            if (visible)
            {
                // The true argument is passed on to Fill as the reload argument, so the counts
                // below always use fresh rows.
                Program.Database.Fill("KISZEDOTETEL", true);
                SetGridColumns();

                decimal osszMenny = 0;
                decimal kiszedve = 0;
                int kesz = 0;

                foreach (DataRow dr in Garmeno.Database.dbLogic.Ds.Tables["KISZEDOTETEL"].Rows)
                {
                    // The as-casts give null for DBNull or for any other stored type, so such rows
                    // are skipped rather than throwing.
                    decimal? kiszedo = dr["KISZEDO"] as decimal?;
                    if (kiszedo != null)
                    {
                        kiszedve += kiszedo.Value;
                        kesz++;
                    }

                    // MENNYISEG is summed only when it is stored as int. Example: MENNYISEG 5 and
                    // 3, KISZEDO 5 and DBNull gives a total of 8, picked 5, kesz 1, so the label
                    // reads that 1 item is still unpicked.
                    decimal? m = (dr["MENNYISEG"] as int?) ;
                    if (m != null)
                            osszMenny += m.Value;
                }

                System.String label;
                // An empty table also takes this branch, because 0 equals 0. G29 prints decimals
                // without trailing zeros.
                if (Garmeno.Database.dbLogic.Ds.Tables["KISZEDOTETEL"].Rows.Count == kesz)
                    label = System.String.Format("Minden tétel ki van kiszedve\r\nÖssz.menny: {1:G29} Kiszedve: {2:G29}",
                        VisualControl.bindingSource1.Count - kesz, osszMenny, kiszedve);
                else
                    label = System.String.Format("Még {0} tétel nincs kiszedve\r\nÖssz.menny: {1:G29} Kiszedve: {2:G29}",
                        Garmeno.Database.dbLogic.Ds.Tables["KISZEDOTETEL"].Rows.Count - kesz, osszMenny, kiszedve);

                VisualControl.label1.Text = label;

            }
        }

        /// <summary>
        /// The null guard lets this run safely before the control exists. All columns are hidden,
        /// then only GRIDOSZLOP is shown, captioned "Tételek".
        /// </summary>
        private void SetGridColumns()
        {
            if (VisualControl != null)
            {
                VisualControl.bindingSource1.ResetBindings(false); //Precommon irja felul
                for (int i = 0; i < VisualControl.c1FlexGrid1.Cols.Count; i++)
                {
                    VisualControl.c1FlexGrid1.Cols[i].Visible = false;
                }

                VisualControl.c1FlexGrid1.Cols["GRIDOSZLOP"].Visible = true;
                VisualControl.c1FlexGrid1.Cols["GRIDOSZLOP"].Caption = "Tételek";
                VisualControl.c1FlexGrid1.Redraw = true;
            }
        }

        public override Garmeno.Base.BaseControl CreateVisualControl()
        {
            VisualControl = (PDACommon.KiszedotetelTallozo)Program.ControlManager.CreateControl("KiszedotetelTallozo");
            VisualControl.Title = "Rendelések";

            // On screens taller than 400 pixels, the minimum row height is doubled to give larger
            // touch targets.
            if (Screen.PrimaryScreen.WorkingArea.Height > 400)
            {
                VisualControl.c1FlexGrid1.Rows.MinSize = VisualControl.c1FlexGrid1.Rows.MinSize * 2;
            }
            VisualControl.c1FlexGrid1.Dock = DockStyle.Top;

            return VisualControl;
        }

        public override void Init(BaseControl bc, object[] initparm)
        {
            // initparm must hold at least one element; its first element is the key passed to
            // Fill.
            Program.Database.Fill("KISZEDOTETEL", initparm[0]);
            SetGridColumns();
            VisualControl.checkBox1.Checked = true;
            base.Init(bc, initparm);
        }

        public override void Tovabb_Click(object sender, System.EventArgs e)
        {
            Modosit();
        }

        public override void Egyeb2_Click(object sender, System.EventArgs e)
        {
            if (Garmeno.Base.MessageClass.ShowMessage(
                "Biztosan lezárja ezt a rendelést?",
                "ZÁRÁS", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The order matters here. Closing first makes CurrentControl the previous screen,
                // which is cast to KiszedoTallozoClass. The status is set on its current header
                // row, EndEdit commits the edit, and KISZEDOFEJ is saved, reloaded and the grid
                // refreshed.
                Program.ControlManager.CloseControl();

                ((((Program.ControlManager.CurrentControl.Business as KiszedoTallozoClass)
                        .VisualControl.bindingSource1.Current as System.Data.DataRowView)
                            .Row as DataRow)["KISZEDO_STATUS"]) = "3";

                (Program.ControlManager.CurrentControl.Business as KiszedoTallozoClass).VisualControl
                    .bindingSource1.EndEdit();

                Program.Database.Update("KISZEDOFEJ");
                Program.Database.Fill("KISZEDOFEJ");

                (Program.ControlManager.CurrentControl.Business as KiszedoTallozoClass).VisualControl
                    .bindingSource1.ResetBindings(false);
            }
        }

        public override void BarcodeRead(string barcode)
        {
            // Looks up the barcode, takes cikk_id from the first KOD row, and scans the bound rows
            // in order. The first row whose cikkszam matches becomes current and is opened. If
            // nothing matches, a message is shown.
            if (Program.Database.Fill("KOD", barcode) > 0)
            {
                int cikk_id =
             (int)Garmeno.Database.dbLogic.Ds.Tables["KOD"].Rows[0]["cikk_id"];

                for (int i = 0; i < VisualControl.bindingSource1.Count; i++)
                {
                    if (System.Convert.ToInt32((VisualControl.bindingSource1[i] as DataRowView).Row["cikkszam"]) == cikk_id)
                    {
                        VisualControl.bindingSource1.Position = i;

                        this.Modosit();
                        return;
                    }
                }
                Garmeno.Base.MessageClass.ShowMessage("Nincs ilyen cikk ebben a rendelésben!");
            }
            else
            {
                Garmeno.Base.MessageClass.ShowMessage("Nincs ilyen vonalkód a rendszerben!");
            }
        }
    }
}
