/*
 * Extends ToolStrip with a custom render-style property alongside the standard RenderMode. The
 * constructor records the RenderMode in effect after initialization. Setting RenderModeCustom to
 * None restores that recorded mode, while Office2007 installs an Office2007Renderer; either way
 * the control then repaints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Management;
using System.Drawing.Drawing2D;

namespace ZaltaNix.ToolStrip
{
	/// <summary>
	/// Az ucToolStrip a System.Windows.Forms.ToolStrip ősosztály kiegészítése. Abból származnak a projektben használt toolstrip-ek.
	/// </summary>
	[DefaultProperty("Items")]
	[ToolboxBitmap(typeof(System.Windows.Forms.ToolStrip))]
	[Description("Toolstrip objektumok őse")]
	public class ucToolStrip : System.Windows.Forms.ToolStrip
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStripRenderMode _origmode = ToolStripRenderMode.ManagerRenderMode;
		private ucToolStripRenderMode _mode = ucToolStripRenderMode.None;
		public ucToolStrip()
		{
			InitializeComponent();
			// Remembered so that choosing None later can return to the render mode the control
			// started with.
			_origmode = RenderMode;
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
			this.ResumeLayout(false);

		}
		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}
		protected override void OnRendererChanged(EventArgs e)
		{
			base.OnRendererChanged(e);
		}
		///<summary>Egyedi stílus definíció.</summary>
		[Category("_Egyedi Paraméterek")]
		[DefaultValue(typeof(ucToolStripRenderMode), "None")]
		[Description("Egyedi stílus definíciók.")]
		public ucToolStripRenderMode RenderModeCustom
		{
			get{return _mode;}
			set
			{
				// Any value other than None and Office2007 leaves the renderer unchanged, but it
				// is still stored in _mode.
				if (value == ucToolStripRenderMode.None)
				{
					RenderMode = _origmode;
				}
				if (value == ucToolStripRenderMode.Office2007)
				{
					Renderer = new ZaltaNix.Renderer.Office2007Renderer();
				}
				_mode = value;
				// Forces a repaint so the newly chosen renderer appears immediately.
				Invalidate();
			}
		}
		
	}
}
