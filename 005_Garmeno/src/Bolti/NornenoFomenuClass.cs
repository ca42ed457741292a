/*
 * Business logic for a menu screen that sends its buttons, number keys, Escape and scanned
 * barcodes on to other screens through Program.ControlManager. Keys 2, 1 and 0 open label
 * collection, inventory and documents. Inventory opens only if the DOLGOZO and RAKTAR tables have
 * rows, and it sets Program.bevren to "LEL" first. When the screen becomes visible it shows the
 * company in the status bar, clears the FEJ and TETEL rows and starts barcode reading.
 */
using System;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.PDACommon;
using Garmeno.Database;

namespace Garmeno.Bolti
{
    internal class NornenoFomenuClass : BusinessObject
    {
        /// <summary>
        /// Set by CreateVisualControl through the VisualControl setter.
        /// </summary>
        private NornenoFomenu visualcontrol;

        public NornenoFomenuClass()
            : base()
        {
        }

        public PDACommon.NornenoFomenu VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        public override void Vissza_Click(object sender, EventArgs e)
        {
            // Vissza a menübe
            base.Vissza_Click(null, null);

        }


        public void Cimkegyujtes()
        {
            // Cimkegyüjtés gomb
            Program.ControlManager.AddControl("Garmeno.Base.Cimke");
            return;
                        
        }


        public void Leltar_Click(object sender, EventArgs e)
        {
            // Leltár gomb

            // Ellenõrzés - Vane a dolgozónak generált azonosítója
            if (dbLogic.Ds.Tables["DOLGOZO"].Rows.Count == 0)
            {
                // Either check failing returns before Program.bevren is set, so a stopped attempt
                // leaves the previous mode in place.
                MessageClass.ShowMessage("Nincs dolgozó!");
                return;
            }


            // Ellenõrzés - Ki lett-e választva az adott leltár Raktára
            if (dbLogic.Ds.Tables["RAKTAR"].Rows.Count == 0)
            {
                MessageClass.ShowMessage("Nincs raktár!");
                return;
            }

            // Set before the inventory screen is added, so the mode is already in place when the
            // screen is created.
            Program.bevren = "LEL";
            Program.ControlManager.AddControl("Garmeno.Bolti.LeltarClass");
        }

        public void Bizonylatok_Click(object sender, EventArgs e)
        {
            // Bizonylatok gomb
            Program.ControlManager.AddControl("Garmeno.Bolti.BiztallozoClass");
        }


        public override void KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.D2:
                    {
                        Cimkegyujtes();
                        break;

                    }
                case Keys.D1:
                    {
                        Leltar_Click(null, null);
                        break;
                    }

                case Keys.D0:
                    {
                        Bizonylatok_Click(null, null);
                        break;
                    }

                case Keys.Escape:
                    {
                        // Exit is offered only on a 240x240 screen and only when
                        // Parameter.Instance.kilephet is true; otherwise Escape falls through to
                        // the base handler.
                        if (Screen.PrimaryScreen.Bounds.Width == 240 && Screen.PrimaryScreen.Bounds.Height == 240)
                        {

                            if (Parameter.Instance.kilephet)
                            {
                                if (MessageClass.ShowMessage("Biztosan kilép a programból?", "Kilépés", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    Application.Exit();
                            }
                        }
                        break;
                    }
            }
            // The base handler runs for every key, including the ones handled above.
            base.KeyDown(sender, e);
        }

        /// <summary>
        /// The scan goes to the business object of the added Cimke screen, cast with as to
        /// Base.Cimke.
        /// </summary>
        public override void BarcodeRead(string barcode)
        {
            // Vonalkód érkezett
            (Program.ControlManager.AddControl("Garmeno.Base.Cimke").Business as Base.Cimke).BarcodeRead(barcode);
        }

        public override void VisibleChange(bool visible)
        {
            if (visible)
            {
                Program.ControlManager.SetStatusz(Parameter.Instance.ceg);
                if (dbLogic.Ds != null)
                {
                    // Indexing a missing FEJ or TETEL table throws, and the empty catch ignores
                    // that, so status and barcode start-up still run.
                    try
                    {
                        dbLogic.Ds.Tables["FEJ"].Rows.Clear();
                        dbLogic.Ds.Tables["TETEL"].Rows.Clear();
                    }
                    catch
                    { }
                }
                BarcodeClass.Instance.StartRead();
            }
            base.VisibleChange(visible);
        }

        public override BaseControl CreateVisualControl()
        {
            // Stores the created control in visualcontrol and returns that same instance.
            return VisualControl = (NornenoFomenu)Program.ControlManager.CreateControl("NornenoFomenu");
        }
    }
}
