/*
 * Edits the extra fields of one item row. The BindingSource passed as initparm[0] supplies the
 * current row, whose date, unit price, purchase price and read-only fields are bound to the
 * BoltTetelEgyeb control. Init uses Program.bevren and Parameter settings to decide which input
 * fields are shown, fills empty prices from the row, and focuses the first field the user must
 * type. Enter on the last visible filled field acts as Tovabb_Click, which checks the required
 * fields, writes the edits back, saves the TETEL table and closes screens.
 */
using System;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.Properties;

namespace Garmeno.Bolti
{
    internal class TetelEgyebClass : Base.BusinessObject
    {
        PDACommon.BoltTetelEgyeb visualControl = null;

        /// <summary>
        /// Taken only on the first Init, together with the bindings; Tovabb_Click ends its edit
        /// before saving.
        /// </summary>
        BindingSource bs;
        public PDACommon.BoltTetelEgyeb VisualControl
        {
            get { return visualControl; }
            set { visualControl = value; }
        }
        public override Base.BaseControl CreateVisualControl()
        {
            return VisualControl = (PDACommon.BoltTetelEgyeb)Program.ControlManager.CreateControl("BoltTetelEgyeb");
        }
        public override void Init(Base.BaseControl bc, object[] initparm)
        {
            base.Init(bc, initparm);

            // Bindings are added only while the date box has none, so a control reused by a later
            // Init is not bound twice.
            if (VisualControl.Datum.DataBindings.Count == 0)
            {
                bs = initparm[0] as BindingSource;

                Binding bind = VisualControl.Datum.DataBindings.Add("Text", (BindingSource)initparm[0], "DATUM");
                // The format strings shape the shown text, for example yyyy.MM.dd and 0.00; with
                // FormattingEnabled, typed text is parsed back into the column when the value is
                // written.
                bind.FormatString = "yyyy.MM.dd";
                bind.FormattingEnabled = true;

                bind = VisualControl.Egysegar.DataBindings.Add("Text", (BindingSource)initparm[0], "EGYSEGAR");
                bind.FormatString = "0.00";
                bind.FormattingEnabled = true;

                bind = VisualControl.txtBeszar.DataBindings.Add("Text", (BindingSource)initparm[0], "MINREND");
                bind.FormatString = "0.00";
                bind.FormattingEnabled = true;

                VisualControl.Cikknev.DataBindings.Add("Text", (BindingSource)initparm[0], "CIKKNEV");

                bind = VisualControl.Torzsar.DataBindings.Add("Text", (BindingSource)initparm[0], "EAR_BRUTTO");
                bind.FormatString = "0.00";
                bind.FormattingEnabled = true;

                VisualControl.Mennyiseg.DataBindings.Add("Text", (BindingSource)initparm[0], "AZON_MENNYISEG");
            }

            // These flags record which price the user must type. They stay false in BEV and ATVTA
            // modes, so only the remaining modes move the focus at the end of Init.
            bool egysegarBekeres = false;
			bool BeszarBekeres = false;

			// ATVTA hides the unit price and shows the purchase price. BEV shows the unit price
			// according to besz_ar_bekeres and hides the purchase price. Every other mode follows
			// egysegar_bekeres and leltar_beszar_bekeres.
			if (Program.bevren == "ATVTA")
			{
				VisualControl.EgysegarLabel.Visible = VisualControl.Egysegar.Visible = false;
				VisualControl.lblBeszar.Visible = VisualControl.txtBeszar.Visible = true;
			}
			else if (Program.bevren != "BEV")
			{
				VisualControl.txtBeszar.Visible = true;
				VisualControl.EgysegarLabel.Visible = VisualControl.Egysegar.Visible = egysegarBekeres = Parameter.Instance.egysegar_bekeres;
				VisualControl.lblBeszar.Visible = VisualControl.txtBeszar.Visible = BeszarBekeres = Parameter.Instance.leltar_beszar_bekeres;
			}
			else
			{
				VisualControl.EgysegarLabel.Visible = VisualControl.Egysegar.Visible = Parameter.Instance.besz_ar_bekeres;
				VisualControl.lblBeszar.Visible = VisualControl.txtBeszar.Visible = false;
			}

			// The two string tests are in their own parentheses, so the date shows only when
			// datum_bekeres is on, the mode is not REN, and SZAVATOSSAG is non-null and equals "I"
			// or "1"; for example "I" in BEV mode shows it, while "N", or any value in REN mode,
			// hides it.
			VisualControl.Datumlabel.Visible = VisualControl.Datum.Visible = Parameter.Instance.datum_bekeres && Program.bevren != "REN" && (
				((BindingSource)initparm[0]).Current as System.Data.DataRowView).Row["SZAVATOSSAG"] != DBNull.Value &&
				(Convert.ToString(((((BindingSource)initparm[0]).Current as System.Data.DataRowView).Row["SZAVATOSSAG"])) == "I" ||
				Convert.ToString(((((BindingSource)initparm[0]).Current as System.Data.DataRowView).Row["SZAVATOSSAG"])) == "1");

			System.Data.DataRow row = (((BindingSource)initparm[0]).Current as System.Data.DataRowView).Row;

			// In ATVTA the purchase price is overwritten with EAR_BESZER whenever
			// leltar_beszar_bekeres is set. In other modes only an empty unit price is offered:
			// EAR_AKCIOS when it is present and akcios_keszletvezetes is on, otherwise EAR_BRUTTO.
			if (Program.bevren == "ATVTA")
			{
				if (Parameter.Instance.leltar_beszar_bekeres)
				{
					row["MINREND"] = row["EAR_BESZER"];
					VisualControl.txtBeszar.Text = Convert.ToString(row["EAR_BESZER"]);
				}
			}
			else
			{
				if (VisualControl.Egysegar.Text == string.Empty && Parameter.Instance.egysegar_felkinalas)
				{
					if (row["EAR_AKCIOS"] == DBNull.Value || !Parameter.Instance.akcios_keszletvezetes)
					{
						// The row column and the text box are both set, so the value shown and the
						// value held agree straight away.
						row["EGYSEGAR"] = row["EAR_BRUTTO"];
						VisualControl.Egysegar.Text = Convert.ToString(row["EAR_BRUTTO"]);
					}
					else
					{
						row["EGYSEGAR"] = row["EAR_AKCIOS"];
						VisualControl.Egysegar.Text = Convert.ToString(row["EAR_AKCIOS"]);
					}
				}
			}

			// Only modes other than BEV and ATVTA with leltar_beszar_bekeres can get here, and
			// only an empty purchase price is filled.
			if (BeszarBekeres && VisualControl.txtBeszar.Text == string.Empty && Parameter.Instance.leltar_beszar_felkinalas)
			{
				row["MINREND"] = row["EAR_BESZER"];
				VisualControl.txtBeszar.Text = Convert.ToString(row["EAR_BESZER"]);
			}

			// When both prices are asked for, the unit price takes focus before the purchase
			// price.
			if (egysegarBekeres)
			{
				VisualControl.Egysegar.Focus();
				VisualControl.Egysegar.SelectAll();
			}
			else if (BeszarBekeres)
			{
				VisualControl.txtBeszar.Focus();
				VisualControl.txtBeszar.SelectAll();
			}
		}

