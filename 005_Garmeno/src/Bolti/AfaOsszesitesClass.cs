/*
 * Shows a VAT summary for the key in initparm[0]. Init fills the AFAOSSZESITES and AFAGONGYOLEG
 * tables for that key, then puts one text per summary row on one of five buttons. Any row whose
 * name matches the first AFAGONGYOLEG row gets that row's amounts added in. The last button and
 * the payable label show the grand totals. Afaszoveg formats each net, VAT and gross line.
 */
using System;
using Garmeno.Base;
using Garmeno.PDACommon;
using Garmeno.Database;
using XmlUtils;

namespace Garmeno.Bolti
{
    class AfaOsszesitesClass : BusinessObject
    {
        AfaOsszesites visualcontrol;
        public AfaOsszesites VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }

        const string STR_AFAGONGYOLEG = "AFAGONGYOLEG";
        const string STR_AFAOSSZESITES = "AFAOSSZESITES";
        public override BaseControl CreateVisualControl()
        {
        	return VisualControl = (AfaOsszesites)Program.ControlManager.CreateControl("AfaOsszesites");
        }

        public override void Init(BaseControl bc, object[] initparm)
        {
            int brutto = 0;
            int netto = 0;
            int afa = 0;

            XmlUtils.XmlControl.XmlButton[] bl = new XmlUtils.XmlControl.XmlButton[] {VisualControl.afa1,VisualControl.afa2,VisualControl.afa3,VisualControl.afa4,VisualControl.afa5};
            foreach (XmlUtils.XmlControl.XmlButton b in bl)
                b.Visible = false;
            // Both tables are filled with the same key before the loop reads them.
            Program.Database.Fill(STR_AFAOSSZESITES, Convert.ToString(initparm[0]));
            Program.Database.Fill(STR_AFAGONGYOLEG, Convert.ToString(initparm[0]));

            for (int i = 0; i < dbLogic.Ds.Tables[STR_AFAOSSZESITES].Rows.Count; i++)
            {
                System.Data.DataRow dr = dbLogic.Ds.Tables[STR_AFAOSSZESITES].Rows[i];
                // Only the first AFAGONGYOLEG row is compared. When its NEV equals the summary
                // row's name, its gross and net are added into that summary row in the in-memory
                // table.
                if (dbLogic.Ds.Tables[STR_AFAGONGYOLEG].Rows.Count > 0 &&
                    Convert.ToString(dbLogic.Ds.Tables[STR_AFAGONGYOLEG].Rows[0]["NEV"]) == Convert.ToString(dr["nev"]))
                {
                    dr["brutto"] = Convert.ToInt32(dr["brutto"]) + Convert.ToInt32(dbLogic.Ds.Tables[STR_AFAGONGYOLEG].Rows[0]["brutto"]);
                    dr["netto"] = Convert.ToInt32(dr["netto"]) + Convert.ToInt32(dbLogic.Ds.Tables[STR_AFAGONGYOLEG].Rows[0]["netto"]);
                }
                string s = Afaszoveg(Convert.ToString(dr["nev"]), Convert.ToInt32(dr["brutto"]), Convert.ToInt32(dr["netto"]));
                brutto += Convert.ToInt32(dr["brutto"]);
                netto += Convert.ToInt32(dr["netto"]);
                afa += Convert.ToInt32(dr["brutto"]) - Convert.ToInt32(dr["netto"]);
                // Buttons are used in row order, so the first summary row appears on afa1.
                bl[i].Visible = true;
                bl[i].Text = s;
            }
            // The fifth button is always set last to the grand total, so it shows the totals
            // whatever was written on it inside the loop.
            bl[4].Text = Afaszoveg("Összesen", brutto, netto);
            bl[4].Visible = true;
            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberDecimalSeparator = ".";
            nfi.NumberGroupSeparator = " ";
            VisualControl.fizetendo.Text = "Fizetendő: " + brutto.ToString("#,##0", nfi);
            base.Init(bc, initparm);
        }

        /// <summary>
        /// VAT is gross minus net. For example, name "X", gross 1270 and net 1000 give "X  Nettó: 1
        /// 000", a line break, then "ÁFA: 270  Br: 1 270", with spaces between thousands.
        /// </summary>
        string Afaszoveg(string nev, int brutto, int netto)
        {
            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberDecimalSeparator = ".";
            nfi.NumberGroupSeparator = " ";
            string s = nev;
            s += "  Nettó: " + netto.ToString("#,##0", nfi);
            s += "\r\nÁFA: " + (brutto - netto).ToString("#,##0", nfi);
            s += "  Br: " + brutto.ToString("#,##0", nfi);
            return s;
        }
    }
}
