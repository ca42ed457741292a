/*
 * Main menu of the shop module. Each entry stores a mode code in Program.bevren and then opens the
 * matching screen through the control manager, so the opened screen can read which workflow it
 * serves. Number keys and the left arrow act as keyboard shortcuts, and a scanned barcode opens
 * the label screen and passes the code on. Each time the menu becomes visible, it shows the
 * company name, empties the FEJ and TETEL tables of the shared dataset and restarts barcode
 * reading.
 */
using System;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.PDACommon;
namespace Garmeno.Bolti
{
	class S3000FomenuClass : BusinessObject
    {
        private S3000Fomenu visualcontrol;
        public S3000Fomenu VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        } 

		public override void Vissza_Click(object sender, EventArgs e)
		{
            base.Vissza_Click(null, null);
		}

        public void Ertekesites_Click(object sender, EventArgs e)
        {
            Program.bevren = "ERT";
            Program.ControlManager.AddControl("Garmeno.Bolti.RendFejClass");
        }

        public void Bevetelezes_Click(object sender, EventArgs e)
        {
            Program.bevren = "BEV";
            Program.ControlManager.AddControl("Garmeno.Bolti.RendFejClass");
        }

        public void Ellenorzes_Click(object sender, EventArgs e)
        {
            Program.bevren = "EGYEB";
            // The same "EGYEB" code is both stored globally and passed to the opened screen as its
            // init parameter.
            Program.ControlManager.AddControl("Garmeno.Bolti.IFRogzitoClass", new object[] { "EGYEB" });
        }

        public void Leltar_Click(object sender, EventArgs e)
        {
            Program.bevren = "LEL";
            // Here the stored mode is "LEL", while the init parameter passed to the inventory
            // screen is "EGYEB".
            Program.ControlManager.AddControl("Garmeno.Bolti.LeltarClass", new object[] { "EGYEB" });
        }

        public void Cimkegyujtes()
        {
            Program.ControlManager.AddControl("Garmeno.Base.Cimke");
        }


        public void Kiszedo_Click(object sender, EventArgs e)
        {
            // Opens the picker browser with the same "BEV" mode that receiving uses.
            Program.bevren = "BEV";
            Program.ControlManager.AddControl("Garmeno.Bolti.KiszedoTallozoClass");
        }

        public void Bizonylatok_Click(object sender, EventArgs e)
        {
            Program.ControlManager.AddControl("Garmeno.Bolti.BiztallozoClass");
        }

        public override void KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.D1: //számbillentyű 1 
                    Ertekesites_Click(null, null);
                    break;
                case Keys.D2: //számbillentyű 2 
                    Bevetelezes_Click(null, null);
                    break;
                case Keys.D0: //számbillentyű 0
                    Bizonylatok_Click(null, null);
                    break;
                case Keys.Left: //bal nyíl
                    Program.ControlManager.CloseControl();
                    break;
                case Keys.Escape:
                    // Escape asks about quitting only on a 240 by 240 screen and only when
                    // Parameter.Instance.kilephet allows it; on other screens only the base
                    // handler sees the key.
                    if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width == 240 && System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height == 240)
                        if (Parameter.Instance.kilephet && MessageClass.ShowMessage("Biztosan kilép a programból?", "Kilépés", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            ControlManager.MainForm.Close();
                    break;
            }
            // The base handler runs for every key, including the shortcuts handled above.
            base.KeyDown(sender, e);
        }

        /// <summary>
        /// The label screen is opened first, and its Business object, cast to Cimke, receives the
        /// barcode, so a scan from the menu goes straight into label collection.
        /// </summary>
        public override void BarcodeRead(string barcode)
        {
            (Program.ControlManager.AddControl("Garmeno.Base.Cimke").Business as Cimke).BarcodeRead(barcode);
        }

        public override void VisibleChange(bool visible)
        {
            if (visible)
            {
                Program.ControlManager.SetStatusz(Parameter.Instance.ceg);
                if (Database.dbLogic.Ds != null)
                {
                    // The empty catch covers a dataset that lacks either table, so a missing table
                    // does not stop the menu from being shown.
                    try
                    {
                        Database.dbLogic.Ds.Tables["FEJ"].Rows.Clear();
                        Database.dbLogic.Ds.Tables["TETEL"].Rows.Clear();
                    }
                    catch { }
                }
                // Reading restarts on every show, so the scanner reaches this screen again after
                // the user returns from another one.
                BarcodeClass.Instance.StartRead();
            }
            base.VisibleChange(visible);
        }

         public override BaseControl CreateVisualControl()
		{ 
			return VisualControl =  (S3000Fomenu)Program.ControlManager.CreateControl("S3000Fomenu");
		}

	}
}
