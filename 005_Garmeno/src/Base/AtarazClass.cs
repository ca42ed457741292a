/*
 * Lets the user give a new unit price for the first row of the KOD table and print a price label
 * for it. The constructor loads the label set from labels.xml. Init then shows the item, its
 * stored gross price and the quantity from initparm, and recomputes the value shown next to the
 * typed price. Aratbeir recalculates that value as the price is typed. Tovabb_Click writes the new
 * figures back into the same KOD row and has the chosen printer print label number kivalasztott.
 * That row is what the printer reads.
 */
using System;
using Garmeno.Database;
using Garmeno.PDACommon;
using System.Data;
using System.Windows.Forms;
using Garmeno.PrintLabel;

namespace Garmeno.Base
{
    class AtarazClass : BusinessObject
    {
        /// <summary>
        /// Keeps a reference to the dataset's KOD table, so rows filled into it later are seen
        /// here; every method reads only row 0.
        /// </summary>
        DataTable kodTabla;
        decimal mennyiseg;
        /// <summary>
        /// Survives between Init calls on the same instance, so a price typed for one article is
        /// kept if the next Init shows the same article.
        /// </summary>
        string elozo_cikk;
        PrintBase symprn;
        global::PrintLabel.labelroot labels;
    	/// <summary>
    	/// Index into labels.labels chosen by the caller through initparm[2]; Tovabb_Click does not
    	/// print when it is out of range.
    	/// </summary>
    	int kivalasztott;

        public AtarazClass()
        {
            kodTabla = dbLogic.Ds.Tables["KOD"];
            // Loaded once per instance from the working directory, and shared with the printer
            // object on every print.
            labels = (global::PrintLabel.labelroot)SettingsRW.Load(SettingsRW.GetCurrentDirectory() + "\\labels.xml", typeof(global::PrintLabel.labelroot));
        }

    	Ataraz visualcontrol;
    	public Ataraz VisualControl
    	{
    		get { return visualcontrol; }
    		set { visualcontrol = value; }
    	}

        public override BaseControl CreateVisualControl()
        {
            return VisualControl = (Ataraz)Program.ControlManager.CreateControl("Ataraz");
        }

        public override void Init(BaseControl bc, object[] initparm)
        {
            decimal bruttoear = 0;
            base.Init(bc, initparm);
            kivalasztott = Convert.ToInt32(initparm[2]);
            VisualControl.Cikknev.Text = Convert.ToString(kodTabla.Rows[0]["NEV"]);
            // A different article number clears the new-price box, so an old price is not offered
            // for a new article.
            if (elozo_cikk != Convert.ToString(kodTabla.Rows[0]["cikkszam"]))
            {
                VisualControl.Ujeartextbox.Text = string.Empty;
            }
            elozo_cikk = Convert.ToString(kodTabla.Rows[0]["cikkszam"]);
            // The ear_abrutto column wins when it has a value; otherwise ear_brutto is used, and
            // with both null the price stays 0.
            if (kodTabla.Rows[0]["ear_abrutto"] != DBNull.Value)
                bruttoear = Convert.ToDecimal(kodTabla.Rows[0]["ear_abrutto"]);
            else if (kodTabla.Rows[0]["ear_brutto"] != DBNull.Value)
                bruttoear = Convert.ToDecimal(kodTabla.Rows[0]["ear_brutto"]);
            VisualControl.melabel.Text = Convert.ToString(kodTabla.Rows[0]["me"]);
            VisualControl.Earlabel.Text = bruttoear.ToString("0.00");
            string filter = Convert.ToString(initparm[0]);
            VisualControl.Kod.Text = filter;
            // A quantity of zero is shown and used as 1, so the value is never zeroed out by a
            // missing quantity.
            mennyiseg = Convert.ToDecimal(initparm[1]);
            if (mennyiseg == 0)
                mennyiseg = 1;
            VisualControl.Sulylabel.Text = mennyiseg.ToString("0.000");
            // For example, quantity 2.5 and price 400 show "1000.00".
            VisualControl.Erteklabel.Text = (mennyiseg * bruttoear).ToString("0.00");
            VisualControl.Ujeartextbox.Focus();
            VisualControl.Ujeartextbox.SelectAll();
            // Fills the new-value label for whatever price text survived the article check, or "0"
            // when the box is empty.
            Aratbeir(VisualControl.Ujeartextbox.Text);
        }

        /// <summary>
        /// Multiplies the typed unit price by the current quantity. Text that Convert.ToDecimal
        /// cannot parse, including empty text, shows "0" instead of throwing.
        /// </summary>
        internal void Aratbeir(string artext)
        {
            try
            {
                VisualControl.Ujertek.Text = (Convert.ToDecimal(artext) * mennyiseg).ToString("0.00");
            }
            catch
            {
                VisualControl.Ujertek.Text = "0";
            }

        }
        public override void Tovabb_Click(object sender, EventArgs e)
        {
            if (VisualControl.Ujeartextbox.Text != string.Empty)
            {
                // The printer is made on the first print and reused afterwards: SymbolPrint when
                // parameter 129 is "2", otherwise BixolonPrint.
                if (symprn == null)
                {
                    if (Parameter.Instance.GetValue(129) == "2")
                        symprn = new global::PrintLabel.SymbolPrint();
                    else
                        symprn = new Garmeno.PrintLabel.BixolonPrint();
                }
                symprn.labels = labels;
                if (kivalasztott >= labels.labels.Length)
                    return;
                symprn.curr_label = labels.labels[kivalasztott];
                if (kodTabla.Rows.Count > 0)
                {
                    // Clears EAR_ABRUTTO and sets EAR_BRUTTO to the computed value (quantity times
                    // new price), NEV2 to the typed unit price and EAR_BESZER to the quantity,
                    // before CimkePrint prints from this row.
                    kodTabla.Rows[0]["EAR_ABRUTTO"] = DBNull.Value;
                    kodTabla.Rows[0]["EAR_BRUTTO"] = VisualControl.Ujertek.Text;
                    kodTabla.Rows[0]["NEV2"] = VisualControl.Ujeartextbox.Text;
                    kodTabla.Rows[0]["EAR_BESZER"] = mennyiseg;
                    symprn.CimkePrint();
                }

            }
        }
    }
}
