/*
 * Shows a read-only grid bound to bindingSource1, with a summary label and a check box beneath it.
 * Ticking the check box narrows the grid to rows whose KISZEDO value is null or zero, and clearing
 * it removes the filter.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using Garmeno.Base;
using Garmeno;
using System.Drawing;

namespace Garmeno.PDACommon
{
	/// <summary>
	/// Felvett tételek listája
	/// </summary>
	public class KiszedotetelTallozo : BaseControl
	{
		public OpusControls.prGrid c1FlexGrid1;
		public System.Windows.Forms.BindingSource bindingSource1;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.CheckBox checkBox1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
				
		public KiszedotetelTallozo()
		{
			InitializeComponent();			
		}
		/// <summary>
		/// Disposing components also disposes bindingSource1, because bindingSource1 was created
		/// with that container as its owner.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KiszedotetelTallozo));
            this.c1FlexGrid1 = new OpusControls.prGrid();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Vissza
            // 
            ((System.Windows.Forms.Control)this.Vissza).Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)this.Vissza).Location = new System.Drawing.Point(0, 262);
            // 
            // Tovabb
            // 
            ((System.Windows.Forms.Control)this.Tovabb).Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)this.Tovabb).Location = new System.Drawing.Point(217, 262);
            // 
            // egyeb2Button
            // 
            ((XmlUtils.XmlControl.Controls.XmlButtonBase)this.egyeb2Button).BackDownColor = System.Drawing.Color.DarkOrange;
            ((System.Windows.Forms.Control)this.egyeb2Button).Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)this.egyeb2Button).Location = new System.Drawing.Point(123, 262);
            ((System.Windows.Forms.Control)this.egyeb2Button).Size = new System.Drawing.Size(79, 33);
            ((System.Windows.Forms.Control)this.egyeb2Button).Text = "Lezár";
            // 
            // egyebButton
            // 
            ((System.Windows.Forms.Control)this.egyebButton).Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)this.egyebButton).Location = new System.Drawing.Point(130, 262);
            // 
            // c1FlexGrid1
            // 
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).AllowEditing = false;
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).AutoResize = false;
            ((System.Windows.Forms.Control)this.c1FlexGrid1).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).ClipSeparators = "\t\r";
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).Col = -2;
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).ColSel = -2;
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).ComboList = null;
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).DataSource = this.bindingSource1;
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).EditMask = null;
            this.c1FlexGrid1.ExtendedVisualStyle = true;
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).ExtendLastCol = true;
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            ((System.Windows.Forms.Control)this.c1FlexGrid1).Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.c1FlexGrid1.Font2 = null;
            ((System.Windows.Forms.Control)this.c1FlexGrid1).ForeColor = System.Drawing.SystemColors.WindowText;
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).LeftCol = -1;
            ((System.Windows.Forms.Control)this.c1FlexGrid1).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.c1FlexGrid1).Name = "c1FlexGrid1";
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).Redraw = true;
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).Row = -1;
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).RowSel = -1;
            ((C1.Win.C1FlexGrid.RowColCollection)(((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).Rows)).Count = 0;
            ((C1.Win.C1FlexGrid.RowColCollection)(((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).Rows)).Fixed = 0;
            ((C1.Win.C1FlexGrid.RowColCollection)(((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).Rows)).MinSize = 54;
            ((C1.Win.C1FlexGrid.Util.BaseControls.ScrollableControl)this.c1FlexGrid1).ScrollPosition = new System.Drawing.Point(0, 0);
            ((C1.Win.C1FlexGrid.Util.BaseControls.ScrollableControl)this.c1FlexGrid1).ScrollTrack = true;
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            ((System.Windows.Forms.Control)this.c1FlexGrid1).Size = new System.Drawing.Size(317, 215);
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            ((System.Windows.Forms.Control)this.c1FlexGrid1).TabIndex = 4;
            ((C1.Win.C1FlexGrid.C1FlexGridBase)this.c1FlexGrid1).TopRow = -1;
            // 
            // label1
            // 
            ((System.Windows.Forms.Control)this.label1).Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            ((System.Windows.Forms.Control)this.label1).Location = new System.Drawing.Point(0, 218);
            ((System.Windows.Forms.Control)this.label1).Name = "label1";
            ((System.Windows.Forms.Control)this.label1).Size = new System.Drawing.Size(293, 41);
            ((System.Windows.Forms.Control)this.label1).Text = "Még 1 tétel nincs kiszedve\r\nÖssz.menny: 162 Kiszedve: 763";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // checkBox1
            // 
            ((System.Windows.Forms.Control)this.checkBox1).Location = new System.Drawing.Point(297, 218);
            ((System.Windows.Forms.Control)this.checkBox1).Name = "checkBox1";
            ((System.Windows.Forms.Control)this.checkBox1).Size = new System.Drawing.Size(23, 41);
            ((System.Windows.Forms.Control)this.checkBox1).TabIndex = 5;
            this.checkBox1.CheckStateChanged += new System.EventHandler(this.checkBox1_CheckStateChanged);
            // 
            // KiszedotetelTallozo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)this.checkBox1);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)this.label1);
            ((System.Windows.Forms.Control)this).Controls.Add((System.Windows.Forms.Control)this.c1FlexGrid1);
            this.Name = "KiszedotetelTallozo";
            ((System.Windows.Forms.Control)this).Size = new System.Drawing.Size(320, 295);
            this.Title = "Felvett tételek";
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.c1FlexGrid1, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.label1, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.checkBox1, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.egyebButton, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.Vissza, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.Tovabb, 0);
            ((System.Windows.Forms.Control)this).Controls.SetChildIndex((System.Windows.Forms.Control)this.egyeb2Button, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

		private void checkBox1_CheckStateChanged(object sender, System.EventArgs e)
		{
			if (!checkBox1.Checked) 
				bindingSource1.Filter=""; 
			else
				bindingSource1.Filter="KISZEDO Is Null or kiszedo=0";
		}
	}
}
