/*
 * Shows rows through bindingSource1 in a single-row-select grid that fills the control. The source
 * starts with no DataSource, so rows appear only once one is assigned. The designer code moves the
 * inherited buttons below the grid and relabels egyeb2Button.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Garmeno.PDACommon
{
	public class tetelTallozo : Garmeno.Base.BaseControl
	{
		/// <summary>
		/// Public so that owning logic can set columns and read the selection.
		/// </summary>
		public OpusControls.prGrid c1FlexGrid1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public BindingSource bindingSource1;
		public tetelTallozo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// On screens 240 px wide or less, the designer's 12 pt font is replaced by 10 pt bold;
			// this runs after InitializeComponent so it overrides that font.
			if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width <= 240)
			{
				c1FlexGrid1.Font = new Font("Tahoma", 10F, FontStyle.Bold);
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Garmeno.PDACommon.tetelTallozo));
            this.c1FlexGrid1 = new OpusControls.prGrid();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Vissza
            // 
            this.Vissza.Location = new System.Drawing.Point(0, 205);
            // 
            // Tovabb
            // 
            this.Tovabb.Location = new System.Drawing.Point(135, 205);
            // 
            // egyebButton
            // 
            this.egyebButton.Location = new System.Drawing.Point(89, 205);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.BackDownColor = System.Drawing.Color.DarkOrange;
            this.egyeb2Button.Location = new System.Drawing.Point(82, 205);
            this.egyeb2Button.Size = new System.Drawing.Size(79, 33);
            this.egyeb2Button.Text = "Lezár";
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.c1FlexGrid1.AutoResize = false;
            this.c1FlexGrid1.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.c1FlexGrid1.Cols.Count = 1;
            this.c1FlexGrid1.DataSource = this.bindingSource1;
            this.c1FlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.c1FlexGrid1.ExtendedVisualStyle = true;
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.c1FlexGrid1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.c1FlexGrid1.Font2 = null;
            this.c1FlexGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.c1FlexGrid1.LicensingInformation.LicenseToken = "YOUR_C1_LICENSE_TOKEN";
            this.c1FlexGrid1.Location = new System.Drawing.Point(0, 0);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 0;
            this.c1FlexGrid1.Rows.Fixed = 0;
            this.c1FlexGrid1.Rows.MinSize = 65;
            this.c1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGrid1.Size = new System.Drawing.Size(238, 199);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 4;
            // 
            // tetelTallozo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.c1FlexGrid1);
            this.Name = "tetelTallozo";
            this.Size = new System.Drawing.Size(238, 238);
            this.Controls.SetChildIndex(this.c1FlexGrid1, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Title = "Felvett tételek";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
