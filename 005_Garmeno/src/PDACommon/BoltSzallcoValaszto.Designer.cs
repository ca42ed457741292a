using System.ComponentModel;
namespace Garmeno.PDACommon {
    partial class BoltSzallcoValaszto {
        public OpusControls.prGrid c1FlexGrid1;
        public System.Windows.Forms.BindingSource bindingSource1;
        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BoltSzallcoValaszto));
            this.c1FlexGrid1 = new OpusControls.prGrid();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Visible = false;
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Visible = false;
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.AllowEditing = false;
            this.c1FlexGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.c1FlexGrid1.AutoResize = false;
            this.c1FlexGrid1.BackColor = System.Drawing.SystemColors.Window;
            this.c1FlexGrid1.ClipSeparators = "\t\r";
            this.c1FlexGrid1.Col = -2;
            this.c1FlexGrid1.ColSel = -2;
            this.c1FlexGrid1.ComboList = null;
            this.c1FlexGrid1.DataSource = this.bindingSource1;
            this.c1FlexGrid1.EditMask = null;
            this.c1FlexGrid1.ExtendedVisualStyle = false;
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.c1FlexGrid1.Font2 = null;
            this.c1FlexGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.c1FlexGrid1.LeftCol = -1;
            this.c1FlexGrid1.Location = new System.Drawing.Point(0, 0);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Redraw = true;
            this.c1FlexGrid1.Row = -1;
            this.c1FlexGrid1.RowSel = -1;
            this.c1FlexGrid1.ScrollPosition = new System.Drawing.Point(0, 0);
            this.c1FlexGrid1.ScrollTrack = true;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new System.Drawing.Size(240, 240);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 5;
            this.c1FlexGrid1.TopRow = -1;
            // 
            // BoltSzallcoValaszto
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.c1FlexGrid1);
            this.Name = "BoltSzallcoValaszto";
            this.Controls.SetChildIndex(this.c1FlexGrid1, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
