namespace Garmeno.PDACommon
{
    partial class BoltRendTetel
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
            this.components = new System.ComponentModel.Container();
            this.Mennyiseg = new OpusControls.prTextbox();
            this.MELabel = new OpusControls.prLabel();
            this.Gongyoleg = new OpusControls.prLabel();
            this.GogyolegLabel = new OpusControls.prLabel();
            this.Akciosar = new OpusControls.prLabel();
            this.AkciosLabel = new OpusControls.prLabel();
            this.Fogyar = new OpusControls.prLabel();
            this.FogyarLabel = new OpusControls.prLabel();
            this.Cikknev = new OpusControls.prLabel();
            this.Cikkszam = new OpusControls.prLabel();
            this.BonthatoLabel = new System.Windows.Forms.Label();
            this.Bonthato = new System.Windows.Forms.Label();
            this.Minrend = new System.Windows.Forms.Label();
            this.MinrendLabel = new System.Windows.Forms.Label();
            this.Szorzo = new System.Windows.Forms.Label();
            this.SzorzoLabel = new System.Windows.Forms.Label();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.Keszlet = new System.Windows.Forms.Label();
            this.KeszletLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rendeltLabel = new System.Windows.Forms.Label();
            this.alapmenny = new System.Windows.Forms.Label();
            this.alapme = new System.Windows.Forms.Label();
            this.akcErvlabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Tovabb
            // 
            this.Tovabb.TabIndex = 1;
            // 
            // Mennyiseg
            // 
            this.Mennyiseg.EnterNextControl = false;
            this.Mennyiseg.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.Mennyiseg.InputMode = OpusControls.prTextbox.ModeList.IntegerValue;
            this.Mennyiseg.LeftEscape = false;
            this.Mennyiseg.Location = new System.Drawing.Point(8, 198);
            this.Mennyiseg.MaxLength = 8;
            this.Mennyiseg.Name = "Mennyiseg";
            this.Mennyiseg.Required = false;
            this.Mennyiseg.Size = new System.Drawing.Size(149, 47);
            this.Mennyiseg.TabIndex = 0;
            // 
            // MELabel
            // 
            this.MELabel.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.MELabel.Location = new System.Drawing.Point(163, 204);
            this.MELabel.Name = "MELabel";
            this.MELabel.Size = new System.Drawing.Size(57, 33);
            // 
            // Gongyoleg
            // 
            this.Gongyoleg.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Gongyoleg.Location = new System.Drawing.Point(535, 148);
            this.Gongyoleg.Name = "Gongyoleg";
            this.Gongyoleg.Size = new System.Drawing.Size(128, 27);
            this.Gongyoleg.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Gongyoleg.Visible = false;
            // 
            // GogyolegLabel
            // 
            this.GogyolegLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.GogyolegLabel.Location = new System.Drawing.Point(429, 148);
            this.GogyolegLabel.Name = "GogyolegLabel";
            this.GogyolegLabel.Size = new System.Drawing.Size(107, 27);
            this.GogyolegLabel.Text = "Göngy. ár:";
            this.GogyolegLabel.Visible = false;
            // 
            // Akciosar
            // 
            this.Akciosar.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Akciosar.Location = new System.Drawing.Point(109, 126);
            this.Akciosar.Name = "Akciosar";
            this.Akciosar.Size = new System.Drawing.Size(128, 27);
            this.Akciosar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AkciosLabel
            // 
            this.AkciosLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.AkciosLabel.Location = new System.Drawing.Point(3, 126);
            this.AkciosLabel.Name = "AkciosLabel";
            this.AkciosLabel.Size = new System.Drawing.Size(114, 27);
            this.AkciosLabel.Text = "Akciós ár:";
            // 
            // Fogyar
            // 
            this.Fogyar.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Fogyar.Location = new System.Drawing.Point(109, 99);
            this.Fogyar.Name = "Fogyar";
            this.Fogyar.Size = new System.Drawing.Size(128, 27);
            this.Fogyar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FogyarLabel
            // 
            this.FogyarLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.FogyarLabel.Location = new System.Drawing.Point(3, 99);
            this.FogyarLabel.Name = "FogyarLabel";
            this.FogyarLabel.Size = new System.Drawing.Size(100, 27);
            this.FogyarLabel.Text = "Fogy.ár:";
            // 
            // Cikknev
            // 
            this.Cikknev.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.Cikknev.Location = new System.Drawing.Point(0, 55);
            this.Cikknev.Name = "Cikknev";
            this.Cikknev.Size = new System.Drawing.Size(240, 48);
            this.Cikknev.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Cikkszam
            // 
            this.Cikkszam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.Cikkszam.Location = new System.Drawing.Point(0, 29);
            this.Cikkszam.Name = "Cikkszam";
            this.Cikkszam.Size = new System.Drawing.Size(240, 26);
            this.Cikkszam.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BonthatoLabel
            // 
            this.BonthatoLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.BonthatoLabel.Location = new System.Drawing.Point(3, 153);
            this.BonthatoLabel.Name = "BonthatoLabel";
            this.BonthatoLabel.Size = new System.Drawing.Size(74, 20);
            this.BonthatoLabel.Text = "Bontható:";
            // 
            // Bonthato
            // 
            this.Bonthato.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Bonthato.Location = new System.Drawing.Point(76, 153);
            this.Bonthato.Name = "Bonthato";
            this.Bonthato.Size = new System.Drawing.Size(27, 20);
            // 
            // Minrend
            // 
            this.Minrend.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Minrend.Location = new System.Drawing.Point(182, 153);
            this.Minrend.Name = "Minrend";
            this.Minrend.Size = new System.Drawing.Size(55, 20);
            // 
            // MinrendLabel
            // 
            this.MinrendLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.MinrendLabel.Location = new System.Drawing.Point(109, 153);
            this.MinrendLabel.Name = "MinrendLabel";
            this.MinrendLabel.Size = new System.Drawing.Size(74, 20);
            this.MinrendLabel.Text = "Min.rend.:";
            // 
            // Szorzo
            // 
            this.Szorzo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Szorzo.Location = new System.Drawing.Point(76, 169);
            this.Szorzo.Name = "Szorzo";
            this.Szorzo.Size = new System.Drawing.Size(60, 20);
            // 
            // SzorzoLabel
            // 
            this.SzorzoLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.SzorzoLabel.Location = new System.Drawing.Point(3, 169);
            this.SzorzoLabel.Name = "SzorzoLabel";
            this.SzorzoLabel.Size = new System.Drawing.Size(74, 20);
            this.SzorzoLabel.Text = "Szorzó:";
            // 
            // Keszlet
            // 
            this.Keszlet.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Keszlet.Location = new System.Drawing.Point(188, 169);
            this.Keszlet.Name = "Keszlet";
            this.Keszlet.Size = new System.Drawing.Size(55, 20);
            // 
            // KeszletLabel
            // 
            this.KeszletLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.KeszletLabel.Location = new System.Drawing.Point(115, 169);
            this.KeszletLabel.Name = "KeszletLabel";
            this.KeszletLabel.Size = new System.Drawing.Size(74, 20);
            this.KeszletLabel.Text = "Készlet:";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 184);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 20);
            this.label1.Text = "Rendelt menny.:";
            // 
            // rendeltLabel
            // 
            this.rendeltLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.rendeltLabel.Location = new System.Drawing.Point(129, 184);
            this.rendeltLabel.Name = "rendeltLabel";
            this.rendeltLabel.Size = new System.Drawing.Size(108, 20);
            // 
            // alapmenny
            // 
            this.alapmenny.Location = new System.Drawing.Point(153, 184);
            this.alapmenny.Name = "alapmenny";
            this.alapmenny.Size = new System.Drawing.Size(47, 20);
            this.alapmenny.Text = "0";
            this.alapmenny.Visible = false;
            // 
            // alapme
            // 
            this.alapme.Location = new System.Drawing.Point(195, 184);
            this.alapme.Name = "alapme";
            this.alapme.Size = new System.Drawing.Size(42, 20);
            this.alapme.Text = "db";
            this.alapme.Visible = false;
            // 
            // akcErvlabel
            // 
            this.akcErvlabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.akcErvlabel.Location = new System.Drawing.Point(1, 204);
            this.akcErvlabel.Name = "akcErvlabel";
            this.akcErvlabel.Size = new System.Drawing.Size(236, 20);
            // 
            // BoltRendTetel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.akcErvlabel);
            this.Controls.Add(this.alapme);
            this.Controls.Add(this.alapmenny);
            this.Controls.Add(this.rendeltLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Keszlet);
            this.Controls.Add(this.KeszletLabel);
            this.Controls.Add(this.Szorzo);
            this.Controls.Add(this.SzorzoLabel);
            this.Controls.Add(this.Minrend);
            this.Controls.Add(this.MinrendLabel);
            this.Controls.Add(this.Bonthato);
            this.Controls.Add(this.BonthatoLabel);
            this.Controls.Add(this.Cikknev);
            this.Controls.Add(this.Cikkszam);
            this.Controls.Add(this.Gongyoleg);
            this.Controls.Add(this.GogyolegLabel);
            this.Controls.Add(this.Akciosar);
            this.Controls.Add(this.AkciosLabel);
            this.Controls.Add(this.Fogyar);
            this.Controls.Add(this.FogyarLabel);
            this.Controls.Add(this.Mennyiseg);
            this.Controls.Add(this.MELabel);
            this.Name = "BoltRendTetel";
            this.Title = "Tétel";
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.MELabel, 0);
            this.Controls.SetChildIndex(this.Mennyiseg, 0);
            this.Controls.SetChildIndex(this.FogyarLabel, 0);
            this.Controls.SetChildIndex(this.Fogyar, 0);
            this.Controls.SetChildIndex(this.AkciosLabel, 0);
            this.Controls.SetChildIndex(this.Akciosar, 0);
            this.Controls.SetChildIndex(this.GogyolegLabel, 0);
            this.Controls.SetChildIndex(this.Gongyoleg, 0);
            this.Controls.SetChildIndex(this.Cikkszam, 0);
            this.Controls.SetChildIndex(this.Cikknev, 0);
            this.Controls.SetChildIndex(this.BonthatoLabel, 0);
            this.Controls.SetChildIndex(this.Bonthato, 0);
            this.Controls.SetChildIndex(this.MinrendLabel, 0);
            this.Controls.SetChildIndex(this.Minrend, 0);
            this.Controls.SetChildIndex(this.SzorzoLabel, 0);
            this.Controls.SetChildIndex(this.Szorzo, 0);
            this.Controls.SetChildIndex(this.KeszletLabel, 0);
            this.Controls.SetChildIndex(this.Keszlet, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.rendeltLabel, 0);
            this.Controls.SetChildIndex(this.alapmenny, 0);
            this.Controls.SetChildIndex(this.alapme, 0);
            this.Controls.SetChildIndex(this.akcErvlabel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public OpusControls.prTextbox Mennyiseg;
        public OpusControls.prLabel MELabel;
        public OpusControls.prLabel Gongyoleg;
        protected OpusControls.prLabel GogyolegLabel;
        public OpusControls.prLabel Akciosar;
        public OpusControls.prLabel Fogyar;
        public OpusControls.prLabel Cikknev;
        public OpusControls.prLabel Cikkszam;
        public OpusControls.prLabel AkciosLabel;
        public OpusControls.prLabel FogyarLabel;
        public System.Windows.Forms.Label BonthatoLabel;
        public System.Windows.Forms.Label Bonthato;
        public System.Windows.Forms.Label Minrend;
        public System.Windows.Forms.Label MinrendLabel;
        public System.Windows.Forms.Label Szorzo;
        public System.Windows.Forms.Label SzorzoLabel;
        public System.Windows.Forms.BindingSource bindingSource1;
        public System.Windows.Forms.Label Keszlet;
        public System.Windows.Forms.Label KeszletLabel;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label rendeltLabel;
        public System.Windows.Forms.Label alapmenny;
        public System.Windows.Forms.Label alapme;
        public System.Windows.Forms.Label akcErvlabel;
    }
}
