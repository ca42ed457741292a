namespace Garmeno.PDACommon
{
    partial class BoltTetelEgyeb
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSource1;
        public OpusControls.prLabel Cikknev;
        public OpusControls.prLabel Datumlabel;
        public OpusControls.prLabel EgysegarLabel;
        public OpusControls.prLabel TorzsarLabel;
        public OpusControls.prLabel Torzsar;
        public OpusControls.prLabel Mennyiseg;
        public OpusControls.prLabel MennyisegLabel;
        public OpusControls.prLabel lblBeszar;
        public OpusControls.prTextbox Datum;
        public OpusControls.prTextbox Egysegar;
        public OpusControls.prTextbox txtBeszar;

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
            this.components = new System.ComponentModel.Container();
            this.Cikknev = new OpusControls.prLabel();
            this.Datumlabel = new OpusControls.prLabel();
            this.EgysegarLabel = new OpusControls.prLabel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.TorzsarLabel = new OpusControls.prLabel();
            this.Torzsar = new OpusControls.prLabel();
            this.Mennyiseg = new OpusControls.prLabel();
            this.MennyisegLabel = new OpusControls.prLabel();
            this.lblBeszar = new OpusControls.prLabel();
            this.Datum = new OpusControls.prTextbox();
            this.Egysegar = new OpusControls.prTextbox();
            this.txtBeszar = new OpusControls.prTextbox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            // 
            // Cikknev
            // 
            this.Cikknev.Location = new System.Drawing.Point(3, 0);
            this.Cikknev.Name = "Cikknev";
            this.Cikknev.Size = new System.Drawing.Size(234, 52);
            this.Cikknev.Text = "prLabel1";
            // 
            // Datumlabel
            // 
            this.Datumlabel.Location = new System.Drawing.Point(3, 68);
            this.Datumlabel.Name = "Datumlabel";
            this.Datumlabel.Size = new System.Drawing.Size(55, 17);
            this.Datumlabel.Text = "Dátum:";
            // 
            // EgysegarLabel
            // 
            this.EgysegarLabel.Location = new System.Drawing.Point(3, 100);
            this.EgysegarLabel.Name = "EgysegarLabel";
            this.EgysegarLabel.Size = new System.Drawing.Size(72, 17);
            this.EgysegarLabel.Text = "Egységár:";
            // 
            // TorzsarLabel
            // 
            this.TorzsarLabel.Location = new System.Drawing.Point(3, 159);
            this.TorzsarLabel.Name = "TorzsarLabel";
            this.TorzsarLabel.Size = new System.Drawing.Size(55, 17);
            this.TorzsarLabel.Text = "Törzsár:";
            // 
            // Torzsar
            // 
            this.Torzsar.Location = new System.Drawing.Point(64, 159);
            this.Torzsar.Name = "Torzsar";
            this.Torzsar.Size = new System.Drawing.Size(123, 17);
            // 
            // Mennyiseg
            // 
            this.Mennyiseg.Location = new System.Drawing.Point(92, 176);
            this.Mennyiseg.Name = "Mennyiseg";
            this.Mennyiseg.Size = new System.Drawing.Size(123, 17);
            // 
            // MennyisegLabel
            // 
            this.MennyisegLabel.Location = new System.Drawing.Point(3, 176);
            this.MennyisegLabel.Name = "MennyisegLabel";
            this.MennyisegLabel.Size = new System.Drawing.Size(83, 17);
            this.MennyisegLabel.Text = "Mennyiség:";
            // 
            // lblBeszar
            // 
            this.lblBeszar.Location = new System.Drawing.Point(3, 130);
            this.lblBeszar.Name = "lblBeszar";
            this.lblBeszar.Size = new System.Drawing.Size(72, 17);
            this.lblBeszar.Text = "Besz.eár:";
            // 
            // Datum
            // 
            this.Datum.EnterNextControl = true;
            this.Datum.InputMode = OpusControls.prTextbox.ModeList.Date;
            this.Datum.LeftEscape = false;
            this.Datum.Location = new System.Drawing.Point(92, 68);
            this.Datum.Name = "Datum";
            this.Datum.Required = false;
            this.Datum.Size = new System.Drawing.Size(145, 23);
            this.Datum.TabIndex = 12;
            this.Datum.Validating += new System.ComponentModel.CancelEventHandler(this.Datum_Validating);
            // 
            // Egysegar
            // 
            this.Egysegar.EnterNextControl = true;
            this.Egysegar.InputMode = OpusControls.prTextbox.ModeList.WholeNumberPositiveOrZero;
            this.Egysegar.LeftEscape = false;
            this.Egysegar.Location = new System.Drawing.Point(92, 100);
            this.Egysegar.Name = "Egysegar";
            this.Egysegar.Required = false;
            this.Egysegar.Size = new System.Drawing.Size(145, 23);
            this.Egysegar.TabIndex = 13;
            // 
            // txtBeszar
            // 
            this.txtBeszar.EnterNextControl = true;
            this.txtBeszar.InputMode = OpusControls.prTextbox.ModeList.WholeNumberPositiveOrZero;
            this.txtBeszar.LeftEscape = false;
            this.txtBeszar.Location = new System.Drawing.Point(92, 130);
            this.txtBeszar.Name = "txtBeszar";
            this.txtBeszar.Required = false;
            this.txtBeszar.Size = new System.Drawing.Size(145, 23);
            this.txtBeszar.TabIndex = 14;
            // 
            // BoltTetelEgyeb
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtBeszar);
            this.Controls.Add(this.Egysegar);
            this.Controls.Add(this.Datum);
            this.Controls.Add(this.lblBeszar);
            this.Controls.Add(this.Mennyiseg);
            this.Controls.Add(this.MennyisegLabel);
            this.Controls.Add(this.Torzsar);
            this.Controls.Add(this.TorzsarLabel);
            this.Controls.Add(this.EgysegarLabel);
            this.Controls.Add(this.Cikknev);
            this.Controls.Add(this.Datumlabel);
            this.Name = "BoltTetelEgyeb";
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.Datumlabel, 0);
            this.Controls.SetChildIndex(this.Cikknev, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.EgysegarLabel, 0);
            this.Controls.SetChildIndex(this.TorzsarLabel, 0);
            this.Controls.SetChildIndex(this.Torzsar, 0);
            this.Controls.SetChildIndex(this.MennyisegLabel, 0);
            this.Controls.SetChildIndex(this.Mennyiseg, 0);
            this.Controls.SetChildIndex(this.lblBeszar, 0);
            this.Controls.SetChildIndex(this.Datum, 0);
            this.Controls.SetChildIndex(this.Egysegar, 0);
            this.Controls.SetChildIndex(this.txtBeszar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
