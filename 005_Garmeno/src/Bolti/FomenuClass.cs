/*
 * Drives the shop main menu: each action sets Program.bevren to a mode code where it needs one and
 * asks Program.ControlManager to add the next screen. KeyDown maps the digit keys and Escape onto
 * those actions. CreateVisualControl builds the BoltFomenu control and must run before
 * VisibleChange or KeyDown, which read its buttons. Each time the menu becomes visible,
 * VisibleChange applies Parameter settings to the buttons, empties the cached FEJ and TETEL rows
 * in dbLogic.Ds and restarts barcode reading. A scanned barcode opens the Cimke screen and hands
 * the code to it.
 */
using System;
using Garmeno.PDACommon;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.Database;
using Garmeno.WCF;

namespace Garmeno.Bolti
{
    public class FomenuClass : BusinessObject
    {
        BoltFomenu visualcontrol;

        public BoltFomenu VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        public override void Vissza_Click(object sender, EventArgs e)
        {
            // Forwards to the base handler with a null sender and null args instead of the
            // originals.
            base.Vissza_Click(null, null);
        }

        /// <summary>
        /// Címkegyűjtés menüpont
        /// </summary>
        public void Cimkegyujtes()
        {
            Program.ControlManager.AddControl("Garmeno.Base.Cimke");
        }

        /// <summary>
        /// Címkenyomtatás menüpont
        /// </summary>
        public void Cimkenyomtatas_Click(object sender, EventArgs e)
        {
            Program.ControlManager.AddControl("Garmeno.Base.Cimke", "nyomtat");
        }

        /// <summary>
        /// Bevételezés menüpont
        /// </summary>
        public void Bevetelezes_Click(object sender, EventArgs e)
        {
            // bevren is set first because the FEJ fill below passes it as the mode.
            Program.bevren = "BEV";
            // When BELEPTETES_KELL is "1" and the FEJ fill returns 0, DolgozoTallozoClass is added
            // with "Garmeno.Bolti.RendFejClass" as its argument; in every other case RendFejClass
            // is added directly.
            if (Parameter.Instance.GetValue(EnumParameter.BELEPTETES_KELL) == "1" && Program.Database.Fill("FEJ", Program.bevren, 0) == 0)
                Program.ControlManager.AddControl("Garmeno.Bolti.DolgozoTallozoClass", "Garmeno.Bolti.RendFejClass");
            else
                Program.ControlManager.AddControl("Garmeno.Bolti.RendFejClass");
        }

        /// <summary>
        /// Rendelés menüpont
        /// </summary>
        public void Rendeles_Click(object sender, EventArgs e)
        {
            Program.bevren = "REN";
            // Same flow as Bevetelezes_Click, only with mode REN.
            if (Parameter.Instance.GetValue(EnumParameter.BELEPTETES_KELL) == "1" && Program.Database.Fill("FEJ", Program.bevren, 0) == 0)
                Program.ControlManager.AddControl("Garmeno.Bolti.DolgozoTallozoClass", "Garmeno.Bolti.RendFejClass");
            else
                Program.ControlManager.AddControl("Garmeno.Bolti.RendFejClass");
        }

        /// <summary>
        /// Bolti közi menüpont
        /// </summary>
        public void Boltkozi_Click(object sender, EventArgs e)
        {
            Program.ControlManager.AddControl("Garmeno.Bolti.EgyebMozgasTipusClass");
        }

