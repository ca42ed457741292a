namespace Garmeno.PPC320x240 {
    partial class BoltFomenu {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // Bevetelezes
            // 
            this.Bevetelezes.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Bevetelezes.BackDownColor = System.Drawing.Color.DarkBlue;
            this.Bevetelezes.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Bevetelezes.ForeColor = System.Drawing.Color.Black;
            this.Bevetelezes.Location = new System.Drawing.Point(9, 3);
            this.Bevetelezes.Size = new System.Drawing.Size(223, 32);
            this.Bevetelezes.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Color2007Blue;
            // 
            // Rendeles
            // 
            this.Rendeles.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Rendeles.BackDownColor = System.Drawing.Color.DarkBlue;
            this.Rendeles.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Rendeles.ForeColor = System.Drawing.Color.Black;
            this.Rendeles.Location = new System.Drawing.Point(9, 38);
            this.Rendeles.Size = new System.Drawing.Size(223, 32);
            this.Rendeles.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Color2007Blue;
            // 
            // Boltkozi
            // 
            this.Boltkozi.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Boltkozi.BackDownColor = System.Drawing.Color.DarkBlue;
            this.Boltkozi.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Boltkozi.ForeColor = System.Drawing.Color.Black;
            this.Boltkozi.Location = new System.Drawing.Point(9, 143);
            this.Boltkozi.Size = new System.Drawing.Size(109, 32);
            this.Boltkozi.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Color2007Blue;
            // 
            // Leltar
            // 
            this.Leltar.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Leltar.BackDownColor = System.Drawing.Color.DarkBlue;
            this.Leltar.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Leltar.ForeColor = System.Drawing.Color.Black;
            this.Leltar.Location = new System.Drawing.Point(9, 73);
            this.Leltar.Size = new System.Drawing.Size(223, 32);
            this.Leltar.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Color2007Blue;
            // 
            // Bizonylatok
            // 
            this.Bizonylatok.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Bizonylatok.BackDownColor = System.Drawing.Color.DarkBlue;
            this.Bizonylatok.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Bizonylatok.ForeColor = System.Drawing.Color.Black;
            this.Bizonylatok.Location = new System.Drawing.Point(9, 215);
            this.Bizonylatok.Size = new System.Drawing.Size(223, 32);
            this.Bizonylatok.Text = "0 - Bizonylatok";
            this.Bizonylatok.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Color2007Blue;
            // 
            // Cimke
            // 
            this.Cimke.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Cimke.BackDownColor = System.Drawing.Color.DarkBlue;
            this.Cimke.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Cimke.ForeColor = System.Drawing.Color.Black;
            this.Cimke.Location = new System.Drawing.Point(9, 108);
            this.Cimke.Size = new System.Drawing.Size(223, 32);
            this.Cimke.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Color2007Blue;
            // 
            // Arutasitas
            // 
            this.Arutasitas.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Arutasitas.BackDownColor = System.Drawing.Color.DarkBlue;
            this.Arutasitas.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Arutasitas.ForeColor = System.Drawing.Color.Black;
            this.Arutasitas.Location = new System.Drawing.Point(9, 179);
            this.Arutasitas.Size = new System.Drawing.Size(223, 32);
            this.Arutasitas.Text = "7 - Árutasítás";
            this.Arutasitas.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Color2007Blue;
            // 
            // Cimkenyomtatas
            // 
            this.Cimkenyomtatas.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Cimkenyomtatas.BackDownColor = System.Drawing.Color.DarkBlue;
            this.Cimkenyomtatas.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Cimkenyomtatas.Location = new System.Drawing.Point(9, 253);
            this.Cimkenyomtatas.Size = new System.Drawing.Size(100, 31);
            this.Cimkenyomtatas.Visible = true;
            // 
            // Egyeb
            // 
            this.Egyeb.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Egyeb.BackDownColor = System.Drawing.Color.DarkBlue;
            this.Egyeb.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Egyeb.ForeColor = System.Drawing.Color.Black;
            this.Egyeb.Location = new System.Drawing.Point(124, 143);
            this.Egyeb.Size = new System.Drawing.Size(108, 32);
            this.Egyeb.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Color2007Blue;
            // 
            // btnSocket
            // 
            this.btnSocket.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSocket.Location = new System.Drawing.Point(13, 225);
            this.btnSocket.Size = new System.Drawing.Size(121, 31);
            // 
            // btnArufeltoltes
            // 
            this.btnArufeltoltes.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnArufeltoltes.Location = new System.Drawing.Point(116, 253);
            this.btnArufeltoltes.Size = new System.Drawing.Size(116, 31);
            this.btnArufeltoltes.Visible = true;
            // 
            // Vissza
            // 
            this.Vissza.BackDownColor = System.Drawing.Color.RoyalBlue;
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 262);
            this.Vissza.Size = new System.Drawing.Size(74, 33);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(137, 262);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(115, 262);
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(80, 262);
            // 
            // BoltFomenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.DimGray;
            this.Name = "BoltFomenu";
            this.Size = new System.Drawing.Size(240, 295);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
