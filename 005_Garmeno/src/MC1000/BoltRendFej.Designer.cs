namespace Garmeno.MC1000
{
    partial class BoltRendFej
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Rendelesszam
            // 
            this.Rendelesszam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rendelesszam.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.Rendelesszam.Location = new System.Drawing.Point(106, 2);
            this.Rendelesszam.Size = new System.Drawing.Size(127, 32);
            // 
            // PartnerInfo
            // 
            this.PartnerInfo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.PartnerInfo.Location = new System.Drawing.Point(81, 181);
            this.PartnerInfo.Size = new System.Drawing.Size(32, 20);
            this.PartnerInfo.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(5, 5);
            this.label2.Size = new System.Drawing.Size(100, 23);
            this.label2.Text = "Biz.szám:";
            // 
            // PartnerValaszto
            // 
            this.PartnerValaszto.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.PartnerValaszto.Location = new System.Drawing.Point(17, 181);
            this.PartnerValaszto.Size = new System.Drawing.Size(53, 20);
            this.PartnerValaszto.Visible = false;
            // 
            // lblPartner
            // 
            this.lblPartner.BackColor = System.Drawing.Color.Transparent;
            this.lblPartner.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblPartner.Location = new System.Drawing.Point(3, 42);
            this.lblPartner.Size = new System.Drawing.Size(93, 23);
            // 
            // PartnerNev
            // 
            this.PartnerNev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PartnerNev.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.PartnerNev.Location = new System.Drawing.Point(6, 86);
            this.PartnerNev.Size = new System.Drawing.Size(227, 69);
            // 
            // PartnerKod
            // 
            this.PartnerKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PartnerKod.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.PartnerKod.Location = new System.Drawing.Point(106, 36);
            this.PartnerKod.Size = new System.Drawing.Size(127, 32);
            // 
            // TetelszamLabel
            // 
            this.TetelszamLabel.BackColor = System.Drawing.Color.Transparent;
            this.TetelszamLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.TetelszamLabel.Location = new System.Drawing.Point(3, 157);
            this.TetelszamLabel.Size = new System.Drawing.Size(131, 20);
            // 
            // Tetelszam
            // 
            this.Tetelszam.BackColor = System.Drawing.Color.Transparent;
            this.Tetelszam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tetelszam.Location = new System.Drawing.Point(127, 158);
            this.Tetelszam.Size = new System.Drawing.Size(103, 20);
            // 
            // Rendelesrol
            // 
            this.Rendelesrol.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.Rendelesrol.Location = new System.Drawing.Point(323, 62);
            this.Rendelesrol.Size = new System.Drawing.Size(39, 28);
            this.Rendelesrol.Visible = false;
            // 
            // airbizszam
            // 
            this.airbizszam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.airbizszam.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.airbizszam.Visible = false;
            // 
            // Vissza
            // 
            this.Vissza.Location = new System.Drawing.Point(0, 182);
            this.Vissza.Size = new System.Drawing.Size(37, 33);
            this.Vissza.Text = "<";
            // 
            // Tovabb
            // 
            this.Tovabb.Location = new System.Drawing.Point(203, 182);
            this.Tovabb.Size = new System.Drawing.Size(37, 33);
            this.Tovabb.Text = ">";
            // 
            // egyebButton
            // 
            this.egyebButton.Location = new System.Drawing.Point(41, 182);
            this.egyebButton.Size = new System.Drawing.Size(72, 33);
            this.egyebButton.Text = "Zár - 0";
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Location = new System.Drawing.Point(116, 182);
            this.egyeb2Button.Size = new System.Drawing.Size(83, 33);
            this.egyeb2Button.Text = "Mód - 2";
            // 
            // BoltRendFej
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "BoltRendFej";
            this.Size = new System.Drawing.Size(240, 215);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
