/*
 * Sets the device-specific layout of the inherited item-loading list control for a 320×295 screen.
 * InitializeComponent moves and restyles the inherited grid, radio buttons and four bottom
 * buttons, shows egyebButton labelled "Lista", and adds a "Sorrend:" label.
 */
using C1.Win.C1FlexGrid;
using Garmeno.Base;
using Garmeno.PDACommon;

namespace Garmeno.MC3000
{
    public class ArufeltoltesTallozo : Garmeno.PDACommon.ArufeltoltesTallozo
    {
        public ArufeltoltesTallozo()
            : base()
        {
            // Runs after the base constructor, so these settings override the inherited layout.
            InitializeComponent(); 
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArufeltoltesTallozo));
            this.label1 = new System.Windows.Forms.Label();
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
            this.prGrid1.LicensingInformation.LicenseToken = "<LICENSE_TOKEN>";
            this.prGrid1.Location = new System.Drawing.Point(0, 29);
            this.prGrid1.Rows.Count = 1;
            this.prGrid1.Rows.MinSize = 50;
            this.prGrid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.prGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.prGrid1.Size = new System.Drawing.Size(320, 227);
            this.prGrid1.StyleInfo = resources.GetString("prGrid1.StyleInfo");
           
            // 
            // rbRogzites
            // 
            this.rbRogzites.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.rbRogzites.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.rbRogzites.Location = new System.Drawing.Point(100, 3);
            this.rbRogzites.Size = new System.Drawing.Size(113, 20);
            //
            // rbABC
            // 
            this.rbABC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.rbABC.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.rbABC.Location = new System.Drawing.Point(238, 3);
            this.rbABC.Size = new System.Drawing.Size(65, 20);
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 262);
            this.Vissza.Size = new System.Drawing.Size(78, 33);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(249, 262);
            this.Tovabb.Size = new System.Drawing.Size(73, 33);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(80, 262);
            this.egyeb2Button.Size = new System.Drawing.Size(77, 33);
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(159, 262);
            this.egyebButton.Size = new System.Drawing.Size(88, 33);
            this.egyebButton.Text = "Lista";
            this.egyebButton.Visible = true;

            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 20);
            this.label1.Text = "Sorrend:";
            // 
            // ArufeltoltesTallozo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.label1);
            this.Name = "ArufeltoltesTallozo";
            this.Size = new System.Drawing.Size(320, 295);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.rbABC, 0);
            this.Controls.SetChildIndex(this.rbRogzites, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.prGrid1, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;

        #endregion

        private System.ComponentModel.IContainer components = null;

    }
}
