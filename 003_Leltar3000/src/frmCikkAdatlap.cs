/*
 * Edits one CIKK row through text boxes bound to the caller's cIKKEKBindingSource, and shows the
 * article's 'V' code from CIKK_KOD in a separate box that is not bound. The constructor builds one
 * label and box row per mezok entry. Load fills the barcode only for a row that is already saved.
 * btnOk_Click first pushes any pending edits into the row, then closes with OK only when both the
 * article number and the name are not blank. The caller must set the binding source's data before
 * showing the form, because Load reads its current row.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;

namespace Leltar3000
{
    /// <summary>
    /// Egy cikk adatlapja. A mezők a hívó által beállított cIKKEKBindingSource aktuális sorához
    /// kötődnek; a vonalkód (CIKK_KOD 'V' típusú kódja) a txtVonalkod mezőben áll, azt a hívó
    /// menti. OK csak kitöltött cikkszámmal és névvel.
    /// </summary>
    public class frmCikkAdatlap : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Owns the binding source, so Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal BindingSource cIKKEKBindingSource;
        internal TextBox txtVonalkod;
        private C1.Win.C1Input.C1Button btnOk;
        private C1.Win.C1Input.C1Button btnMegsem;
        /// <summary>
        /// Each pair is a CIKK column name and its label. The constructor creates one bound row per
        /// pair, in this order, and names each box "txt" plus the column name.
        /// </summary>
        private static readonly string[][] mezok = {
            new[] { "CIKKSZAM", "Cikkszám:" }, new[] { "NEV", "Megnevezés:" }, new[] { "ME", "Mennyiségi egység:" },
            new[] { "GY_KOD", "Gyűjtőkód:" }, new[] { "AFA_KOD", "ÁFA kód:" }, new[] { "AFA_SZAZALEK", "ÁFA %:" },
            new[] { "EAR_NETTO", "Nettó egységár:" }, new[] { "EAR_BRUTTO", "Bruttó egységár:" },
            new[] { "EAR_BESZER", "Beszerzési ár:" }, new[] { "MEGJEGYZES", "Megjegyzés:" } };

        public frmCikkAdatlap()
        {
            this.components = new System.ComponentModel.Container();
            this.cIKKEKBindingSource = new BindingSource(this.components);
            this.txtVonalkod = new TextBox();
            this.btnOk = new C1.Win.C1Input.C1Button();
            this.btnMegsem = new C1.Win.C1Input.C1Button();
            this.SuspendLayout();
            // Rows are 26 px apart starting at 12, so after the ten fields y is 272. The barcode
            // row sits there, the buttons at 306, and the client height comes to 346.
            int y = 12;
            foreach (string[] m in mezok)
            {
                TextBox tb = new TextBox { Name = "txt" + m[0], Location = new Point(135, y), Size = new Size(220, 20) };
                // Formatting is on and the update mode is OnValidation, so typed text reaches the
                // row only when the box validates. A DBNull value shows as empty text, and an
                // emptied box writes DBNull back.
                tb.DataBindings.Add("Text", this.cIKKEKBindingSource, m[0], true, DataSourceUpdateMode.OnValidation, "");
                this.Controls.Add(new Label { Text = m[1], Location = new Point(12, y + 3), Size = new Size(120, 17) });
                this.Controls.Add(tb);
                y += 26;
            }
            this.Controls.Add(new Label { Text = "Vonalkód:", Location = new Point(12, y + 3), Size = new Size(120, 17) });
            this.txtVonalkod.Location = new Point(135, y);
            this.txtVonalkod.Size = new Size(220, 20);
            this.txtVonalkod.MaxLength = 30;
            this.btnOk.Location = new Point(165, y + 34);
            this.btnOk.Size = new Size(90, 28);
            this.btnOk.Text = "Megőriz";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnMegsem.Location = new Point(265, y + 34);
            this.btnMegsem.Size = new Size(90, 28);
            this.btnMegsem.Text = "Mégsem";
            // Only Mégsem closes the form by itself. btnOk has no DialogResult and the form has no
            // AcceptButton, so OK can close the dialog only through btnOk_Click.
            this.btnMegsem.DialogResult = DialogResult.Cancel;
            this.CancelButton = this.btnMegsem;
            this.ClientSize = new Size(370, y + 74);
            this.Controls.Add(this.txtVonalkod);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnMegsem);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Cikk adatlap";
            this.Load += new EventHandler(this.frmCikkAdatlap_Load);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// A meglévő cikk vonalkódja a CIKK_KOD táblából kerül a mezőbe.
        /// </summary>
        private void frmCikkAdatlap_Load(object sender, EventArgs e)
        {
            DataRowView drv = cIKKEKBindingSource.Current as DataRowView;
            // New rows and rows without an ID have no CIKK_KOD entry yet, so the barcode box keeps
            // whatever the caller put in it.
            if (drv == null || drv.IsNew || drv["ID"] == DBNull.Value) return;
            using (SqlCeConnection conn = new SqlCeConnection(Leltar3000.Properties.Settings.Default.garmenoConnectionString))
            using (SqlCeCommand cmd = new SqlCeCommand("SELECT KOD FROM CIKK_KOD WHERE CIKK_ID = @ID AND TIPUS = 'V'", conn))
            {
                cmd.Parameters.Add(new SqlCeParameter("@ID", Convert.ToInt64(drv["ID"])));
                conn.Open();
                object kod = cmd.ExecuteScalar();
                // ExecuteScalar returns the first KOD found, or null when the article has no 'V'
                // code.
                txtVonalkod.Text = (kod == null || kod == DBNull.Value) ? "" : kod.ToString();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The boxes write to the row only on validation, so without this call the value still
            // being typed in the focused box would be missing from the check below.
            this.ValidateChildren();
            DataRowView drv = cIKKEKBindingSource.Current as DataRowView;
            // Convert.ToString turns DBNull into an empty string, so a cleared field fails the
            // check just like one that holds only spaces.
            if (drv == null || Convert.ToString(drv["CIKKSZAM"]).Trim() == "" || Convert.ToString(drv["NEV"]).Trim() == "")
            {
                MessageBox.Show("A cikkszám és a megnevezés kitöltése kötelező!", "Cikk adatlap");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
