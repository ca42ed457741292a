namespace Garmeno.PDACommon
{
    partial class BoltKodbeolvas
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
            this.KodLabel = new OpusControls.prLabel();
            this.KodTextbox = new OpusControls.prTextbox();
            this.TetelszamLabel = new OpusControls.prLabel();
            this.Tetelszam = new OpusControls.prLabel();
            this.Netto = new OpusControls.prLabel();
            this.NettoLabel = new OpusControls.prLabel();
            this.Brutto = new OpusControls.prLabel();
            this.BruttoLabel = new OpusControls.prLabel();
            this.utolsoCikk = new OpusControls.prLabel();
            this.utolsoLabel = new OpusControls.prLabel();
            this.Billentyuzet = new XmlUtils.XmlControl.XmlButton();
            this.Tarol = new XmlUtils.XmlControl.XmlButton();
            this.Osszmenny = new System.Windows.Forms.Label();
            this.chkGyors = new System.Windows.Forms.CheckBox();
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
            this.egyeb2Button.Location = new System.Drawing.Point(122, 207);
            this.egyeb2Button.Text = "Tételek - F2";
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(89, 207);
            this.egyebButton.Text = "Tételek - F2";
            this.egyebButton.Visible = true;
            // 
            // KodLabel
            // 
            this.KodLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.KodLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.KodLabel.Location = new System.Drawing.Point(68, 0);
            this.KodLabel.Name = "KodLabel";
            this.KodLabel.Size = new System.Drawing.Size(104, 23);
            this.KodLabel.Text = "Kód:";
            this.KodLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // KodTextbox
            // 
            this.KodTextbox.EnterNextControl = false;
            this.KodTextbox.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.KodTextbox.InputMode = OpusControls.prTextbox.ModeList.KeypadInput;
            this.KodTextbox.LeftEscape = false;
            this.KodTextbox.Location = new System.Drawing.Point(3, 25);
            this.KodTextbox.MaxLength = 20;
            this.KodTextbox.Name = "KodTextbox";
            this.KodTextbox.Required = false;
            this.KodTextbox.Size = new System.Drawing.Size(234, 39);
            this.KodTextbox.TabIndex = 1;
            // 
            // TetelszamLabel
            // 
            this.TetelszamLabel.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.TetelszamLabel.Location = new System.Drawing.Point(3, 68);
            this.TetelszamLabel.Name = "TetelszamLabel";
            this.TetelszamLabel.Size = new System.Drawing.Size(146, 35);
            this.TetelszamLabel.Text = "Tételszám:";
            // 
            // Tetelszam
            // 
            this.Tetelszam.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Tetelszam.Location = new System.Drawing.Point(155, 68);
            this.Tetelszam.Name = "Tetelszam";
            this.Tetelszam.Size = new System.Drawing.Size(76, 35);
            this.Tetelszam.Text = "0";
            // 
            // Netto
            // 
            this.Netto.Location = new System.Drawing.Point(109, 167);
            this.Netto.Name = "Netto";
            this.Netto.Size = new System.Drawing.Size(91, 17);
            this.Netto.Text = "0";
            this.Netto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Netto.Visible = false;
            // 
            // NettoLabel
            // 
            this.NettoLabel.Location = new System.Drawing.Point(19, 167);
            this.NettoLabel.Name = "NettoLabel";
            this.NettoLabel.Size = new System.Drawing.Size(73, 17);
            this.NettoLabel.Text = "Össz nettó:";
            this.NettoLabel.Visible = false;
            // 
            // Brutto
            // 
            this.Brutto.Location = new System.Drawing.Point(109, 184);
            this.Brutto.Name = "Brutto";
            this.Brutto.Size = new System.Drawing.Size(91, 17);
            this.Brutto.Text = "0";
            this.Brutto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Brutto.Visible = false;
            // 
            // BruttoLabel
            // 
            this.BruttoLabel.Location = new System.Drawing.Point(19, 184);
            this.BruttoLabel.Name = "BruttoLabel";
            this.BruttoLabel.Size = new System.Drawing.Size(73, 17);
            this.BruttoLabel.Text = "Össz bruttó:";
            this.BruttoLabel.Visible = false;
            // 
            // utolsoCikk
            // 
            this.utolsoCikk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.utolsoCikk.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.utolsoCikk.Location = new System.Drawing.Point(0, 122);
            this.utolsoCikk.Name = "utolsoCikk";
            this.utolsoCikk.Size = new System.Drawing.Size(240, 80);
            // 
            // utolsoLabel
            // 
            this.utolsoLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.utolsoLabel.Location = new System.Drawing.Point(5, 100);
            this.utolsoLabel.Name = "utolsoLabel";
            this.utolsoLabel.Size = new System.Drawing.Size(87, 17);
            this.utolsoLabel.Text = "Utolsó cikk:";
            // 
            // Billentyuzet
            // 
            this.Billentyuzet.ForeColorCustomize = true;
            this.Billentyuzet.ForeColorDisabled = System.Drawing.Color.Gray;
            this.Billentyuzet.Location = new System.Drawing.Point(120, 184);
            this.Billentyuzet.Name = "Billentyuzet";
            this.Billentyuzet.Size = new System.Drawing.Size(29, 18);
            this.Billentyuzet.TabIndex = 13;
            this.Billentyuzet.Text = "...";
            this.Billentyuzet.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Middle;
            this.Billentyuzet.Visible = false;
            this.Billentyuzet.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Default;
            this.Billentyuzet.Click += new System.EventHandler(this.Billentyuzet_Click);
            // 
            // Tarol
            // 
            this.Tarol.ForeColorCustomize = true;
            this.Tarol.ForeColorDisabled = System.Drawing.Color.Gray;
            this.Tarol.Location = new System.Drawing.Point(133, 100);
            this.Tarol.Name = "Tarol";
            this.Tarol.Size = new System.Drawing.Size(104, 26);
            this.Tarol.TabIndex = 23;
            this.Tarol.Text = "Tárol";
            this.Tarol.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Middle;
            this.Tarol.Visible = false;
            this.Tarol.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Default;
            this.Tarol.Click += new System.EventHandler(this.Tarol_Click);
            // 
            // Osszmenny
            // 
            this.Osszmenny.Location = new System.Drawing.Point(89, 100);
            this.Osszmenny.Name = "Osszmenny";
            this.Osszmenny.Size = new System.Drawing.Size(100, 20);
            this.Osszmenny.Visible = false;
            // 
            // chkGyors
            // 
            this.chkGyors.Location = new System.Drawing.Point(20, 161);
            this.chkGyors.Name = "chkGyors";
            this.chkGyors.Size = new System.Drawing.Size(129, 20);
            this.chkGyors.TabIndex = 16;
            this.chkGyors.Text = "Gyorsrögzítés";
            this.chkGyors.Visible = false;
            this.chkGyors.CheckStateChanged += new System.EventHandler(this.chkGyors_CheckStateChanged);
            // 
            // BoltKodbeolvas
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.chkGyors);
            this.Controls.Add(this.Osszmenny);
            this.Controls.Add(this.Tarol);
            this.Controls.Add(this.Billentyuzet);
            this.Controls.Add(this.Tetelszam);
            this.Controls.Add(this.KodLabel);
            this.Controls.Add(this.KodTextbox);
            this.Controls.Add(this.TetelszamLabel);
            this.Controls.Add(this.utolsoLabel);
            this.Controls.Add(this.Brutto);
            this.Controls.Add(this.BruttoLabel);
            this.Controls.Add(this.Netto);
            this.Controls.Add(this.NettoLabel);
            this.Controls.Add(this.utolsoCikk);
            this.Name = "BoltKodbeolvas";
            this.Controls.SetChildIndex(this.utolsoCikk, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.NettoLabel, 0);
            this.Controls.SetChildIndex(this.Netto, 0);
            this.Controls.SetChildIndex(this.BruttoLabel, 0);
            this.Controls.SetChildIndex(this.Brutto, 0);
            this.Controls.SetChildIndex(this.utolsoLabel, 0);
            this.Controls.SetChildIndex(this.TetelszamLabel, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.KodTextbox, 0);
            this.Controls.SetChildIndex(this.KodLabel, 0);
            this.Controls.SetChildIndex(this.Tetelszam, 0);
            this.Controls.SetChildIndex(this.Billentyuzet, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.Tarol, 0);
            this.Controls.SetChildIndex(this.Osszmenny, 0);
            this.Controls.SetChildIndex(this.chkGyors, 0);
            this.ResumeLayout(false);

        }

        #endregion

        public OpusControls.prLabel KodLabel;
        public OpusControls.prTextbox KodTextbox;
        public OpusControls.prLabel TetelszamLabel;
        public OpusControls.prLabel Tetelszam;
        public OpusControls.prLabel Netto;
        public OpusControls.prLabel NettoLabel;
        public OpusControls.prLabel Brutto;
        public OpusControls.prLabel BruttoLabel;
        public OpusControls.prLabel utolsoCikk;
        public OpusControls.prLabel utolsoLabel;
        public XmlUtils.XmlControl.XmlButton Billentyuzet;
        public XmlUtils.XmlControl.XmlButton Tarol;
        public System.Windows.Forms.Label Osszmenny;
        public System.Windows.Forms.CheckBox chkGyors;
    }
}
