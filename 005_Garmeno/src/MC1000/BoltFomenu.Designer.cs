namespace Garmeno.MC1000
{
    public class BoltFomenu : Garmeno.PDACommon.BoltFomenu
    {
        private System.ComponentModel.IContainer components = null;

        public BoltFomenu()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Bevetelezes
            // 
            this.Bevetelezes.BackColor = System.Drawing.Color.Black;
            this.Bevetelezes.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            // 
            // Rendeles
            // 
            this.Rendeles.BackColor = System.Drawing.Color.Black;
            this.Rendeles.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            // 
            // Boltkozi
            // 
            this.Boltkozi.BackColor = System.Drawing.Color.Black;
            this.Boltkozi.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.Boltkozi.Text = "5 - Belső";

            // 
            // Leltar
            // 
            this.Leltar.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Right; 
            this.Leltar.BackColor = System.Drawing.Color.Black;
            this.Leltar.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            // 
            // Bizonylatok
            // 
            this.Bizonylatok.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Right; 
            this.Bizonylatok.BackColor = System.Drawing.Color.Black;
            this.Bizonylatok.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            //  
            // Cimke
            // 
            this.Cimke.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Right; 
            this.Cimke.BackColor = System.Drawing.Color.Black;            
            this.Cimke.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);

            // 
            // Arutasitas
            // 
            this.Arutasitas.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Right; 
            this.Arutasitas.BackColor = System.Drawing.Color.Black;
            this.Arutasitas.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            // 
            // Egyeb
            // 
            this.Egyeb.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            // 
            // BoltFomenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "BoltFomenu";
            this.ResumeLayout(false);

        }
    }
}
