/*
 * Dialog for editing a line, or for adding a new one when constructed with insert set. In insert
 * mode the item-code box and F4 button are shown, and the code box's drop-down is a
 * cCikkKeresesMini whose selection callback, CikkKivalasztva, fills the code and simulates Enter.
 * Enter or Tab in the code box runs CikkValidationError, which loads the item row and searches the
 * binding source for it; the handler then shows an error, offers to jump to an existing line
 * (Retry) or cancel, or calls SetData to fill the name and price. Saving with the button or F10
 * only sets DialogResult.Yes when the enabled amounts are not negative.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Leltar3000
{
    public partial class frmJavitRozgzTet : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Drop-down picker form, created only in insert mode.
        /// </summary>
        protected cCikkKeresesMini c;

        public frmJavitRozgzTet()
            : this(false, null)
        {

        }

        /// <summary>
        /// Index in bs of a line that already has the validated item code, or -1; written by
        /// CikkValidationError and read by tbCikkod_KeyDown.
        /// </summary>
        private int iPosition = -1;
        private System.Windows.Forms.BindingSource bs = null;

        /// <summary>
        /// Item row found by the last validation; SetData reads it, so it must run only after a
        /// successful validation.
        /// </summary>
        internal System.Data.DataRow cikkRow = null;

        /// <summary>
        /// {0} receives the trimmed code with each single quote doubled, so O'B becomes O''B inside
        /// the literal.
        /// </summary>
        private String sValidateSelect = "SELECT cikk.*,cikk_kod.kod  FROM cikk JOIN cikk_kod ON (cikk.id=cikk_kod.cikk_id) WHERE cikk_kod.kod='{0}'";

        public frmJavitRozgzTet(bool insert, System.Windows.Forms.BindingSource _bs)
        {
            InitializeComponent();

            // All three number boxes start disabled; the insert flag only governs the code box and
            // F4 button.
            txtMennyiseg.Enabled = false;
            txtEgysegar.Enabled = false;
            txtBeszar.Enabled = false;

            lblCikkszam.Visible = insert;
            tbCikkod.Visible = insert;
            tbCikkod.Enabled = insert;
            btnF4.Visible = insert;
            btnF4.Enabled = insert;
            if (insert)
            {
                this.Text = "Új tétel";

                bs = _bs;
                // bs is assigned only here, so edit mode has no binding source to search.
                c = new cCikkKeresesMini(new CikkkivVteroFvTipus(this.CikkKivalasztva));
                tbCikkod.DropDownForm = c;
            }
        }

        private void c1Button1_Click(object sender, EventArgs e)
        {
            // Convert.ToDecimal turns a null Value into 0, so an empty box passes; the unit price
            // is checked only while its box is enabled.
            if (Convert.ToDecimal(txtMennyiseg.Value) < 0)
                txtMennyiseg.Focus();
            else if (txtEgysegar.Enabled && Convert.ToDecimal(txtEgysegar.Value) < 0)
                txtEgysegar.Focus();
            else
                this.DialogResult = DialogResult.Yes;
        }

        private void txtMennyiseg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (txtEgysegar.Enabled)
                    txtEgysegar.Focus();
                else
                    c1Button1.Focus();
            }
        }

        private void frmJavit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                // KeyPreview is on, so F10 and Escape reach the form before the focused control.
                c1Button1_Click(this, new EventArgs());
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void txtEgysegar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                c1Button1.Focus();
            }
        }

        #region kivalasztva

        private void CikkKivalasztva(DataRow kivRow)
        {
            this.Enabled = true;

            tbCikkod.Enabled = true;

            tbCikkod.Text = (String)kivRow["CIKKSZAM"];
            tbCikkod.Tag = (String)kivRow["CIKKSZAM"];
            lblCikk.Text = (String)kivRow["NEV"];
            tbCikkod.Focus();

            // The simulated Enter reaches the just-focused code box and runs its Return branch,
            // validating the picked code.
            System.Windows.Forms.SendKeys.Send("{Enter}");


        }
        
        #endregion

        #region cikkkeres

        internal String CikkValidationError(String _cikkAzon)
        {
            int result = -1;
            iPosition = -1;
            String errorMess = "";

            // A blank or whitespace-only code yields an error; success returns an empty string.
            _cikkAzon = _cikkAzon.Trim();
            if (!"".Equals(_cikkAzon))
            {
                cikkRow = frmFo.CH.Select2Row(String.Format(sValidateSelect, _cikkAzon.Replace("'", "''")));
                if (cikkRow != null) result = 1;

                Boolean cikkValidation = result > 0;
                if (cikkValidation)
                    iPosition = bs.Find("cikkszam", cikkRow["CIKKSZAM"].ToString());
                else
                    errorMess = "Ilyen kód nincs a cikkek között!";
            }
            else
            {
                errorMess = "Nincs kitöltve a cikkkód!";
            }
            return errorMess;
        }

        #endregion

        private void tbCikkod_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData is compared whole, so modified keys such as Shift+Tab are not caught.
            if (e.KeyData == Keys.F4)
            {
                e.Handled = true;
                this.CikkLookUp();
            }
            else if (e.KeyData == Keys.Return || e.KeyData == Keys.Tab)
            {
                e.Handled = true;

                String hiba = this.CikkValidationError(tbCikkod.Text);
                if (hiba != String.Empty)
                {                    
                    this.Valasztas(hiba, "Rendben", "");
                }
                else if (iPosition > -1)
                {
                    // The reported row number is bs's zero-based index; accepting moves bs to that
                    // line and closes with Retry.
                    if (this.Valasztas(String.Format("Létezik ilyen cikkszám -{0}. sor!",iPosition), "Rááll", "Mégsem" ))                    
                    {
                        bs.Position = iPosition;
                        this.DialogResult = DialogResult.Retry;
                    }
                    else
                        this.DialogResult = DialogResult.Cancel;

                }
                else
                {
                    SetData();
                }
            }
        }

        private void CikkLookUp()
        {

            tbCikkod.OpenDropDown();
            tbCikkod.DropDownForm.Focus();
        }

        private void SetData()
        {
            lblCikk.Text = cikkRow["NEV"].ToString();
            // The gross unit price is copied only when its box is enabled.
            if (txtEgysegar.Enabled)
                txtEgysegar.Value = cikkRow["EAR_BRUTTO"];

            txtMennyiseg.Focus();
        }

        #region Valasztas
        internal Boolean Valasztas(String kerdes, String okText, String cancelText)
        {
            Boolean _result = false;
            ucValasztasForm _valasztasForm = new ucValasztasForm(kerdes, okText, cancelText);

            // Only OK counts as acceptance; any other result gives false.
            _result = _valasztasForm.ShowDialog(this) == DialogResult.OK;

            return _result;
        }

        #endregion

        private void btnF4_Click(object sender, EventArgs e)
        {
            this.CikkLookUp();
        }
    }
}
