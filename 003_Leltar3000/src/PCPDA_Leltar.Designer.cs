namespace Leltar3000 {
    partial class PCPDA_Leltar {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PCPDA_Leltar));
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.CIKKEK_TAdapter = new Leltar3000.Database.dsLeltarTableAdapters.CIKKEKTableAdapter();
            this.CIKKEK_Bsrc = new System.Windows.Forms.BindingSource(this.components);
            this.TETEL_Bsrc = new System.Windows.Forms.BindingSource(this.components);
            this.FEJ_TAdapter = new Leltar3000.Database.dsLeltarTableAdapters.FEJTableAdapter();
            this.TETEL_TAdapter = new Leltar3000.Database.dsLeltarTableAdapters.TETELTableAdapter();
            this.FEJ_Bsrc = new System.Windows.Forms.BindingSource(this.components);
            this.grPan = new Ascend.Windows.Forms.GradientPanel();
            this.CIKKPDATAdapter = new Leltar3000.Database.dsLeltarTableAdapters.CIKKPDATableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CIKKEK_Bsrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TETEL_Bsrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FEJ_Bsrc)).BeginInit();
            this.SuspendLayout();
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // CIKKEK_TAdapter
            // 
            this.CIKKEK_TAdapter.ClearBeforeFill = true;
            // 
            // CIKKEK_Bsrc
            // 
            this.CIKKEK_Bsrc.DataMember = "CIKKEK";
            this.CIKKEK_Bsrc.DataSource = this.dsLeltar;
            // 
            // TETEL_Bsrc
            // 
            this.TETEL_Bsrc.DataMember = "TETEL";
            this.TETEL_Bsrc.DataSource = this.dsLeltar;
            // 
            // FEJ_TAdapter
            // 
            this.FEJ_TAdapter.ClearBeforeFill = true;
            // 
            // TETEL_TAdapter
            // 
            this.TETEL_TAdapter.ClearBeforeFill = true;
            // 
            // FEJ_Bsrc
            // 
            this.FEJ_Bsrc.DataMember = "FEJ";
            this.FEJ_Bsrc.DataSource = this.dsLeltar;
            // 
            // grPan
            // 
            this.grPan.Border = new Ascend.Border(1);
            this.grPan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grPan.GradientHighColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grPan.GradientLowColor = System.Drawing.Color.FromArgb(164, 195, 235);
            this.grPan.Location = new System.Drawing.Point(0, 0);
            this.grPan.Name = "grPan";
            this.grPan.Size = new System.Drawing.Size(450, 442);
            this.grPan.TabIndex = 0;
            this.grPan.WatermarkAlpha = 10;
            this.grPan.WatermarkImage = Leltar3000.Properties.Resources.prosyslogo_kicsi;
            // 
            // CIKKPDATAdapter
            // 
            this.CIKKPDATAdapter.ClearBeforeFill = true;
            // 
            // PCPDA_Leltar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(450, 442);
            this.Controls.Add(this.grPan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(450, 442);
            this.MinimumSize = new System.Drawing.Size(450, 442);
            this.Name = "PCPDA_Leltar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PCPDA_Leltar";
            this.Load += new System.EventHandler(this.PCPDA_Leltar_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PCPDA_Leltar_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PCPDA_Leltar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CIKKEK_Bsrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TETEL_Bsrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FEJ_Bsrc)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
