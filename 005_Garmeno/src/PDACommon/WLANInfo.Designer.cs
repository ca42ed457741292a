namespace Garmeno.PDACommon {
    partial class WLANInfo {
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
            // Vissza
            // 
            this.Vissza.Location = new System.Drawing.Point(0, 352);
            // 
            // Tovabb
            // 
            this.Tovabb.Location = new System.Drawing.Point(137, 352);
            // 
            // egyebButton
            // 
            this.egyebButton.Location = new System.Drawing.Point(86, 352);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Location = new System.Drawing.Point(109, 352);
            // 
            // WLANInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "WLANInfo";
            this.Size = new System.Drawing.Size(240, 295);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
