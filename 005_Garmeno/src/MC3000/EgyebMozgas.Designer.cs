namespace Garmeno.MC3000
{
    public sealed class EgyebMozgas : Garmeno.PDACommon.EgyebMozgas
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public EgyebMozgas()
        {
            InitializeComponent();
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
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Rendelesszam
            // 
            this.Rendelesszam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rendelesszam.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Rendelesszam.Location = new System.Drawing.Point(164, 36);
            this.Rendelesszam.Size = new System.Drawing.Size(153, 35);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 40);
            this.label2.Size = new System.Drawing.Size(158, 27);
            // 
            // RaktarLabel
            // 
            this.RaktarLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.RaktarLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.RaktarLabel.Location = new System.Drawing.Point(3, 75);
            this.RaktarLabel.Size = new System.Drawing.Size(82, 24);
            // 
            // Raktar
            // 
            this.Raktar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Raktar.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.Raktar.Location = new System.Drawing.Point(3, 102);
            this.Raktar.Size = new System.Drawing.Size(314, 29);
            // 
            // Tetelszam
            // 
            this.Tetelszam.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Tetelszam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tetelszam.Location = new System.Drawing.Point(147, 185);
            // 
            // TetelszamLabel
            // 
            this.TetelszamLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.TetelszamLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.TetelszamLabel.Location = new System.Drawing.Point(3, 185);
            // 
            // lblBolt
            // 
            this.lblBolt.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblBolt.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblBolt.Location = new System.Drawing.Point(3, 158);
            // 
            // cbxBolt
            // 
            this.cbxBolt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBolt.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.cbxBolt.Location = new System.Drawing.Point(88, 153);
            this.cbxBolt.Size = new System.Drawing.Size(229, 29);
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Vissza.Size = new System.Drawing.Size(57, 41);
            this.Vissza.Text = "<";
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(260, 255);
            this.Tovabb.Size = new System.Drawing.Size(57, 41);
            this.Tovabb.Text = ">";
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(164, 255);
            this.egyeb2Button.Size = new System.Drawing.Size(90, 41);
            this.egyeb2Button.Visible = true;
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(63, 255);
            this.egyebButton.Size = new System.Drawing.Size(95, 41);
            this.egyebButton.Visible = true;

            // 
            // EgyebMozgas
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Name = "EgyebMozgas";
            this.Size = new System.Drawing.Size(320, 295);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
