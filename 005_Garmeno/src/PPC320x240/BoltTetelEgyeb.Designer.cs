namespace Garmeno.PPC320x240
{
    public partial class BoltTetelEgyeb : Garmeno.PDACommon.BoltTetelEgyeb
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label MegjegyzesLabel;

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
            this.MegjegyzesLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // PDACommon controlok feliildefiniálása
            // 
            this.Cikknev.BackColor = System.Drawing.Color.LightSlateGray;
            this.Cikknev.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.Cikknev.ForeColor = System.Drawing.Color.White;
            this.Cikknev.Location = new System.Drawing.Point(-2, 0);
            this.Cikknev.Size = new System.Drawing.Size(243, 84);
            this.Cikknev.Text = "";

            this.Datumlabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Datumlabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Datumlabel.Location = new System.Drawing.Point(3, 98);
            this.Datumlabel.Size = new System.Drawing.Size(96, 18);
            this.Datumlabel.Text = "Szav. dátum:";

            this.EgysegarLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.EgysegarLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.EgysegarLabel.Location = new System.Drawing.Point(3, 135);
            this.EgysegarLabel.Size = new System.Drawing.Size(100, 20);
            this.EgysegarLabel.Text = "Rögzített eár:";

            this.TorzsarLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.TorzsarLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.TorzsarLabel.Location = new System.Drawing.Point(3, 198);

            this.Torzsar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Torzsar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.Torzsar.Location = new System.Drawing.Point(92, 198);
            this.Torzsar.Size = new System.Drawing.Size(111, 17);

            this.Mennyiseg.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Mennyiseg.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.Mennyiseg.Location = new System.Drawing.Point(92, 219);
            this.Mennyiseg.Size = new System.Drawing.Size(111, 17);

            this.MennyisegLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.MennyisegLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.MennyisegLabel.Location = new System.Drawing.Point(3, 219);

            this.lblBeszar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblBeszar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblBeszar.Location = new System.Drawing.Point(3, 177);
            this.lblBeszar.Size = new System.Drawing.Size(81, 17);
   
            this.Datum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Datum.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.Datum.Location = new System.Drawing.Point(105, 96);
            this.Datum.Size = new System.Drawing.Size(132, 23);

            this.Egysegar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Egysegar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.Egysegar.Location = new System.Drawing.Point(105, 132);
            this.Egysegar.Size = new System.Drawing.Size(132, 23);

            this.txtBeszar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBeszar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.txtBeszar.Location = new System.Drawing.Point(105, 172);
            this.txtBeszar.Size = new System.Drawing.Size(132, 23);

            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 262);
            this.Vissza.Text = "<Vissza";

            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(137, 262);
            this.Tovabb.Text = "Tovább>";

            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(115, 260);

            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(80, 260);


            this.MegjegyzesLabel.BackColor = System.Drawing.Color.LightSlateGray;
            this.MegjegyzesLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.MegjegyzesLabel.ForeColor = System.Drawing.Color.White;
            this.MegjegyzesLabel.Location = new System.Drawing.Point(2, 238);
            this.MegjegyzesLabel.Name = "MegjegyzesLabel";
            this.MegjegyzesLabel.Size = new System.Drawing.Size(239, 21);
            this.MegjegyzesLabel.Text = "Megjegyzes";
            this.MegjegyzesLabel.Visible = false;
            // 
            // BoltTetelEgyeb
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.MegjegyzesLabel);
            this.Name = "BoltTetelEgyeb";
            this.Size = new System.Drawing.Size(240, 295);
            this.Controls.SetChildIndex(this.Mennyiseg, 0);
            this.Controls.SetChildIndex(this.TorzsarLabel, 0);
            this.Controls.SetChildIndex(this.EgysegarLabel, 0);
            this.Controls.SetChildIndex(this.Torzsar, 0);
            this.Controls.SetChildIndex(this.Datumlabel, 0);
            this.Controls.SetChildIndex(this.MennyisegLabel, 0);
            this.Controls.SetChildIndex(this.txtBeszar, 0); 
            this.Controls.SetChildIndex(this.Egysegar, 0);
            this.Controls.SetChildIndex(this.lblBeszar, 0);  
            this.Controls.SetChildIndex(this.Datum, 0);
            this.Controls.SetChildIndex(this.MegjegyzesLabel, 0);
            this.Controls.SetChildIndex(this.Cikknev, 0);       
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);

            this.ResumeLayout(false);
        }

        #endregion

        public BoltTetelEgyeb()
        {
            InitializeComponent();
        }
    }
}
