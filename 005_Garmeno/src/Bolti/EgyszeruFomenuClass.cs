using System;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.Database;
using Garmeno.PDACommon;

namespace Garmeno.Bolti
{
    /// <summary>
    /// Business object behind the simple main menu (EgyszeruFomenu): goods receipt, stock count,
    /// price check/labels, other recording and documents, by button or by digit key.
    /// </summary>
    public class EgyszeruFomenuClass : BusinessObject
    {
        EgyszeruFomenu visualcontrol;

        public EgyszeruFomenu VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        /// <summary>
        /// Címkegyűjtés menüpont
        /// </summary>
        public void Cimkegyujtes()
        {
            Program.ControlManager.AddControl("Garmeno.Base.Cimke");
        }

        /// <summary>
        /// Bevételezés menüpont
        /// </summary>
        public void Bevetelezes_Click(object sender, EventArgs e)
        {
            Program.bevren = "BEV";
            if (Parameter.Instance.GetValue(EnumParameter.BELEPTETES_KELL) == "1" && Program.Database.Fill("FEJ", Program.bevren, 0) == 0)
                Program.ControlManager.AddControl("Garmeno.Bolti.DolgozoTallozoClass", "Garmeno.Bolti.RendFejClass");
            else
                Program.ControlManager.AddControl("Garmeno.Bolti.RendFejClass");
        }

        /// <summary>
        /// Leltár menüpont
        /// </summary>
        public void Leltar_Click(object sender, EventArgs e)
        {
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
        /// Egyéb tipusú adatrögzítés menüpont
        /// </summary>
        public void Egyebtipus_Click(object sender, EventArgs e)
        {
            Program.bevren = "EGYEB";
            Program.ControlManager.AddControl("Garmeno.Bolti.IFRogzitoClass", Program.bevren);
        }

        /// <summary>
        /// Gyorsbillentyűk: the digits shown on the buttons.
        /// </summary>
        public override void KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.D1:
                    Bevetelezes_Click(null, null);
                    break;
                case Keys.D2:
                    Leltar_Click(null, null);
                    break;
                case Keys.D3:
                    Cimkegyujtes();
                    break;
                case Keys.D4:
                    Egyebtipus_Click(null, null);
                    break;
                case Keys.D0:
                    Bizonylatok_Click(null, null);
                    break;
            }
            base.KeyDown(sender, e);
        }

        /// <summary>
        /// A scan on the menu opens label collection with the barcode.
        /// </summary>
        public override void BarcodeRead(string barcode)
        {
            Cimke cf = Program.ControlManager.AddControl("Garmeno.Base.Cimke").Business as Cimke;
            cf.BarcodeRead(barcode);
        }

        public override void VisibleChange(bool visible)
        {
            if (visible)
            {
                Program.ControlManager.SetStatusz(Parameter.Instance.ceg);
                // Returning to the menu drops the cached header and item rows, as the main menu does.
                if (dbLogic.Ds.Tables["FEJ"] != null)
                    dbLogic.Ds.Tables["FEJ"].Rows.Clear();
                if (dbLogic.Ds.Tables["TETEL"] != null)
                    dbLogic.Ds.Tables["TETEL"].Rows.Clear();
                BarcodeClass.Instance.StartRead();
            }
            base.VisibleChange(visible);
        }

        public override BaseControl CreateVisualControl()
        {
            return VisualControl = Program.ControlManager.CreateControl("EgyszeruFomenu") as EgyszeruFomenu;
        }
    }
}