        /// <summary>
        /// Socket-os adatátvitel
        /// </summary>
        public void Socket_Click(object sender, EventArgs e)
        {
            // Nothing runs unless the user answers Yes.
            if (MessageClass.ShowMessage("Biztosan elindítja a folyamatot?", "Kommunikáció", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Application.DoEvents();
                try
                {
                    // If WCFHelper.Communication throws, the exception text goes to Trace and the
                    // user sees only a general failure message; the finally resets the cursor on
                    // every path.
                    Cursor.Current = Cursors.WaitCursor;
                    WCFHelper WCF = new WCFHelper();
                    WCF.Communication();
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                    MessageClass.ShowMessage("A kommunikáció nem sikerült!");
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Egyéb tipusú adatrögzítés menüpont
        /// </summary>
        public void Egyebtipus_Click(object sender, EventArgs e)
        {
            Program.bevren = "EGYEB";
            // The mode code reaches IFRogzitoClass both through Program.bevren and as the screen
            // argument.
            Program.ControlManager.AddControl("Garmeno.Bolti.IFRogzitoClass", Program.bevren);
        }

        /// <summary>
        /// Leltár menüpont
        /// </summary>
        public void Leltar_Click(object sender, EventArgs e)
        {
            // Both DOLGOZO and RAKTAR must hold at least one row; DOLGOZO is checked first, so
            // when both are empty only its message appears and bevren is left unchanged.
            if (dbLogic.Ds.Tables["DOLGOZO"].Rows.Count == 0)
                MessageClass.ShowMessage("Nincs dolgozó!");
            else if (dbLogic.Ds.Tables["RAKTAR"].Rows.Count == 0)
                MessageClass.ShowMessage("Nincs raktár!");
            else
            {
                Program.bevren = "LEL";
                Program.ControlManager.AddControl("Garmeno.Bolti.LeltarClass");
            }
        }

        /// <summary>
        /// Bizonylatok menüpont
        /// </summary>
        public void Bizonylatok_Click(object sender, EventArgs e)
        {
            Program.ControlManager.AddControl("Garmeno.Bolti.BiztallozoClass");
        }

        /// <summary>
        /// Gyorsbillentyűk kezelése
        /// </summary>
        public override void KeyDown(object sender, KeyEventArgs e)
        {
            // Keys 1 to 9 and 0 map onto the menu actions; Arufeltoltes has no key here.
            switch (e.KeyCode)
            {
                case Keys.D4:
                    // Adds the Cimke screen without an argument, the same call Cimkegyujtes makes.
                    Program.ControlManager.AddControl("Garmeno.Base.Cimke");
                    break;
                case Keys.D8:
                    Cimkenyomtatas_Click(null, null);
                    break;
                case Keys.D1:
                    Bevetelezes_Click(null, null);
                    break;
                case Keys.D2:
                    Rendeles_Click(null, null);
                    break;
                case Keys.D5:
                    Boltkozi_Click(null, null);
                    break;
                case Keys.D3:
                    Leltar_Click(null, null);
                    break;
                case Keys.D0:
                    Bizonylatok_Click(null, null);
                    break;
                case Keys.D6:
                    Egyebtipus_Click(null, null);
                    break;
                case Keys.D7:
                    Arutasitas();
                    break;
                case Keys.D9:
                    // btnSocket is made visible in CreateVisualControl when EGYENI_BELEPES is "4",
                    // and this check makes key 9 follow the button.
                    if (VisualControl.btnSocket.Visible)
                        Socket_Click(null, null);
                    break;
                case Keys.Escape:
                    // Exit is offered only on a 240 by 240 screen; the size is tested first, so on
                    // other screens no prompt appears and Escape falls through to the base
                    // handler.
                    if ((Screen.PrimaryScreen.Bounds.Width == 240 && Screen.PrimaryScreen.Bounds.Height == 240) && MessageClass.ShowMessage("Biztosan kilép a programból?", "Kilépés", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        Application.Exit();
                    break;
            }

            // The base handler runs after every key, including those handled above.
            base.KeyDown(sender, e);
        }

        /// <summary>
        /// A vonalkód beolvasásának eljárása
        /// </summary>
        public override void BarcodeRead(string barcode)
        {
            // Adds the Cimke screen, casts its Business object to Cimke and passes it the barcode.
            Cimke cf = Program.ControlManager.AddControl("Garmeno.Base.Cimke").Business as Cimke;
            cf.BarcodeRead(barcode);
        }

        /// <summary>
        /// A vezérlő láthatóvá tételének eljárása
        /// </summary>
        public override void VisibleChange(bool visible)
        {
            if (visible)
            {
                // Egyeb is hidden when egyeb_tipus is Nincs; its caption is "6 - Egyéb" for Egyeb
                // and otherwise "6 - " plus the enum name, e.g. a value named X shows "6 - X".
                VisualControl.Egyeb.Visible = Parameter.Instance.egyeb_tipus != Parameter.egyebtipus.Nincs;
                VisualControl.btnArufeltoltes.Enabled = Parameter.Instance.Arufeltoltes;
                VisualControl.Cimkenyomtatas.Enabled = Parameter.Instance.Nyomtatas;
                if (Parameter.Instance.egyeb_tipus == Parameter.egyebtipus.Egyeb) VisualControl.Egyeb.Text = "6 - Egyéb"; else VisualControl.Egyeb.Text = "6 - " + Parameter.Instance.egyeb_tipus.ToString();
                // The status line shows the ceg parameter.
                Program.ControlManager.SetStatusz(Parameter.Instance.ceg);

                // FEJ and TETEL rows are removed on each show when the dataset has tables; any
                // exception from this step, such as a missing table, is ignored so the menu still
                // appears.
                if (dbLogic.Ds != null)
                {
                    try
                    {
                        if (dbLogic.Ds.Tables.Count > 0)
                        {
                            if (dbLogic.Ds.Tables["FEJ"].Rows.Count > 0)
                                dbLogic.Ds.Tables["FEJ"].Rows.Clear();
                            if (dbLogic.Ds.Tables["TETEL"].Rows.Count > 0)
                                dbLogic.Ds.Tables["TETEL"].Rows.Clear();
                        }
                    }
                    catch { }
                }
                // Barcode reading restarts only when the menu turns visible, while
                // base.VisibleChange runs for both shown and hidden states.
                BarcodeClass.Instance.StartRead();
            }
            base.VisibleChange(visible);
        }

        /// <summary>
        /// A vezérlőt létrehozó eljárás
        /// </summary>
        public override BaseControl CreateVisualControl()
        {
            VisualControl = Program.ControlManager.CreateControl("BoltFomenu") as BoltFomenu;

            // This is the only place in this class that shows btnSocket, which key 9 depends on.
            if (Parameter.Instance.GetValue(EnumParameter.EGYENI_BELEPES) == "4") VisualControl.btnSocket.Visible = true;

            return VisualControl;
        }

        /// <summary>
        /// Áruátsorolás menüpont
        /// </summary>
        public void Arutasitas()
        {
            // Mode ARUT is also passed as the screen argument, as in Egyebtipus_Click.
            Program.bevren = "ARUT";
            Program.ControlManager.AddControl("Garmeno.Bolti.IFRogzitoClass", Program.bevren);
        }

        /// <summary>
        /// Árufeltöltés menüpont
        /// </summary>
        public void Arufeltoltes()
        {
            // ArufeltoltesTallozoClass is added without an argument, so here the FELT mode reaches
            // it only through Program.bevren.
            Program.bevren = "FELT";
            Program.ControlManager.AddControl("Garmeno.Bolti.ArufeltoltesTallozoClass");
        }
    }
}