        public override void KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter advances only from the last visible field in the order date, unit price,
            // purchase price, and only when that field is filled. For example, with the date and
            // unit price both shown, Enter on a filled date is left to the base handler.
            if (e.KeyChar == (char)Keys.Enter)
                if (VisualControl.Datum.Focused && VisualControl.Datum.Text != string.Empty)
                {
                    if (!VisualControl.Egysegar.Visible && !VisualControl.txtBeszar.Visible)
                    {
                        // Handled marks the key as consumed; base.KeyPress below still runs.
                        e.Handled = true;
                        Tovabb_Click(null, null);
                    }
                }
                else if (VisualControl.Egysegar.Visible && VisualControl.Egysegar.Focused)
                {
                    if (VisualControl.Egysegar.Text != string.Empty)
                        if (!VisualControl.txtBeszar.Visible)
                        {
                            e.Handled = true;
                            Tovabb_Click(null, null);
                        }
                }
                else if(VisualControl.txtBeszar.Visible && VisualControl.txtBeszar.Focused)
                {
                    if (!string.IsNullOrEmpty(VisualControl.txtBeszar.Text))
                    {
                        e.Handled = true;
                        Tovabb_Click(null, null);
                    }
                }
 
            base.KeyPress(sender, e);
        }

        public override void Tovabb_Click(object sender, EventArgs e)
        {
            // Only the date and the unit price are required here, so an empty visible purchase
            // price is saved as it is.
            if (VisualControl.Datum.Visible && VisualControl.Datum.Text == string.Empty)
            {
                VisualControl.Datum.Focus();
                VisualControl.Datum.SelectAll();
            }
            else if (VisualControl.Egysegar.Visible && VisualControl.Egysegar.Text == string.Empty)
            {
                VisualControl.Egysegar.Focus();
                VisualControl.Egysegar.SelectAll();
            }
            else
            {
                // EndEdit must run before Update so the pending edits reach the row being saved; the
                // fields shown are written explicitly, as ending the edit does not take them on Mono.
                foreach (System.Windows.Forms.Control c in new System.Windows.Forms.Control[] { VisualControl.Datum, VisualControl.Egysegar, VisualControl.txtBeszar }) if (c.Visible) c.DataBindings[0].WriteValue();
                bs.EndEdit();
                Program.Database.Update("TETEL");
                Program.ControlManager.CloseControl(false);
                Program.ControlManager.CloseControl(true);
            }
        }

        /// <summary>
        /// This empty override replaces the base Back handler, so the Back button does nothing on
        /// this screen.
        /// </summary>
        public override void Vissza_Click(object sender, EventArgs e)
        {
        }
    }
}
