namespace Garmeno.PDACommon
{
    public class EgyebMozgas : Garmeno.Base.BaseControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public EgyebMozgas()
        {
            InitializeComponent();
        }


        private void Vissza_Click(object sender, System.EventArgs e)
        {

        }

        private void Tovabb_Click(object sender, System.EventArgs e)
        {

        }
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
            this.Rendelesszam = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.RaktarLabel = new OpusControls.prLabel();
            this.Raktar = new OpusControls.prComboBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.Tetelszam = new OpusControls.prLabel();
            this.TetelszamLabel = new OpusControls.prLabel();
            this.lblBolt = new OpusControls.prLabel();
            this.cbxBolt = new OpusControls.prComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 255);
            this.Vissza.Size = new System.Drawing.Size(56, 33);
            this.Vissza.Click += new System.EventHandler(this.Vissza_Click);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(193, 255);
            this.Tovabb.Size = new System.Drawing.Size(60, 33);
            this.Tovabb.Click += new System.EventHandler(this.Tovabb_Click);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(62, 255);
            this.egyeb2Button.Size = new System.Drawing.Size(62, 33);
            this.egyeb2Button.Text = "Mód.-2";
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(130, 255);
            this.egyebButton.Size = new System.Drawing.Size(60, 33);
            this.egyebButton.Text = "Lezár-0";
            // 
            // Rendelesszam
            // 
            this.Rendelesszam.Enabled = false;
            this.Rendelesszam.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Rendelesszam.Location = new System.Drawing.Point(121, 26);
            this.Rendelesszam.Name = "Rendelesszam";
            this.Rendelesszam.Size = new System.Drawing.Size(116, 23);
            this.Rendelesszam.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.Text = "Bizonylatszám:";
            // 
            // RaktarLabel
            // 
            this.RaktarLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.RaktarLabel.Location = new System.Drawing.Point(6, 70);
            this.RaktarLabel.Name = "RaktarLabel";
            this.RaktarLabel.Size = new System.Drawing.Size(79, 24);
            this.RaktarLabel.Text = "Raktár:";
            // 
            // Raktar
            // 
            this.Raktar.EnterNextControl = true;
            this.Raktar.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Raktar.Location = new System.Drawing.Point(91, 64);
            this.Raktar.Name = "Raktar";
            this.Raktar.Required = true;
            this.Raktar.Size = new System.Drawing.Size(146, 35);
            this.Raktar.TabIndex = 1;
            // 
            // Tetelszam
            // 
            this.Tetelszam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tetelszam.Location = new System.Drawing.Point(130, 173);
            this.Tetelszam.Name = "Tetelszam";
            this.Tetelszam.Size = new System.Drawing.Size(107, 23);
            this.Tetelszam.Text = "0";
            // 
            // TetelszamLabel
            // 
            this.TetelszamLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.TetelszamLabel.Location = new System.Drawing.Point(3, 173);
            this.TetelszamLabel.Name = "TetelszamLabel";
            this.TetelszamLabel.Size = new System.Drawing.Size(121, 23);
            this.TetelszamLabel.Text = "Tételszám:";
            // 
            // lblBolt
            // 
            this.lblBolt.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblBolt.Location = new System.Drawing.Point(6, 111);
            this.lblBolt.Name = "lblBolt";
            this.lblBolt.Size = new System.Drawing.Size(79, 24);
            this.lblBolt.Text = "Bolt:";
            this.lblBolt.Visible = false;
            // 
            // cbxBolt
            // 
            this.cbxBolt.EnterNextControl = true;
            this.cbxBolt.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.cbxBolt.Location = new System.Drawing.Point(91, 105);
            this.cbxBolt.Name = "cbxBolt";
            this.cbxBolt.Required = true;
            this.cbxBolt.Size = new System.Drawing.Size(146, 35);
            this.cbxBolt.TabIndex = 9;
            this.cbxBolt.Visible = false;
            // 
            // EgyebMozgas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblBolt);
            this.Controls.Add(this.cbxBolt);
            this.Controls.Add(this.Tetelszam);
            this.Controls.Add(this.TetelszamLabel);
            this.Controls.Add(this.RaktarLabel);
            this.Controls.Add(this.Raktar);
            this.Controls.Add(this.Rendelesszam);
            this.Controls.Add(this.label2);
            this.Name = "EgyebMozgas";
            this.Size = new System.Drawing.Size(253, 288);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.Rendelesszam, 0);
            this.Controls.SetChildIndex(this.Raktar, 0);
            this.Controls.SetChildIndex(this.RaktarLabel, 0);
            this.Controls.SetChildIndex(this.TetelszamLabel, 0);
            this.Controls.SetChildIndex(this.Tetelszam, 0);
            this.Controls.SetChildIndex(this.cbxBolt, 0);
            this.Controls.SetChildIndex(this.lblBolt, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TextBox Rendelesszam;
        public System.Windows.Forms.Label label2;
        public OpusControls.prLabel RaktarLabel;
        public OpusControls.prComboBox Raktar;
        public System.Windows.Forms.BindingSource bindingSource1;
        public OpusControls.prLabel Tetelszam;
        public OpusControls.prLabel TetelszamLabel;
        public OpusControls.prLabel lblBolt;
        public OpusControls.prComboBox cbxBolt;
    }
}
