/*
 * Lays out the shared browsing control again for a 240x295 area. The base constructor runs its
 * InitializeComponent first, so every value set here overrides the base value. The grid gains
 * vertical scrolling and row selection, and egyebButton is shown as Lista.
 */
namespace Garmeno.PPC320x240
{
    public class ArufeltoltesTallozo : Garmeno.PDACommon.ArufeltoltesTallozo
    {
        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        public ArufeltoltesTallozo()
        {
            //
            // Required for Windows Form Designer support
            //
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArufeltoltesTallozo));
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // prGrid1
            // 
            this.prGrid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.prGrid1.AutoResize = false;
            this.prGrid1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.prGrid1.Cols.Count = 0;
            this.prGrid1.Cols.Fixed = 0;
            this.prGrid1.Cols.MinSize = 210;
            this.prGrid1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.prGrid1.Font2 = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.prGrid1.LicensingInformation.LicenseToken = "<C1_LICENSE_TOKEN>";
            this.prGrid1.Location = new System.Drawing.Point(0, 29);
            this.prGrid1.Rows.Count = 1;
            this.prGrid1.Rows.MinSize = 50;
            this.prGrid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.prGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;            
            this.prGrid1.Size = new System.Drawing.Size(240, 227);
            this.prGrid1.StyleInfo = resources.GetString("prGrid1.StyleInfo");
            // 
            // rbRogzites
            // 
            this.rbRogzites.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.rbRogzites.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.rbRogzites.Location = new System.Drawing.Point(0, 3);
            this.rbRogzites.Size = new System.Drawing.Size(113, 20);
            //
            // rbABC
            //
            this.rbABC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.rbABC.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.rbABC.Location = new System.Drawing.Point(119, 3);            
            this.rbABC.Size = new System.Drawing.Size(65, 20);
            //
            // Vissza
            //
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.Vissza.Location = new System.Drawing.Point(0, 262);
            this.Vissza.Size = new System.Drawing.Size(59, 33);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.Tovabb.Location = new System.Drawing.Point(181, 262);
            this.Tovabb.Size = new System.Drawing.Size(59, 33);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.egyeb2Button.Location = new System.Drawing.Point(60, 262);
            this.egyeb2Button.Size = new System.Drawing.Size(59, 33);
            // 
            // egyebButton
            //             
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.egyebButton.Location = new System.Drawing.Point(120, 262);
            this.egyebButton.Size = new System.Drawing.Size(59, 33);            
            this.egyebButton.Text = "Lista";
            this.egyebButton.Visible = true;
            // 
            // ArufeltoltesTallozo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;            
            this.Name = "ArufeltoltesTallozo";
            this.Size = new System.Drawing.Size(240, 295);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
