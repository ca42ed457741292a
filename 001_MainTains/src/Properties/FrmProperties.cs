/*
 * Shows a properties object in an embedded editor control and lets the user apply or cancel. On
 * load the form calls LoadProperties, and any result other than 1, or an exception, closes it. The
 * apply button starts disabled, is enabled when the editor gets focus, and is disabled again after
 * SaveProperties returns 1. Derived forms override the two virtual methods; the base versions
 * return 1 without doing anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FNull = C1Classes.Functions;
using GsPnl = ZaltaNix.Grand.gdPanel;

using FProp = ZaltaNix.Properties;
using FPropUC = ZaltaNix.Properties.UserControls;

namespace MainTains.Properties {
	public class FrmProperties : ZaltaNix.Forms.FrmBase {
		private FPropUC.ucPropertiesBase ucProp;
		private ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton tsCancel;
		private System.Windows.Forms.ToolStripButton tsOk;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Starts as a new object so the constructor can bind the editor before any load runs.
		/// </summary>
		private FProp.PropertiesBase _prop = new FProp.PropertiesBase();

        /// <summary>
        /// Konstruktor
        /// </summary>
		public FrmProperties() {
			InitializeComponent();

			try {
				this.ucProp.ObjectProperties = this._prop;
				this.Invalidate();
			} catch { }
		}


		#region Események
		private void FrmProperties_Load(object sender, EventArgs e) {
			try {
				// A result of 2 (no data) closes the form just like 0.
				if( LoadProperties() != 1) {
					this.tsCancel_Click(sender, e);
					return;
				}

				// A null object leaves the editor bound to whatever it already holds.
				if( this._prop == null) return;

				this.ucProp.ObjectProperties = this._prop;
				this.Invalidate();
			} catch {
				this.tsCancel_Click(sender, e);
			}
		}

		private void FrmProperties_FormClosed(object sender, FormClosedEventArgs e) {
		}

		private void tsOk_Click(object sender, EventArgs e) {
			if ( SaveProperties() == 1 ) {
				// A failed save leaves the button enabled so the user can retry.
				this.tsOk.Enabled = false;
			}
		}

		private void tsCancel_Click(object sender, EventArgs e) {
			this.Close();
		}

		private void ucProp_Load(object sender, EventArgs e) {
		}

		private void ucProp_Enter(object sender, EventArgs e) {
			this.tsOk.Enabled = true;
		}
		#endregion


        /// <summary>
        /// Az objektum paraméterek beolvasása
        /// </summary>
        /// <returns>
        /// 0 - Hiba
        /// 1 - OK
        /// 2 - Nincs adat
        /// </returns>
        protected virtual int LoadProperties() {


			return 1;
		}


        /// <summary>
        /// Az objektum paraméterek elmentése
        /// </summary>
        /// <returns>
        /// 0 - Hiba
        /// 1 - OK
        /// </returns>
        protected virtual int SaveProperties() {


			return 1;
		}


		#region Tulajdonságok
        /// <summary>
        /// Az objektum tulajdonságok osztálya.
        /// </summary>
		[Browsable(false)]
		[Description("A karbantartandó objektum. (PropertiesBase típusú)")]
		[Category("_Egyedi Paraméterek")]
		public ZaltaNix.Properties.PropertiesBase PropertiesObject {
			get { return _prop; }
			// Only repaints; the editor is rebound only in the constructor and the Load handler.
			set {
				this._prop = value;
				this.Invalidate();
			}
		}
		#endregion


		#region "Designer generált kód
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProperties));
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.tsCancel = new System.Windows.Forms.ToolStripButton();
			this.tsOk = new System.Windows.Forms.ToolStripButton();
			this.ucProp = new ZaltaNix.Properties.UserControls.ucPropertiesBase();
			this.gdFrmPanel.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// gdFrmPanel
			// 
			this.gdFrmPanel.Controls.Add(this.ucProp);
			this.gdFrmPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gdFrmPanel.GradientHighColor = System.Drawing.Color.White;
			this.gdFrmPanel.GradientLowColor = System.Drawing.Color.Gainsboro;
			this.gdFrmPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gdFrmPanel.Location = new System.Drawing.Point(0, 0);
			this.gdFrmPanel.Name = "gdFrmPanel";
			this.gdFrmPanel.Size = new System.Drawing.Size(433, 307);
			this.gdFrmPanel.TabIndex = 0;
			// 
			// toolStrip
			// 
			this.toolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCancel,
            this.tsOk});
			this.toolStrip.Location = new System.Drawing.Point(0, 307);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.toolStrip.Size = new System.Drawing.Size(433, 25);
			this.toolStrip.TabIndex = 1;
			this.toolStrip.Text = "toolStrip1";
			// 
			// tsCancel
			// 
			this.tsCancel.AutoSize = false;
			this.tsCancel.Image = global::C1Classes.Properties.Resources.cancel_16;
			this.tsCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tsCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsCancel.Name = "tsCancel";
			this.tsCancel.Size = new System.Drawing.Size(80, 22);
			this.tsCancel.Text = "Mégsem";
			this.tsCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.tsCancel.Click += new System.EventHandler(this.tsCancel_Click);
			// 
			// tsOk
			// 
			this.tsOk.AutoSize = false;
			this.tsOk.Enabled = false;
			this.tsOk.Image = global::C1Classes.Properties.Resources.confirm_16;
			this.tsOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tsOk.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsOk.Name = "tsOk";
			this.tsOk.Size = new System.Drawing.Size(80, 22);
			this.tsOk.Text = "Alkalmaz";
			this.tsOk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsOk.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.tsOk.Click += new System.EventHandler(this.tsOk_Click);
			// 
			// ucProp
			// 
			this.ucProp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ucProp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucProp.Location = new System.Drawing.Point(0, 0);
			this.ucProp.Name = "ucProp";
			this.ucProp.Size = new System.Drawing.Size(433, 307);
			this.ucProp.TabIndex = 0;
			this.ucProp.Enter += new System.EventHandler(this.ucProp_Enter);
			this.ucProp.Load += new System.EventHandler(this.ucProp_Load);
			// 
			// FrmProperties
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(433, 332);
			this.Controls.Add(this.toolStrip);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmProperties";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Paraméterek beállítása";
			this.TopMost = true;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmProperties_FormClosed);
			this.Load += new System.EventHandler(this.FrmProperties_Load);
			this.Controls.SetChildIndex(this.toolStrip, 0);
			this.Controls.SetChildIndex(this.gdFrmPanel, 0);
			this.gdFrmPanel.ResumeLayout(false);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		}
}
