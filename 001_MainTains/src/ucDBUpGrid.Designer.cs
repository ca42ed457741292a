using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using ZaltaNix.ToolStrip;
using ZaltaNix;
using ZaltaNix.Forms;
using MainTains.Events;


namespace MainTains
{
    [Serializable()]
    [System.ComponentModel.DefaultEvent("_ImportHeaderDataSet")]
    [System.ComponentModel.DefaultProperty("_DataSetHeader")]
    public class ucDBUpGrid : UserControl 
    {
		#region Komponens Változók
		private System.Windows.Forms.ContextMenuStrip cmGrid;
		private System.Windows.Forms.ToolStripMenuItem cmInsert;
		private System.Windows.Forms.ToolStripMenuItem cmUpdate;
		private System.Windows.Forms.ToolStripMenuItem cmDelete;
		private System.Windows.Forms.ToolStripSeparator cmSep4;
		private System.Windows.Forms.ToolStripMenuItem cmSave;
		private System.Windows.Forms.ToolStripMenuItem cmUndo;
		private System.Windows.Forms.ToolStripSeparator cmSep3;
		private System.Windows.Forms.ToolStripMenuItem cmPrint;
		private System.Windows.Forms.ToolStripMenuItem cmFilter;
		private System.Windows.Forms.ToolStripMenuItem cmGroupBy;
		private System.Windows.Forms.ToolStripSeparator cmSep2;
		private System.Windows.Forms.ToolStripMenuItem cmZoom;
		private System.Windows.Forms.ToolStripMenuItem cmZoom50;
		private System.Windows.Forms.ToolStripMenuItem cmZoom60;
		private System.Windows.Forms.ToolStripMenuItem cmZoom70;
		private System.Windows.Forms.ToolStripMenuItem cmZoom80;
		private System.Windows.Forms.ToolStripMenuItem cmZoom90;
		private System.Windows.Forms.ToolStripMenuItem cmZoom100;
		private System.Windows.Forms.ToolStripMenuItem cmZoom110;
		private System.Windows.Forms.ToolStripMenuItem cmZoom120;
		private System.Windows.Forms.ToolStripSeparator cmSep1;
		private System.Windows.Forms.ToolStripMenuItem cmCancel;
		private ucToolStrip ts;
		public System.Windows.Forms.ToolStripButton tsInsert;
		public System.Windows.Forms.ToolStripButton tsUpdate;
		public System.Windows.Forms.ToolStripButton tsDelete;
		public System.Windows.Forms.ToolStripSeparator tsSep01;
		public System.Windows.Forms.ToolStripButton tsSave;
		public System.Windows.Forms.ToolStripButton tsUndo;
		public System.Windows.Forms.ToolStripSeparator tsSep02;
		protected System.Windows.Forms.ToolStripButton tsPrint;
		protected System.Windows.Forms.ToolStripButton tsOder1;
		protected System.Windows.Forms.ToolStripButton tsOder2;
		protected System.Windows.Forms.ToolStripSeparator tsSep03;
		protected System.Windows.Forms.ToolStripButton tsCancel;
		protected ucMaintainHeader ucHeader;
		protected C1TrueDBGrid dbgItem;
		protected C1TrueDBGrid dbgHeader;
		protected ucMaintainFooterItem ucFooter;
		protected System.Windows.Forms.SplitContainer split1;
		protected System.Windows.Forms.SplitContainer split2;
		private System.Windows.Forms.ToolStripMenuItem cmOder1;
		private System.Windows.Forms.ToolStripMenuItem cmOder2;
		private System.Windows.Forms.ToolStripMenuItem cmProp;
		#endregion

		#region Component Designer generated code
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDBUpGrid));
			this.split1 = new System.Windows.Forms.SplitContainer();
			this.split2 = new System.Windows.Forms.SplitContainer();
			this.cmGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmInsert = new System.Windows.Forms.ToolStripMenuItem();
			this.cmUpdate = new System.Windows.Forms.ToolStripMenuItem();
			this.cmDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.cmOder1 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmOder2 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmSep4 = new System.Windows.Forms.ToolStripSeparator();
			this.cmSave = new System.Windows.Forms.ToolStripMenuItem();
			this.cmUndo = new System.Windows.Forms.ToolStripMenuItem();
			this.cmSep3 = new System.Windows.Forms.ToolStripSeparator();
			this.cmPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.cmFilter = new System.Windows.Forms.ToolStripMenuItem();
			this.cmGroupBy = new System.Windows.Forms.ToolStripMenuItem();
			this.cmSep2 = new System.Windows.Forms.ToolStripSeparator();
			this.cmZoom = new System.Windows.Forms.ToolStripMenuItem();
			this.cmZoom50 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmZoom60 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmZoom70 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmZoom80 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmZoom90 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmZoom100 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmZoom110 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmZoom120 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmSep1 = new System.Windows.Forms.ToolStripSeparator();
			this.cmProp = new System.Windows.Forms.ToolStripMenuItem();
			this.cmSep0 = new System.Windows.Forms.ToolStripSeparator();
			this.cmCancel = new System.Windows.Forms.ToolStripMenuItem();
			this.dbgItem = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
			this.dbgHeader = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
			this.ucHeader = new ucMaintainHeader();
			this.ucFooter = new ucMaintainFooterItem();
			this.ts = new ZaltaNix.ToolStrip.ucToolStrip();
			this.tsInsert = new System.Windows.Forms.ToolStripButton();
			this.tsUpdate = new System.Windows.Forms.ToolStripButton();
			this.tsDelete = new System.Windows.Forms.ToolStripButton();
			this.tsOder1 = new System.Windows.Forms.ToolStripButton();
			this.tsOder2 = new System.Windows.Forms.ToolStripButton();
			this.tsSep01 = new System.Windows.Forms.ToolStripSeparator();
			this.tsSave = new System.Windows.Forms.ToolStripButton();
			this.tsUndo = new System.Windows.Forms.ToolStripButton();
			this.tsSep02 = new System.Windows.Forms.ToolStripSeparator();
			this.tsPrint = new System.Windows.Forms.ToolStripButton();
			this.tsSep03 = new System.Windows.Forms.ToolStripSeparator();
			this.tsCancel = new System.Windows.Forms.ToolStripButton();
			this.split1.Panel1.SuspendLayout();
			this.split1.Panel2.SuspendLayout();
			this.split1.SuspendLayout();
			this.split2.Panel2.SuspendLayout();
			this.split2.SuspendLayout();
			this.cmGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dbgItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dbgHeader)).BeginInit();
			this.ts.SuspendLayout();
			this.SuspendLayout();
			// 
			// split1
			// 
			this.split1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.split1.Location = new System.Drawing.Point(0, 26);
			this.split1.Name = "split1";
			this.split1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.split1.Panel1.Controls.Add(this.split2);
			this.split1.Panel2.Controls.Add(this.dbgHeader);
			this.split1.Size = new System.Drawing.Size(592, 426);
			this.split1.SplitterDistance = 330;
			this.split1.TabIndex = 2;
			// 
			// split2
			// 
			this.split2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.split2.Location = new System.Drawing.Point(0, 0);
			this.split2.Name = "split2";
			this.split2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.split2.Panel1.ContextMenuStrip = this.cmGrid;
			this.split2.Panel2.Controls.Add(this.dbgItem);
			this.split2.Size = new System.Drawing.Size(592, 330);
			this.split2.SplitterDistance = 226;
			this.split2.TabIndex = 0;
			// 
			// cmGrid
			// 
			this.cmGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
							this.cmInsert,
							this.cmUpdate,
							this.cmDelete,
							this.cmOder1,
							this.cmOder2,
							this.cmSep4,
							this.cmSave,
							this.cmUndo,
							this.cmSep3,
							this.cmPrint,
							this.cmFilter,
							this.cmGroupBy,
							this.cmSep2,
							this.cmZoom,
							this.cmSep1,
							this.cmProp,
							this.cmSep0,
							this.cmCancel});
			this.cmGrid.Name = "cmGrid";
			this.cmGrid.Size = new System.Drawing.Size(152, 320);
			this.cmGrid.Opening += new System.ComponentModel.CancelEventHandler(this.cmGrid_Opening);
			// 
			// cmInsert
			// 
			this.cmInsert.AutoToolTip = true;
			this.cmInsert.Image = ((System.Drawing.Image)(resources.GetObject("cmInsert.Image")));
			this.cmInsert.Name = "cmInsert";
			this.cmInsert.Size = new System.Drawing.Size(151, 22);
			this.cmInsert.Text = "&Felvitel";
			this.cmInsert.Click += new System.EventHandler(this.cmItems_Click);
			// 
			// cmUpdate
			// 
			this.cmUpdate.AutoToolTip = true;
			this.cmUpdate.Image = ((System.Drawing.Image)(resources.GetObject("cmUpdate.Image")));
			this.cmUpdate.Name = "cmUpdate";
			this.cmUpdate.Size = new System.Drawing.Size(151, 22);
			this.cmUpdate.Text = "&Módosítás";
			this.cmUpdate.Click += new System.EventHandler(this.cmItems_Click);
			// 
			// cmDelete
			// 
			this.cmDelete.AutoToolTip = true;
			this.cmDelete.Image = ((System.Drawing.Image)(resources.GetObject("cmDelete.Image")));
			this.cmDelete.Name = "cmDelete";
			this.cmDelete.Size = new System.Drawing.Size(151, 22);
			this.cmDelete.Text = "&Törlés";
			this.cmDelete.Click += new System.EventHandler(this.cmItems_Click);
			// 
			// cmOder1
			// 
			this.cmOder1.AutoToolTip = true;
			this.cmOder1.Name = "cmOder1";
			this.cmOder1.Size = new System.Drawing.Size(151, 22);
			this.cmOder1.Text = "Oder1";
			this.cmOder1.Visible = false;
			this.cmOder1.Click += new System.EventHandler(this.cmItems_Click);
			// 
			// cmOder2
			// 
			this.cmOder2.AutoToolTip = true;
			this.cmOder2.Name = "cmOder2";
			this.cmOder2.Size = new System.Drawing.Size(151, 22);
			this.cmOder2.Text = "Oder2";
			this.cmOder2.Visible = false;
			this.cmOder2.Click += new System.EventHandler(this.cmItems_Click);
			// 
			// cmSep4
			// 
			this.cmSep4.Name = "cmSep4";
			this.cmSep4.Size = new System.Drawing.Size(148, 6);
			// 
			// cmSave
			// 
			this.cmSave.AutoToolTip = true;
			this.cmSave.Image = ((System.Drawing.Image)(resources.GetObject("cmSave.Image")));
			this.cmSave.Name = "cmSave";
			this.cmSave.ShortcutKeys = System.Windows.Forms.Keys.F11;
			this.cmSave.Size = new System.Drawing.Size(151, 22);
			this.cmSave.Text = "Mentés";
			this.cmSave.Click += new System.EventHandler(this.cmItems_Click);
			// 
			// cmUndo
			// 
			this.cmUndo.AutoToolTip = true;
			this.cmUndo.Image = ((System.Drawing.Image)(resources.GetObject("cmUndo.Image")));
			this.cmUndo.Name = "cmUndo";
			this.cmUndo.ShortcutKeys = System.Windows.Forms.Keys.F12;
			this.cmUndo.Size = new System.Drawing.Size(151, 22);
			this.cmUndo.Text = "Mégsem";
			this.cmUndo.Click += new System.EventHandler(this.cmItems_Click);
			// 
			// cmSep3
			// 
			this.cmSep3.Name = "cmSep3";
			this.cmSep3.Size = new System.Drawing.Size(148, 6);
			// 
			// cmPrint
			// 
			this.cmPrint.AutoToolTip = true;
			this.cmPrint.Image = ((System.Drawing.Image)(resources.GetObject("cmPrint.Image")));
			this.cmPrint.Name = "cmPrint";
			this.cmPrint.Size = new System.Drawing.Size(151, 22);
			this.cmPrint.Text = "Nyo&mtatás";
			this.cmPrint.Click += new System.EventHandler(this.cmItems_Click);
			// 
			// cmFilter
			// 
			this.cmFilter.AutoToolTip = true;
			this.cmFilter.Name = "cmFilter";
			this.cmFilter.Size = new System.Drawing.Size(151, 22);
			this.cmFilter.Text = "&Szűrés";
			this.cmFilter.Click += new System.EventHandler(this.cmItems_Click);
			// 
			// cmGroupBy
			// 
			this.cmGroupBy.AutoToolTip = true;
			this.cmGroupBy.Name = "cmGroupBy";
			this.cmGroupBy.Size = new System.Drawing.Size(151, 22);
			this.cmGroupBy.Text = "&Csoportosítás";
			this.cmGroupBy.Click += new System.EventHandler(this.cmItems_Click);
			// 
			// cmSep2
			// 
			this.cmSep2.Name = "cmSep2";
			this.cmSep2.Size = new System.Drawing.Size(148, 6);
			// 
			// cmZoom
			// 
			this.cmZoom.AutoToolTip = true;
			this.cmZoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
							this.cmZoom50,
							this.cmZoom60,
							this.cmZoom70,
							this.cmZoom80,
							this.cmZoom90,
							this.cmZoom100,
							this.cmZoom110,
							this.cmZoom120});
			this.cmZoom.Name = "cmZoom";
			this.cmZoom.Size = new System.Drawing.Size(151, 22);
			this.cmZoom.Text = "&Nagyítás";
			// 
			// cmZoom50
			// 
			this.cmZoom50.Name = "cmZoom50";
			this.cmZoom50.Size = new System.Drawing.Size(114, 22);
			this.cmZoom50.Text = "50%";
			this.cmZoom50.Click += new System.EventHandler(this.Zoom_Click);
			// 
			// cmZoom60
			// 
			this.cmZoom60.Name = "cmZoom60";
			this.cmZoom60.Size = new System.Drawing.Size(114, 22);
			this.cmZoom60.Text = "60%";
			this.cmZoom60.Click += new System.EventHandler(this.Zoom_Click);
			// 
			// cmZoom70
			// 
			this.cmZoom70.Name = "cmZoom70";
			this.cmZoom70.Size = new System.Drawing.Size(114, 22);
			this.cmZoom70.Text = "70%";
			this.cmZoom70.Click += new System.EventHandler(this.Zoom_Click);
			// 
			// cmZoom80
			// 
			this.cmZoom80.Name = "cmZoom80";
			this.cmZoom80.Size = new System.Drawing.Size(114, 22);
			this.cmZoom80.Text = "80%";
			this.cmZoom80.Click += new System.EventHandler(this.Zoom_Click);
			// 
			// cmZoom90
			// 
			this.cmZoom90.Name = "cmZoom90";
			this.cmZoom90.Size = new System.Drawing.Size(114, 22);
			this.cmZoom90.Text = "90%";
			this.cmZoom90.Click += new System.EventHandler(this.Zoom_Click);
			// 
			// cmZoom100
			// 
			this.cmZoom100.Checked = true;
			this.cmZoom100.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cmZoom100.Name = "cmZoom100";
			this.cmZoom100.Size = new System.Drawing.Size(114, 22);
			this.cmZoom100.Text = "100%";
			this.cmZoom100.Click += new System.EventHandler(this.Zoom_Click);
			// 
			// cmZoom110
			// 
			this.cmZoom110.Name = "cmZoom110";
			this.cmZoom110.Size = new System.Drawing.Size(114, 22);
			this.cmZoom110.Text = "110%";
			this.cmZoom110.Click += new System.EventHandler(this.Zoom_Click);
			// 
			// cmZoom120
			// 
			this.cmZoom120.Name = "cmZoom120";
			this.cmZoom120.Size = new System.Drawing.Size(114, 22);
			this.cmZoom120.Text = "120%";
			this.cmZoom120.Click += new System.EventHandler(this.Zoom_Click);
			// 
			// cmSep1
			// 
			this.cmSep1.Name = "cmSep1";
			this.cmSep1.Size = new System.Drawing.Size(148, 6);
			// 
			// cmProp
			// 
			this.cmProp.Name = "cmProp";
			this.cmProp.Size = new System.Drawing.Size(151, 22);
			this.cmProp.Text = "&Beállítások";
			this.cmProp.Click += new System.EventHandler(this.cmItems_Click);
			// 
			// cmSep0
			// 
			this.cmSep0.Name = "cmSep0";
			this.cmSep0.Size = new System.Drawing.Size(148, 6);
			// 
			// cmCancel
			// 
			this.cmCancel.AutoToolTip = true;
			this.cmCancel.Image = ((System.Drawing.Image)(resources.GetObject("cmCancel.Image")));
			this.cmCancel.Name = "cmCancel";
			this.cmCancel.Size = new System.Drawing.Size(151, 22);
			this.cmCancel.Text = "&Kilépés";
			this.cmCancel.Click += new System.EventHandler(this.cmItems_Click);
			// 
			// dbgItem
			// 
			this.dbgItem.AllowHorizontalSplit = true;
			this.dbgItem.AllowUpdate = false;
			this.dbgItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dbgItem.ContextMenuStrip = this.cmGrid;
			this.dbgItem.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dbgItem.GroupByAreaVisible = false;
			this.dbgItem.GroupByCaption = "Fogja meg az oszlop fejlécét és húzza ide, hogy aszerint csoportosítson a lista";
			this.dbgItem.Images.Add(((System.Drawing.Image)(resources.GetObject("dbgItem.Images"))));
			this.dbgItem.Location = new System.Drawing.Point(0, 0);
			this.dbgItem.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightRow;
			this.dbgItem.MultiSelect = C1.Win.C1TrueDBGrid.MultiSelectEnum.None;
			this.dbgItem.Name = "dbgItem";
			this.dbgItem.PreviewInfo.Location = new System.Drawing.Point(0, 0);
			this.dbgItem.PreviewInfo.Size = new System.Drawing.Size(0, 0);
			this.dbgItem.PreviewInfo.ZoomFactor = 75D;
			this.dbgItem.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dbgItem.PrintInfo.PageSettings")));
			this.dbgItem.Size = new System.Drawing.Size(592, 100);
			this.dbgItem.TabIndex = 0;
			this.dbgItem.Text = "c1TrueDBGrid2";
			this.dbgItem.AfterFilter += new C1.Win.C1TrueDBGrid.FilterEventHandler(this.dbGrid_AfterFilter);
			this.dbgItem.PropBag = resources.GetString("dbgItem.PropBag");
			// 
			// dbgHeader
			// 
			this.dbgHeader.AllowFilter = false;
			this.dbgHeader.AllowUpdate = false;
			this.dbgHeader.AllowUpdateOnBlur = false;
			this.dbgHeader.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dbgHeader.ContextMenuStrip = this.cmGrid;
			this.dbgHeader.DataView = C1.Win.C1TrueDBGrid.DataViewEnum.GroupBy;
			this.dbgHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dbgHeader.FilterBar = true;
			this.dbgHeader.GroupByAreaVisible = false;
			this.dbgHeader.GroupByCaption = "Fogja meg az oszlop fejlécét és húzza ide, hogy aszerint csoportosítson a lista";
			this.dbgHeader.Images.Add(((System.Drawing.Image)(resources.GetObject("dbgHeader.Images"))));
			this.dbgHeader.Location = new System.Drawing.Point(0, 0);
			this.dbgHeader.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightRow;
			this.dbgHeader.MultiSelect = C1.Win.C1TrueDBGrid.MultiSelectEnum.None;
			this.dbgHeader.Name = "dbgHeader";
			this.dbgHeader.PreviewInfo.Location = new System.Drawing.Point(0, 0);
			this.dbgHeader.PreviewInfo.Size = new System.Drawing.Size(0, 0);
			this.dbgHeader.PreviewInfo.ZoomFactor = 75D;
			this.dbgHeader.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dbgHeader.PrintInfo.PageSettings")));
			this.dbgHeader.Size = new System.Drawing.Size(592, 92);
			this.dbgHeader.TabIndex = 0;
			this.dbgHeader.Text = "c1TrueDBGrid3";
			this.dbgHeader.AfterFilter += new C1.Win.C1TrueDBGrid.FilterEventHandler(this.dbGrid_AfterFilter);
			this.dbgHeader.RowColChange += new C1.Win.C1TrueDBGrid.RowColChangeEventHandler(this.dbgHeader_RowColChange);
			this.dbgHeader.PropBag = resources.GetString("dbgHeader.PropBag");
			// 
			// ucHeader
			// 
			this.ucHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.ucHeader.Location = new System.Drawing.Point(0, 0);
			this.ucHeader.Name = "ucHeader";
			this.ucHeader.Size = new System.Drawing.Size(592, 26);
			this.ucHeader.TabIndex = 1;
			this.ucHeader.Clicked += new HeaderClickEvent(this.ucHeader_Clicked);
			// 
			// ucFooter
			// 
			this.ucFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ucFooter.HeaderText = ".db tétel";
			this.ucFooter.Location = new System.Drawing.Point(0, 452);
			this.ucFooter.Name = "ucFooter";
			this.ucFooter.Size = new System.Drawing.Size(592, 26);
			this.ucFooter.TabIndex = 0;
			// 
			// ts
			// 
			this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
							this.tsInsert,
							this.tsUpdate,
							this.tsDelete,
							this.tsOder1,
							this.tsOder2,
							this.tsSep01,
							this.tsSave,
							this.tsUndo,
							this.tsSep02,
							this.tsPrint,
							this.tsSep03,
							this.tsCancel});
			this.ts.Location = new System.Drawing.Point(0, 0);
			this.ts.Name = "ts";
			this.ts.RenderModeCustom = ZaltaNix.ToolStrip.ucToolStripRenderMode.Professional;
			this.ts.Size = new System.Drawing.Size(592, 25);
			this.ts.TabIndex = 4;
			this.ts.Visible = false;
			// 
			// tsInsert
			// 
			this.tsInsert.Enabled = false;
			this.tsInsert.Image = C1Classes.Properties.Resources.add_16;
			this.tsInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsInsert.Name = "tsInsert";
			this.tsInsert.Size = new System.Drawing.Size(61, 22);
			this.tsInsert.Text = "Felvitel";
			this.tsInsert.Click += new System.EventHandler(this.tsItems_Click);
			// 
			// tsUpdate
			// 
			this.tsUpdate.Enabled = false;
			this.tsUpdate.Image = C1Classes.Properties.Resources.edit_16;
			this.tsUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsUpdate.Name = "tsUpdate";
			this.tsUpdate.Size = new System.Drawing.Size(75, 22);
			this.tsUpdate.Text = "Módosítás";
			this.tsUpdate.Click += new System.EventHandler(this.tsItems_Click);
			// 
			// tsDelete
			// 
			this.tsDelete.Enabled = false;
			this.tsDelete.Image = C1Classes.Properties.Resources.delete_16;
			this.tsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsDelete.Name = "tsDelete";
			this.tsDelete.Size = new System.Drawing.Size(56, 22);
			this.tsDelete.Text = "Törlés";
			this.tsDelete.Click += new System.EventHandler(this.tsItems_Click);
			// 
			// tsOder1
			// 
			this.tsOder1.Enabled = false;
			this.tsOder1.Image = ((System.Drawing.Image)(resources.GetObject("tsOder1.Image")));
			this.tsOder1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsOder1.Name = "tsOder1";
			this.tsOder1.Size = new System.Drawing.Size(23, 22);
			this.tsOder1.Visible = false;
			this.tsOder1.Click += new System.EventHandler(this.tsItems_Click);
			// 
			// tsOder2
			// 
			this.tsOder2.Enabled = false;
			this.tsOder2.Image = ((System.Drawing.Image)(resources.GetObject("tsOder2.Image")));
			this.tsOder2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsOder2.Name = "tsOder2";
			this.tsOder2.Size = new System.Drawing.Size(23, 22);
			this.tsOder2.Visible = false;
			this.tsOder2.Click += new System.EventHandler(this.tsItems_Click);
			// 
			// tsSep01
			// 
			this.tsSep01.Name = "tsSep01";
			this.tsSep01.Size = new System.Drawing.Size(6, 25);
			// 
			// tsSave
			// 
			this.tsSave.Enabled = false;
			this.tsSave.Image = C1Classes.Properties.Resources.confirm_16;
			this.tsSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsSave.Name = "tsSave";
			this.tsSave.Size = new System.Drawing.Size(70, 22);
			this.tsSave.Text = "Rendben";
			this.tsSave.Click += new System.EventHandler(this.tsItems_Click);
			// 
			// tsUndo
			// 
			this.tsUndo.Enabled = false;
			this.tsUndo.Image = C1Classes.Properties.Resources.cancel_16;
			this.tsUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsUndo.Name = "tsUndo";
			this.tsUndo.Size = new System.Drawing.Size(66, 22);
			this.tsUndo.Text = "Mégsem";
			this.tsUndo.Click += new System.EventHandler(this.tsItems_Click);
			// 
			// tsSep02
			// 
			this.tsSep02.Name = "tsSep02";
			this.tsSep02.Size = new System.Drawing.Size(6, 25);
			// 
			// tsPrint
			// 
			this.tsPrint.Enabled = false;
			this.tsPrint.Image = C1Classes.Properties.Resources.print_16;
			this.tsPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsPrint.Name = "tsPrint";
			this.tsPrint.Size = new System.Drawing.Size(79, 22);
			this.tsPrint.Text = "Nyomtatás";
			this.tsPrint.Click += new System.EventHandler(this.tsItems_Click);
			// 
			// tsSep03
			// 
			this.tsSep03.Name = "tsSep03";
			this.tsSep03.Size = new System.Drawing.Size(6, 25);
			// 
			// tsCancel
			// 
			this.tsCancel.Image = C1Classes.Properties.Resources.go_16;
			this.tsCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsCancel.Name = "tsCancel";
			this.tsCancel.Size = new System.Drawing.Size(81, 22);
			this.tsCancel.Text = "Visszalépés";
			this.tsCancel.ToolTipText = "Visszalépés";
			this.tsCancel.Click += new System.EventHandler(this.tsItems_Click);
			// 
			// ucDBUpGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.split1);
			this.Controls.Add(this.ucHeader);
			this.Controls.Add(this.ucFooter);
			this.Controls.Add(this.ts);
			this.Name = "ucDBUpGrid";
			this.Size = new System.Drawing.Size(592, 478);
			this.Load += new System.EventHandler(this.ucDBUpGrid_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucDBUpGrid_KeyDown);
			this.split1.Panel1.ResumeLayout(false);
			this.split1.Panel2.ResumeLayout(false);
			this.split1.ResumeLayout(false);
			this.split2.Panel2.ResumeLayout(false);
			this.split2.ResumeLayout(false);
			this.cmGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dbgItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dbgHeader)).EndInit();
			this.ts.ResumeLayout(false);
			this.ts.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Eseménykezelők
		private StandardEventArgs _args = null;

		//A kontroll kiléptekor lefutó esemény.
		public event StandardEvent _Cancel = null;

		//Felvitelkor lefutó esemény.
		public event StandardEvent _Insert = null;

		//Módosításkor lefutó esemény.
		public event StandardEvent _Update = null;

		//A törlés kérdezésekor lefutó esemény.
		public event StandardEvent _Delete = null;

		//A törlés végrehajtásakor lefutó esemény.
		public event StandardEvent _DeleteItem = null;

		//A törlés befejeződésekor lefutó esemény.
		public event StandardEvent _DeleteEnd = null;

		/// <summary>
		/// A felvitel/módosítás 1. extra gombjának lefutásakor lévő esemény.
		/// Ha a this._ButtonOder1Enabled = false, akkor nem érhető el.
		/// </summary>
		public event StandardEvent _Oder1 = null;

		/// <summary>
		/// A felvitel/módosítás 2. extra gombjának lefutásakor lévő esemény.
		/// Ha a this._ButtonOder2Enabled = false, akkor nem érhető el.
		/// </summary>
		public event StandardEvent _Oder2 = null;


		//A tételek mentésekor lefutó esemény.
		public event StandardEvent _Save = null;

		//A visszavonáskor lefutó esemény.
		public event StandardEvent _Undo = null;

		//A nyomtatáskor lefutó esemény.
		public event StandardEvent _Print = null;

		/// <summary>
		/// A vezérlő zárolásának eseménye.
		/// </summary>
		public event StandardEvent _Lock = null;
    	/// <summary>
    	/// A vezérlő feloldásának eseménye.
    	/// </summary>
    	public event StandardEvent _UnLock = null;
		#endregion

		#region Property-k
		/// <summary>
		/// Kilépéskor legyen-e üzenet? Alapértékként, igen.
		/// </summary>
		[System.ComponentModel.Description("Kilépéskor legyen-e üzenet?")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.DefaultValue(true)]
		public bool _MessageCancel
		{
			get { return this._showcmsg; }
			set { this._showcmsg = value; }
		}

		/// <summary>
		/// Kilépéskor ablak zárás vagy UserControl eltüntetés van-e? Alapértékként false. Érdemes inicializálás
		/// után beállítani.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Kilépéskor ablak zárás vagy UserControl eltüntetés van-e?")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		public bool _CancelWindow
		{
			get { return this._cwin; }
			set { this._cwin = value; }
		}

		/// <summary>
		/// Kilépés gomb látható legyen-e? Alapértékként, igen.
		/// </summary>
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Kilépés gomb látható legyen-e?")]
		public bool _ButtonCancelShow
		{
			get { return this._ccs; }
			set 
			{
				this._ccs = value;
				this.tsCancel.Visible = value;
				this.tsCancel.Invalidate();
				this.SetButtonVisible1();
				tsSep03.Visible = value;
				tsSep03.Invalidate();
			}
		}
		#endregion

		#region Locals
		private bool _modify = false;
		private EventTypeEnums _state = EventTypeEnums.DefaultNull;
		private System.ComponentModel.IContainer components = null;
		private Enums.MainTainType _typed = Enums.MainTainType.Simple;

		
		//Üzenetváltózók

		private string MSG_PIECE = "db";
		private string MSG_ITEM = "tétel";
		private string MSG_ERRDATAIMPORT = "Hiba az adatok beolvasásakor!";
        private string MSG_CANCEL = "Valóban kilép az ablakból?";
        private string MSG_IMPDATAHEAD = "Adatbázis állomány beolvasás";
        private string MSG_NOTVALIDPARAM = "Nem megfelelő paraméterek!";
		private string MSG_GROUPBYCAPTION = "Fogja meg az oszlop fejlécét és húzza ide, hogy aszerint csoportosítson a lista";
        private string MSG_NOTCOLEMPTY = "A {0} mező nem lehet üres!";
        private string MSG_EMPTY = "Nincs megadva lekérdezés!";
        private string MSG_NOTHEADERKEY = "Nincs megadva egyedi kulcs definíció!";
        private string MSG_NOTDELETE = "Nem sikerült a törlés!";
        private string MSG_NOTDEFINEDELETEEND = "Nincs definiálva a törlés befejezés!";
        private string MSG_OKDELETE = "A törlés sikeres volt.";
        private string MSG_DELETE = "Valóban törli az adatokat?";
        private string MSG_NOTUPDATE = "Nem sikerült az adatok módosítása!";
        private string MSG_OKUPDATE = "A módosítás sikeres volt.";
        private string MSG_UPDATE = "Valóban módosítja az adatokat?";
        private string MSG_NOTINSERT = "Nem sikerült az adatok felvitele!";
        private string MSG_OKINSERT = "A felvitel sikeres volt.";
        private string MSG_INSERT = "Valóban menti az adatokat?";
		private string MSG_PRINT = "Nyomtatás";

		private ZaltaNix.Forms.FrmInfoCancelBase _info = null;

		private bool _showinfo = true;
		private bool _showcmsg = true;
        private bool _cwin = false;
		private bool _ccs = true;
		private System.Drawing.Printing.PaperKind _psize = System.Drawing.Printing.PaperKind.A4;
		private bool _showdmsg = true;
		private bool _showdemsg = true;
		private bool _showsmsg = true;
		private bool _showsemsg = true;

        private DataRow _currentrow = null;
		private DataRow _currentrowItem = null;
		private bool _virtual = false;
		private ZaltaNix.ControlDataInfoCollection _cdi = new ZaltaNix.ControlDataInfoCollection();
		private ZaltaNix.ControlDataModify _cdm = null;
        private ArrayList _compute = new ArrayList();


		// Tárolók

		private string _filterHead = "";
		private ArrayList _filterHeader = new ArrayList();
		private string _filterItem = "";
		private ArrayList _filterItems = new ArrayList();
		private DataTable _dsHeader = null;
		private DataTable _dsItem = null;
		private DataTable _dsUpdate = null;
		private string[] _titles = new string[0];
		private string[] _titlesItem = new string[0];

		// Eseménytárolók.

		private bool _showh = true;
		private bool _showf = true;
		private bool _ins = true;
		private bool _inss = true;
		private bool _up = true;
		private bool _ups = true;
		private bool _del = true;
		private bool _dels = true;
		private bool _print = true;
		private bool _prints = true;
		private bool _od1s = false;
		private bool _od1e = false;
		private bool _od2s = false;
		private bool _od2e = false;
		private C1TrueDBGrid _current = null;
		private ToolStripSeparator cmSep0;

		int _rowHeightItem, _recSelWidthItem;
        float _zoomItem = 1, _fontSizeItem;

        int _rowHeight, _recSelWidth;
        float _zoom = 1, _fontSize;
        private ArrayList _colWidths = new ArrayList();
        private LockTypeEnum _lockt = LockTypeEnum.Transaction;
        private int actWork = 0;
		#endregion


		#region Default Methods
        // Inicializálás
        public ucDBUpGrid()
		{
			this._info = new FrmInfoCancelBase("");

			InitializeComponent();

			_rowHeightItem = dbgItem.RowHeight;
            _recSelWidthItem = dbgItem.RecordSelectorWidth;
            _fontSizeItem = dbgItem.Styles["Normal"].Font.Size;
            
            _rowHeight = dbgHeader.RowHeight;
            _recSelWidth = dbgHeader.RecordSelectorWidth;
            _fontSize = dbgHeader.Styles["Normal"].Font.Size;
        }

		//Gomb lenyomás eseménykezelő.
		private void ucDBUpGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((e.KeyValue >= 32 && e.KeyValue <= 255 && !dbgHeader.Enabled) || (e.KeyCode == Keys.Back))
			{
				this.SetModify();
			}
		}

		//Az adatok olvasásakor lefutó esemény
		private void ucDBUpGrid_Load(object sender, System.EventArgs e)
		{
			this.SetTypeFormat(false);
			this.SetFooterText(false);
			this.SetButtonState(Enums.MainTainButtons.Standard);

			dbgHeader.AllowColSelect = false;
			dbgHeader.FilterBar = true;
			ucHeader._FilterChecked = true;
			cmFilter.Checked = true;

			dbgItem.AllowColSelect = false;

		}

        // Meghívás formátum (szerkesztés és listázás nézet között választ.)
        private void SetTypeFormat(bool update)
        {
	        this.split2.Panel1Collapsed = false; this.split2.Panel2Collapsed = false;
            if (!update)
            {
                if (this._typed == Enums.MainTainType.Simple)
				{
					if (!this.DesignMode) 
						this.split1.Panel1Collapsed = true;
				}
                if (this._typed == Enums.MainTainType.Multi) 
					this.split2.Panel1Collapsed = true;
            }
            else
            {
                this.split1.Panel1Collapsed = false;
				this.split1.Panel2Collapsed = false;
				if (!this.DesignMode)
					this.split2.Panel2Collapsed = true;
            }

            this.Invalidate(true);
            this.Refresh();
			this.dbgHeader.Focus();
        }

		// Infó kontroll
		/// <summary>
		/// Kontroll infó megjelenítés
		/// </summary>
		/// <param name="txt">Megjelenítendő szöveg</param>
		public void ShowInfo(string txt)
		{
            if (!this._showinfo) return;
			if (txt == null) txt = "";

            if (this._info == null || this._info.IsDisposed)
                this._info = new FrmInfoCancelBase("");

            if (txt.Length > 0)
            {
                this._info.InfoText = txt;
                this._info.Show();
            }
            else
            {
                this._info.InfoText = "";
                this._info.Hide();
				this._info.Close();
			}

            this._info.Invalidate(true);
		}

		#endregion

        #region Events
		public event StandardEvent _DataHeaderTextChanged = null;
		public event StandardEvent _DataItemsTextChanged = null;
		#endregion

		#region Type methods
		/// <summary>
		/// Kilépés a kontrollból.
		/// </summary>
		public void Cancel()
		{
			if (this._showcmsg)
			{
				if (MessageBox.Show(MSG_CANCEL, this.ucHeader.HeaderText, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) ==
					System.Windows.Forms.DialogResult.No)
				{
					return;
				}
			}

			this._args = new StandardEventArgs();
			this._args.EventType = EventTypeEnums.Cancel;
			this._args.ReturnValue = 1;

			try
			{
				if (this._Cancel != null) this._Cancel(this, this._args);

				if (this._args.ReturnValue != 1) return;

				this.Hide();

				if (this.ParentForm != null && this._cwin)
				{
					this.ParentForm.Close();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Nyomtatáskor lefutó esemény kiváltódása gombról.
		/// </summary>
		public void _ItemPrinted()
		{
			this._args = new StandardEventArgs();
			this._args.EventType = EventTypeEnums.Printing;

			try
			{
				if (this.GetDataSet() != 1) return;

				if (this._Lock != null) this._Lock(this, this._args);

				C1TrueDBGrid grid = null;

				if (this._typed == Enums.MainTainType.Multi)
				{
					grid = this.dbgItem;
				}
				else
				{
					grid = this.dbgHeader;
				}

				if (this.SetPrinted(ref grid) == 1)
				{
					this._args.Sender = grid;
					this._args.ReturnValue = 1;

					if (this._Print != null) this._Print(this, this._args);

					grid.PrintInfo.PrintPreview();
				}
			}
			catch
			{
				this._args.ReturnValue = -1;
			}
			finally
			{
				if (this._UnLock != null) this._UnLock(this, this._args);
			}
		}

		/// <summary>
		/// Nyomtatási papírméret.
		/// </summary>
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.Description("Nyomtatási papírméret.")]
		[System.ComponentModel.DefaultValue(typeof(System.Drawing.Printing.PaperKind), "A4")]
		public System.Drawing.Printing.PaperKind _PrintSize
		{
			get { return this._psize; }
			set { this._psize = value; }
		}

		// Nyomtatási paraméterek. Indítás még előtt.
		private int SetPrinted(ref C1TrueDBGrid grid)
		{
			try
			{
				grid.PreviewInfo.AllowSizing = true;
				grid.PreviewInfo.Caption = ucHeader.HeaderText + " - " + this.MSG_PRINT;
				grid.PreviewInfo.NavigationPaneDockingStyle = DockStyle.None;
				grid.PreviewInfo.ToolBars = true;
				PrintInfo pi = grid.PrintInfo;
				pi.FillAreaWidth = PrintInfo.FillEmptyEnum.None;
				pi.GridLines = PrintInfo.GridLinesEnum.Both;
				pi.OneFormPerPage = false;
				pi.PageSettings.Margins.Top = 40;
				pi.PageSettings.Margins.Bottom = 40;
				pi.PageSettings.Margins.Left = 40;
				pi.PageSettings.Margins.Right = 40;
				pi.PageSettings.PaperSize = new ZaltaNix.Printing.CustomPaperSize(this._psize);
				pi.PageBreak = PrintInfo.PageBreaksEnum.ClipInArea;
				pi.PageFooter = "Nyomtatás dátuma: " + DateTime.Today.ToShortDateString() + "\t\tOldal: \\p / \\P";
				pi.PageFooterStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
				pi.PageFooterStyle.VerticalAlignment = AlignVertEnum.Bottom;
				pi.PageHeader = ucHeader.HeaderText;
				pi.PageHeaderStyle.Font = new System.Drawing.Font("Tahoma", 16.25F, System.Drawing.FontStyle.Bold);
				pi.PageHeaderStyle.HorizontalAlignment = AlignHorzEnum.Center;
				pi.PageHeaderStyle.VerticalAlignment = AlignVertEnum.Top;
				pi.PreviewFormClassName = "MainTains.FrmC1PrintForm";
				pi.ProgressCaption = grid.PreviewInfo.Caption + " előkészítés";
				pi.RepeatColumnHeaders = true;
				pi.ShowOptionsDialog = false;
				pi.ShowProgressForm = true;
				pi.ShowSelection = false;
				pi.UseGridColors = true;
				pi.VarRowHeight = PrintInfo.RowHeightEnum.StretchToFit;
				pi.WrapText = PrintInfo.WrapTextEnum.NoWrap;

				return 1;
			}
			catch
			{
				return -1;
			}
		}

		// Tételek felvitele.
		//Az esemény kiváltása a felvétel gombra.
		//Mentési ellenőrzés.
		/// <summary>
		/// Felvitelkor lefutó esemény kiváltódása gombról.
		/// </summary>
		public void _ItemInserted()
		{
			this._args = new StandardEventArgs();
			this._args.EventType = EventTypeEnums.Inserting;

			try
			{
				if (this.GetDataSet() != 1) return;

				if (this._Lock != null && !this._lockt.Equals(LockTypeEnum.None)) this._Lock(this, this._args);

				this.SetUpdated(EventTypeEnums.Inserting);
				this._args.ReturnValue = 1;
			}
			catch (Exception ex)
			{
				this._args.ReturnValue = -1;
				MessageBox.Show(ex.Message, this.ucHeader.HeaderText, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			finally
			{
				if (this._args.ReturnValue == 1)
				{
					if (this._Insert != null ) this._Insert(this, this._args);
				}
				else 
				{
					this._ItemUndo();
				}
			}

		}

		/// <summary>
		/// Módosításkor lefutó esemény kiváltódása gombról.
		/// </summary>
		public void _ItemUpdated()
		{
			this._args = new StandardEventArgs();
			this._args.EventType = EventTypeEnums.Updating;

			try
			{
				if (this.GetDataSet() != 1) return;
				if (this._Lock != null && !this._lockt.Equals(LockTypeEnum.None)) this._Lock(this, this._args);
				this.SetUpdated(EventTypeEnums.Updating);
				this._args.ReturnValue = 1;
			}
			catch (Exception ex)
			{
				this._args.ReturnValue = -1;
				MessageBox.Show(ex.Message, this.ucHeader.HeaderText, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				if (this._args.ReturnValue == 1)
				{
					if (this._Update != null ) this._Update(this, this._args);
				}
				else 
				{
					this._ItemUndo();
				}
			}
		}

		// Kontrollok törlése.
		/// <summary>
		/// A törlés végrehajtása előtt lefutó esemény megjelenési üzenete.
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Törléskor legyen-e kérdés?")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		public bool _MessageDelete
		{
			get { return this._showdmsg; }
			set { this._showdmsg = value; }
		}


		/// <summary>
		/// Törléskor legyen-e hibaüzenetek? Alapértékként igen.
		/// </summary>
		[System.ComponentModel.Description("Törléskor legyen-e hibaüzenet?")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.DefaultValue(true)]
		public bool _MessageDeleteError
		{
			get { return this._showdemsg; }
			set { this._showdemsg = value; }
		}

		/// <summary>
		/// Törlés megjelenítési metódusa, gomb kiváltásra.
		/// </summary>
		public void _ItemDeleted()
		{
			string msg = "";
			string er;

			if (this._DeleteEnd == null)
			{
				msg = MSG_NOTDEFINEDELETEEND;
				MessageBox.Show(msg, this.ucHeader.HeaderText, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return;
			}

			if (_showdmsg)
			{
				msg = MSG_DELETE;
				if (MessageBox.Show(msg, this.ucHeader.HeaderText, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == 
					System.Windows.Forms.DialogResult.No)
				{
					return;
				}
			}

			er = "";

			this._args = new StandardEventArgs();
			this._args.EventType = EventTypeEnums.Deleting;
			this._args.ReturnValue = 1;

			try
			{
				if (this.GetDataSet() != 1) return;
				if (this._Lock != null && !this._lockt.Equals(LockTypeEnum.None)) this._Lock(this, this._args);
				DataTable ds = null; C1TrueDBGrid grid = null;

				if (this._typed == Enums.MainTainType.Multi) 
				{
					ds = this._dsItem;
					grid = this.dbgItem;
				}
				else 
				{
					ds = this._dsHeader;
					grid = this.dbgHeader;
				}

				ds.DefaultView.AllowDelete = true;
				if (this._DeleteItem != null) this._DeleteItem(this, this._args);

				if (this._args.ReturnValue == 1)
				{
					if (this._Delete != null) this._Delete(this, this._args);
					if (this._args.ReturnValue == 1 )
					{
						this.SetFilterText();

						if (!this._virtual)
						{
							this._cdm.Controls.DataRowItem(this._currentrow, ControlDataInfoEnum.Delete);
							int result = this._cdm.Delete(ref er);
							this._args.ReturnValue = result;

							if (result != 1 )
							{
								msg = MSG_NOTDELETE;
								msg = msg + "\n\n(" + er + ")";
								er = msg;
								this._args.SendError = msg;
							
								if (this._showdemsg)
								{
									MessageBox.Show(msg, this.ucHeader.HeaderText, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								}

								this._DeleteEnd(this, this._args);
								ds.RejectChanges();
								return;
							}
							else 
							{
								this._DeleteEnd(this, this._args);
							}
						}

						ds.Rows.Remove(this._currentrow);
						ds.AcceptChanges();
						ds.EndInit();
						ds.DefaultView.AllowDelete = false;

						msg = MSG_OKDELETE;

						if (this._showdmsg)
						{
							MessageBox.Show(msg, this.ucHeader.HeaderText, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
						}

						this.RefreshCompute();
                    }
				}
				else if (this._args.ReturnValue == -1)
				{
					er = this._args.SendError;
					
					msg = MSG_NOTDELETE;
					msg = msg + "\n\n(" + er + ")";
					er = msg;
					
					if (this._showdemsg)
					{
						MessageBox.Show(msg, this.ucHeader.HeaderText, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					}

					ds.RejectChanges();
					return;
				}
			}
			catch (Exception ex )
			{
				msg = MSG_NOTDELETE;
				msg = msg + "\n\n(" + ex.Message + ")";
				er = msg;

				if (this._showdemsg)
				{
					MessageBox.Show(msg, this.ucHeader.HeaderText, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				}
			}
			finally
			{
				this._ItemUndo();
			}
		}

		/// <summary>
		/// Extra collback invokálása Oder1
		/// </summary>
		public void _ItemOder1()
		{
			this._args = new StandardEventArgs();
			this._args.EventType = EventTypeEnums.DefaultNull;
			try
			{
				if (this._Lock != null && !this._lockt.Equals(LockTypeEnum.None))
				{
					this._Lock(this, this._args);
				}

				this._args.ReturnValue = 1;
			}
			catch
			{
				this._args.ReturnValue = -1;
			}
			finally
			{
				if (this._Oder1 != null)
				{
					this._Oder1(this, this._args);
				}

				if (this._args.ReturnValue == 1)
				{
					if (this._UnLock != null && this._lockt.Equals(LockTypeEnum.Transaction))
					{
						this._UnLock(this, this._args);
					}
				}
			}
		}

		/// <summary>
		/// Extra collback invokálása Oder2
		/// </summary>
		public void _ItemOder2()
		{
			this._args = new StandardEventArgs();
			this._args.EventType = EventTypeEnums.DefaultNull;
			try
			{
				if (this._Lock != null && !this._lockt.Equals(LockTypeEnum.None))
				{
					this._Lock(this, this._args);
				}

				this._args.ReturnValue = 1;
			}
			catch
			{
				this._args.ReturnValue = -1;
			}
			finally
			{
				if (this._Oder2 != null)
				{
					this._Oder2(this, this._args);
				}

				if (this._args.ReturnValue == 1)
				{
					if (this._UnLock != null && this._lockt.Equals(LockTypeEnum.Transaction))
					{
						this._UnLock(this, this._args);
					}
				}
			}
		}

		/// <summary>
		/// Mentési üzenet, figyelmeztetés. Alapértékként igen.
		/// </summary>
		[System.ComponentModel.Description("Mentéskor legyen-e kérdés?")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.DefaultValue(true)]
		public bool _MessageSave
		{
			get { return this._showsmsg; }
			set { this._showsmsg = value; }
		}

		/// <summary>
		/// Mentéskor legyen-e hibaüzenet? Alapértékként igen.
		/// </summary>
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.Description("Mentéskor legyen-e hibaüzenet?")]
		[System.ComponentModel.DefaultValue(true)]
		public bool _MessageSaveError
		{
			get { return this._showsemsg; }
			set { this._showsemsg = value; }
		}

		/// <summary>
		/// Mentési esemény beillesztése a DataSet-be.
		/// </summary>
		public void _ItemSaved()
		{
			string msg = "";
			int stat = -1;

			if (_showsmsg)
			{
                if (this._state == EventTypeEnums.Inserting)
                {
                    msg = MSG_INSERT;
                }
                else if (this._state == EventTypeEnums.Updating)
                {
                    msg = MSG_UPDATE;
                }

                if (MessageBox.Show(msg, this.ucHeader.HeaderText, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) ==
                    System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }

            try
            {
                try
                {
                    if (this._dsUpdate == null) return;

                    this._dsUpdate.AcceptChanges();
                }
                catch
                {
                    this._args.ReturnValue = -1;
                }
                finally
                {
                    if (this._Save != null) this._Save(this, this._args);
                }

                string err = "";
                stat = this.SetSaved(ref err);

                if (stat != 1) // Errors.
                {
                    if (stat == 0) // Azok a hibák amiket a visszatérési érték miatt nem tud kivezetni. (Ellenőrzések)
                    {
                        return;
                    }

                    if (this._state == EventTypeEnums.Inserting)
                    {
                        msg = MSG_NOTINSERT;
                    }
                    else if (this._state == EventTypeEnums.Updating)
                    {
                        msg = MSG_NOTUPDATE;
                    }

                    msg = msg + "\n\n(" + err + ")";

					// Hiba mutatása, ha nem tiltották le.
					if (_showsemsg)
						MessageBox.Show(msg, this.ucHeader.HeaderText, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                {

                    if (this._state == EventTypeEnums.Inserting)
                    {
                        msg = MSG_OKINSERT;
                    }
                    else if (this._state == EventTypeEnums.Updating)
                    {
                        msg = MSG_OKUPDATE;
                    }

					// Üzenet mutatása, ha nem tiltották le.
					if (_showsmsg)
						MessageBox.Show(msg, this.ucHeader.HeaderText, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

					this.RefreshCompute();
                }
            }
            catch
            {
                this._dsUpdate.Reset();
            }
            finally
            {
                if (stat != 0) // Nyugtázó műveletek.
                {
                    this._ItemUndo();
                }
            }
		}

		private int SetSaved(ref string error)
		{
			error = "";

			DataTable ds = null;
			C1TrueDBGrid grid = null;

			if (this._typed == Enums.MainTainType.Multi) 
			{
				ds = this._dsItem;
				grid = this.dbgItem;
			}
			else 
			{
				ds = this._dsHeader;
				grid = this.dbgHeader;
			}

			try
			{
				// Validálás
				if (this.GetValidate() != 1) 
				{
					return 0;
				}

				ds.DefaultView.AllowNew = true;
				ds.DefaultView.AllowEdit = true;				
				ds.BeginInit();

				DataRow dr = null;

				if (this._state == EventTypeEnums.Inserting)
				{

					// Ha insert üzemmódban kell dolgozni.

					int stat;

					if (!this._virtual)
					{
						// Ha nem virtual akkor ellenőrizze le
						// valamint végezze el a beillesztést.

						stat = this._cdm.Insert(ref error);

						if (stat != 1)
						{
							ds.RejectChanges();
							return stat;
						}
					}

					dr = ds.NewRow();
					if (this._cdi.ItemDataRow(ref dr, ControlDataInfoEnum.Insert) == -1)
					{
						throw new InvalidCastException("Nem sikerült az adatok kiolvasása!");
					}

					ds.Rows.Add(dr);
				}

				if (this._state == EventTypeEnums.Updating)
				{
					// Ha update üzemmódban kell dolgozni.

					int index = ds.Rows.IndexOf(this._currentrow);
					int stat;

					if (index < 0) 
					{
						throw new NullReferenceException("Nullable currentrow");
					}

					dr = ds.Rows[index];
					if (this._cdi.ItemDataRow(ref dr, ControlDataInfoEnum.Update) == -1)
					{
						throw new InvalidCastException("Nem sikerült az adatok kiolvasása!");
					}

					this._cdm.Controls.DataRowItem(dr, ControlDataInfoEnum.Update);

					if (!this._virtual)
					{
						stat = this._cdm.Update(ref error);

						if (stat != 1)
						{
							ds.RejectChanges();
							ds.EndInit();
							return stat;
						}
					}

					foreach (DataColumn c in ds.Columns)
					{
						if (!c.ReadOnly)
						{
							ds.Rows[index][c.ColumnName] = dr[c.ColumnName];
						}
					}
				}

				ds.AcceptChanges();
				ds.EndInit();

				ds.DefaultView.AllowNew = false;
				ds.DefaultView.AllowEdit = false;
				this._currentrow = null;
				
				error = "";
				return 1;
			}
			catch (Exception ex)
			{
                ds.RejectChanges();
				ds.EndInit();
                error = ex.Message;
				return -1;
			}
			finally
			{
			}
		}
		#endregion

		#region Control Methods
		/// <summary>
		/// Vezérlő ellenőrzése, üres-mező vizsgálat.
		/// </summary>
		/// <param name="c">A vizsgált objektum.</param>

		public int GetControlEmpty(System.Windows.Forms.Control c)
		{
			return this.GetControlEmpty(c, true);
		}
		/// <summary>
		/// Vezérlő ellenőrzése, üres-mező vizsgálat.
		/// </summary>
		/// <param name="c">A vizsgált objektum.</param>
		/// <param name="msg">Üzenet megjelenítése (true = megjelenik a hiba)</param>
		public int GetControlEmpty(System.Windows.Forms.Control c, bool msg)
		{
			try
			{
				if (c == null)
				{
					return 0;
				}

				if (c.Text.Length <= 0)
				{
                    if (msg)
                    {
                        int index = this._cdi.IndexOf(c);
                        string err = MSG_NOTCOLEMPTY.Replace("{0}", "");

                        if (index > -1)
                        {
                            err = String.Format(MSG_NOTCOLEMPTY, this._cdi[index].Info);
                        }

                        MessageBox.Show(err, this.ucHeader.HeaderText,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    c.Focus();
					return 0;
				}

				return 1;
			}
			catch
			{
                return -1;
			}
		}

        // Vezérlő nullázás
		/// <summary>
		/// Beépített controll inicializálása.
		/// </summary>
		/// <param name="c">A controll referenciája.</param>
		public int SetControlEmpty(System.Windows.Forms.Control c)
		{
			try
			{
				if (c == null)
				{
					return 0;
				}

				c.Text = "";

				return 1;
			}
			catch
			{
				return -1;
			}
		}
        #endregion

        #region Derived Methods
		/// <summary>
		/// Validáló metódus, ez az osztályból abszolút öröklendő.
		/// </summary>
		/// <returns>
		/// 0, ha a validálás nem érvényese, -1, ha olyan hibának hagyta meg a
		/// lehetőséget, amely nem a felhasználtól függ. 1, ha sikes.
		/// </returns>
		public virtual int GetValidate()
		{
			return 1;
		}
		#endregion

		#region Undo Methods
		/// <summary>
		/// Mégse parancsik lenyomásakor lefutó metódus
		/// </summary>
		public void _ItemUndo()
		{
			this._args = new StandardEventArgs();
			this._args.EventType = EventTypeEnums.Undo;
			this._args.ReturnValue = 1;
			try
			{

				if (this._Undo != null) this._Undo(this, this._args);

				if (this._args.ReturnValue != 1) return;

				SetTypeFormat(false);
				SetEnabled(false);
				SetButtonState(Enums.MainTainButtons.Standard);
				SetFooterText(false);
				this._state = EventTypeEnums.DefaultNull;
				this._modify = false;
				this._dsUpdate = null;
				this.dbgHeader.Focus();

				if (this._UnLock != null && this._lockt.Equals(LockTypeEnum.Transaction))
					this._UnLock(this, this._args);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Frissítési állomány létrehozása.
		/// </summary>
		/// <param name="type">Tábla típusa. (Felvétel/Módosítás)</param>
		// Hiba ellenőrzés.
		private void SetUpdated(EventTypeEnums type)
		{
			_dsUpdate = null;
            DataRow[] dr;

			if (this._filterHeader.Count <= 0) 
			{
				throw new NullReferenceException(MSG_NOTHEADERKEY);
			}

			// Updated tárolók inicializálása

			if (this._typed == Enums.MainTainType.Multi) 
			{
				this._dsUpdate = this._dsItem.Clone();
			}
			else 
			{
				this._dsUpdate = this._dsHeader.Clone();
			}

			this._dsUpdate.Clear();

			if (type == EventTypeEnums.Inserting)
			{
				this._currentrow = null;
				_dsUpdate.DefaultView.AddNew();
			}

			if (type == EventTypeEnums.Updating)
			{
				this.SetFilterText();

				this._cdi.DataRowItem(this._currentrow, ControlDataInfoEnum.Update);
	
				dr = this._typed == Enums.MainTainType.Multi ? this._dsItem.Select(this._filterItem) : this._dsHeader.Select(this._filterHead);
				_dsUpdate.ImportRow(dr[0]);

			}

			// Műveleti gombok állapota

			this.SetButtonState(Enums.MainTainButtons.Undo);
			this.SetTypeFormat(true);
			this._state = type;
			
			// EventControllok inicializálása

			this.SetEnabled(true);
		}

		public virtual void SetEnabled(bool enable)
		{
			string msg = "";
			try
			{
				foreach (ControlDataInfo cdi in this._cdi)
				{
                    if (cdi.Item == null) continue;

                    msg = "(" + cdi.Name + ") ";

                    DataTable ds = null;

                    if (this._typed == Enums.MainTainType.Multi) 
                    {
                        ds = this._dsItem;
                    }
                    else 
                    {
                        ds = this._dsHeader;
                    }

                    Control c = cdi.Item;
                    c.Enabled = false;

                    if (enable)
                    {
                        c.DataBindings.Clear();

                        if (this._state == EventTypeEnums.Inserting && cdi.IsInsert) 
                        {
                            c.Enabled = true;
                        }

                        if (this._state == EventTypeEnums.Updating && cdi.IsUpdate)
                        {
                            c.Enabled = true;
                        }

                        continue;
                    }

                    if (c.DataBindings.Count <= 0)
                    {
                        c.DataBindings.Add(new Binding(cdi.BindingType, ds, cdi.Column));
                    }
                    else
                    {
                        c.DataBindings.Clear();
                        c.DataBindings.Add(new Binding(cdi.BindingType, ds, cdi.Column));
                    }
                }

				this.dbgItem.Enabled = !enable;
				this.dbgHeader.Enabled = !enable;
			}
			catch (Exception ex)
			{
                msg = msg + ex.Message;
				MessageBox.Show(msg, this.ucHeader.HeaderText + " (SetEnabled)", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		#endregion

		/// <summary>
		/// Modositási metódus meghívása
		/// </summary>
		public virtual void SetModify()
		{
			if (!this._modify)
			{
				tsSave.Enabled = true;
                cmSave.Enabled = true;
                this._modify = true;
			}
		}

		#region GridProperties

		#region Described data
		/// <summary>
		/// Header DataRow
		/// </summary>
		public DataRow GetDataRowHeader
		{
			get 
			{
				CurrencyManager cm = (CurrencyManager)this.dbgHeader.BindingContext[this.dbgHeader.DataSource];
				this._currentrow = ((DataRowView)cm.Current).Row;
				return this._currentrow;
			}

		}

		public DataTable GetDataTableHeader
		{
			get 
			{
				return this._dsHeader;
			}
		}

        public C1TrueDBGrid GetGridHeader
        {
            get { return this.dbgHeader; }
        }

		// Item DataRow
		public DataRow GetDataRowItems
		{
			get 
			{
				CurrencyManager cm = (CurrencyManager)this.dbgItem.BindingContext[this.dbgItem.DataSource];
				_currentrowItem = ((DataRowView)cm.Current).Row;
				return this._currentrowItem;
			}
		}

		public DataTable GetDataTableItems
		{
			get 
			{
				return this._dsItem;
			}
		}

        public C1TrueDBGrid GetGridItems
        {
            get { return this.dbgItem; }
        }

		#endregion

		/// <summary>
		/// Vírtuális módosítás. Zárolás nélkül működik.
		/// </summary>
		[System.ComponentModel.Description("Vírtuális adatmódosítás, azaz adatbázis mentés nélküli munka.")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.DefaultValue(false)]
		public bool _VirtualMode
		{
			get { return this._virtual; }
			set { this._virtual = value; }
		}

		// Adathalmazok tesztelése NULL-ra
		int GetDataSet()
		{
			if (this._dsHeader == null) 
			{
				MessageBox.Show(this.MSG_EMPTY + " (Header)",
					this.ucHeader.HeaderText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return -1;
			}

			if (this._typed == Enums.MainTainType.Multi) 
			{
				if (this._dsItem == null)
				{
					MessageBox.Show(this.MSG_EMPTY + " (Item)",
						this.ucHeader.HeaderText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return -1;
				}

			}
			return 1;
		}

		#endregion

		#region ControlDataCollection

		public void SetControlBindingClear()
		{
			if (this._cdi != null)
			{
				this._cdi.Clear();
			}
		}

		/// <summary>
		/// Controllok hozzárendelése a szerkesztéshez, illetve lekérdezéshez.
		/// </summary>
		/// <param name="ctrl">Control objektum.</param>
		/// <param name="type">Using típusa.</param>
		/// <param name="column">Állomány mező meghatározása.</param>
		/// <param name="iud">IUD meghatározás.</param>
		/// <param name="ds">Állomány referencia.</param>
		/// <param name="info">Infó szöveg. A validálási hibák kiszűrésére történik.</param>
		/// <returns>
		/// 1, ha minden OK, -2, ha hiba.
		/// </returns>
		public int SetControlBinding(System.Windows.Forms.Control ctrl, string type, string column, string iud, DataTable ds, string info)
		{
			try
			{
				if (type.Length <= 0 || column.Length <= 0 || iud.Length < 0)
				{
					throw new NullReferenceException();
				}

				int index = this._cdi.Add(ctrl);
				this._cdi[index].Info = info;
				this._cdi[index].Column = column;
				this._cdi[index].BindingType = type;
				this._cdi[index].IUD = iud;

				return 1;
			}
			catch (Exception ex)
			{

                string msg = "Control: " + ctrl.Name + "\nColumn: " + column +
                    "\n\n" + ex.Message;
				
				MessageBox.Show(msg, this.ucHeader.HeaderText,
						System.Windows.Forms.MessageBoxButtons.OK, 
						System.Windows.Forms.MessageBoxIcon.Error);
	
				return -2;
			}
		}
		public int SetControlBinding(System.Windows.Forms.Control ctrl, string column, string iud, DataTable ds, string info)
		{
			return this.SetControlBinding(ctrl, "Text", column, iud, ds, info);
		}
		public int SetControlBinding(System.Windows.Forms.Control ctrl, string type, string column, string iud, string info)
		{
			if (this._typed == Enums.MainTainType.Multi)
			{
				return this.SetControlBinding(ctrl, type, column, iud, _dsItem, info);
			}
			else 
			{
				return this.SetControlBinding(ctrl, type, column, iud, _dsHeader, info);
			}
		}
		public int SetControlBinding(System.Windows.Forms.Control ctrl, string column, string iud, string info)
		{
			if (this._typed == Enums.MainTainType.Multi)
			{
				return this.SetControlBinding(ctrl, "Text", column, iud, _dsItem, info);
			}
			else 
			{
				return this.SetControlBinding(ctrl, "Text", column, iud, _dsHeader, info);
			}
		}
		public int SetControlBinding(System.Windows.Forms.Control ctrl, string column, string iud)
		{
			return this.SetControlBinding(ctrl, column, iud, "");
		}
		/// <summary>
		/// Adapter controll beépítése a karbantartóba.
		/// </summary>
		/// <param name="adapter">Adatadapter</param>
		[System.Diagnostics.DebuggerNonUserCode]
		public int SetControlData(System.ComponentModel.Component adapter)
		{
			try
			{
				if (adapter == null) 
				{
					return -1;
				}
				
				this._cdm = new ControlDataModify(adapter, this._cdi);
				return 1;
			}
			catch
			{
				return -1;
			}
		}
		#endregion

        #region Compute controls

        public void RefreshCompute()
        {
            // A SetComputeFooter újra felveszi a számítást, ezért a régi listán megyünk végig.
            ArrayList compute = this._compute;
            this._compute = new ArrayList();

            for (int i = 0; i < compute.Count; i++)
            {
                try
                {
                    ControlDataCompute cdc = compute[i] as ControlDataCompute;

                    if (cdc.Tag == null) continue;

                    this.SetComputeFooter(cdc.Tag as C1TrueDBGrid, cdc.Type, cdc.Column);
                }
                catch { }
            }
        }

        /// <summary>
		/// Header gridben fooldali szamitasi mod kivalasztasa
		/// </summary>
		/// <param name="type"></param>
		/// <param name="column"></param>
		public void SetComputeFooterHeader(ControlDataComputeEnum type, string column)
		{
			this.SetComputeFooter(this.dbgHeader, type, column);
		}

		/// <summary>
		/// Item gridben fooldali szamitasi mod kivalasztasa
		/// </summary>
		/// <param name="type"></param>
		/// <param name="column"></param>
		public void SetComputeFooterItem(ControlDataComputeEnum type, string column)
		{
			this.SetComputeFooter(this.dbgItem, type, column);
		}

		private void SetComputeFooter(C1TrueDBGrid grid, ControlDataComputeEnum type, string column)
		{
            if (grid == null || type == ControlDataComputeEnum.DefaultNull || column.Length <= 0) return;

			C1DataColumn dc = grid.Columns[column];

			if( typeof(DateTime) == dc.DataType )
				return;

            ControlDataCompute cdc = new ControlDataCompute();
            cdc.Type = type;
            cdc.Column = column;
            cdc.Tag = grid;
            
            this._compute.Add(cdc);
            
            if (type == ControlDataComputeEnum.Sum)
			{
				dc.Aggregate = AggregateEnum.Sum;
			}
			else if (type == ControlDataComputeEnum.Count)
			{
				dc.Aggregate = AggregateEnum.Count;
			}
			else if (type == ControlDataComputeEnum.Avg)
			{
				dc.Aggregate = AggregateEnum.Average;
			}
			
			bool compute = false;
			string txt = "";
			int rows = grid.Splits[0].Rows.Count;
			double dbl = 0;
			object dyn = 0;
			int Count1 = 0;

			try
			{
				if (type == ControlDataComputeEnum.Count || typeof(string) == dc.DataType)
				{
					txt = rows.ToString();
				}
				else
				{
					for (int index = 0; index < rows; index++)
					{
						if (type == ControlDataComputeEnum.Sum || type == ControlDataComputeEnum.Avg)
						{
							dyn = dc.CellValue(index);	

							if (dyn != null)
							{
								string str = dyn.ToString();
							
								if (str.Length > 0)
								{
									// ÖSSZEGZÉS

									dbl = dbl + Convert.ToDouble(dyn);
								}
							}
						}
						++Count1;
					}

					txt = dbl.ToString();

					if (type == ControlDataComputeEnum.Avg)
					{
						txt = Convert.ToString(dbl / Count1);
					}
				}

				compute = true;
			}
			catch
			{
				txt = "";
				compute = false;
			}
			finally
			{
				grid.Columns[column].FooterText = txt;
				grid.ColumnFooters = compute;
			}
		}
		#endregion

		#region FilterText

		#region Egyedi standard parancsik

		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.Description("Header objektum szűrő feltétele")]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Browsable(false)]
		public string _ImportHeaderFilterText
		{
			get { return this._filterHead; }
		}
					
		/// <summary>
		/// Header objektum szűrő feltétele
		/// </summary>
		[System.ComponentModel.Description("Header objektum egyedi kulcs definíciója (WHERE feltétel szerűen érték megadás kérdőjellel helyettesítve) pl: ID = ?")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		public ArrayList _ImportHeaderFilter
		{
			get { return this._filterHeader; }
			set { this._filterHeader = value; }
		}


		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description("Item objektum szűrő feltétele")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		public string _ImportItemsFilterText
		{
			get { return this._filterItem; }
		}

		/// <summary>
		/// Item objektum szűrő feltétele
		/// </summary>
		[System.ComponentModel.Description("Item objektum egyedi kulcs definíciója (WHERE feltétel szerűen érték megadás kérdőjellel helyettesítve) pl: ID = ?")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.Browsable(false)]
		public ArrayList _ImportItemsFilter
		{
			get { return this._filterItems; }
			set { this._filterItems = value; }
		}
		#endregion

		#region SetText Szűrők előkészítése update üzemmódhoz
		public virtual void SetFilterText()
		{
			this._filterItem = "";
			this._filterHead = "";
			DataTable ds = null;
			C1TrueDBGrid grid = null;
			ArrayList list = null;

			if (this._typed == Enums.MainTainType.Multi) 
			{
				ds = this._dsItem;
				grid = this.dbgItem;
				list = this._filterItems;
			}
			else 
			{
				ds = this._dsHeader;
				grid = this.dbgHeader;
				list = this._filterHeader;
			}

			CurrencyManager cm = (CurrencyManager)grid.BindingContext[grid.DataSource];
			this._currentrow = ((DataRowView)cm.Current).Row;
			string txt = "";

			for (int index = 0; index < list.Count; index++)
			{
				string[] result = list[index].ToString().Split('|');

				if (result.GetUpperBound(0) > 1)
				{
					string column = result[0].ToUpper();

					if (txt.Length > 0) txt		+= " AND ";
					txt += "(" + column + " " + result[1] + " ";

					txt = txt + "'" + this._currentrow.ItemArray.GetValue(ds.Columns.IndexOf(column)).ToString().Replace("'", "''") + "')";
				}
			}

			if (this._typed == Enums.MainTainType.Multi)
			{
				this._filterItem = txt;
			}
			else
			{
				this._filterHead = txt;
			}
		}
		#endregion

		#endregion

		#region Data manipulation

		#region Standardok

		/// <summary>
		/// Header objektum adatbázis adathalmaza
		/// </summary>
		[System.ComponentModel.Description("Header objektum adatbázis adathalmaza")]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		public DataTable _DataSetHeader
		{
			get { return _dsHeader; }
			set { _dsHeader = value; }
		}

		/// <summary>
		/// Item objektum adatbázis adathalmaza
		/// </summary>
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.Description("Item objektum adatbázis adathalmaza")]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.Browsable(false)]
		public DataTable _DataSetItems
		{
			get { return _dsItem; }
			set { _dsItem = value; }
		}

		/// <summary>
		/// Update objektum adatbázis adathalmaza
		/// </summary>
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description("Update objektum adatbázis adathalmaza")]
		[System.ComponentModel.DefaultValue(null)]
		public DataTable _DataSetUpdate
		{
			get { return _dsUpdate; }
		}
		#endregion

        #region Header Bindings
		/// <summary>
		/// Header objektum egyedi adatvezérlése.
		/// </summary>
		/// <returns>
		/// 0, ha nincs adat, pozitív érték: adatok száma.
		/// </returns>
		public int SetDataBindingHeader()
		{
			this.dbgHeader.ClearFields();
			
			if (this._dsHeader == null)
			{
				MessageBox.Show(this.MSG_NOTVALIDPARAM, this.MSG_IMPDATAHEAD,
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return -1;
			}

			try
			{
                // Standard style és paraméterek az adatok importálása előtt.

                this.SetStandardStyle();
				this.dbgHeader.DataSource = this._dsHeader;

				if( this.SetDataHeaderText() != 1)
				{
					this.dbgHeader.DataSource = null;
					return -2;
				}

				foreach (C1DisplayColumn c in this.dbgHeader.Splits[0].DisplayColumns)
				{
					c.AutoSize();
				}

				int rows = 0;
				rows = this._dsHeader.Rows.Count;

				this.SetFooterText(false);
				this.SetEnabled(false);
				return rows;
			}
			catch (Exception ex)
			{
                throw new Exceptions.MyExceptions(this.MSG_ERRDATAIMPORT, ex.Message);
			}
            finally
			{
				this.SetButtonState(Enums.MainTainButtons.Standard);
            }

		}

		// Lábléc szöveg beállítása.
		/// <summary>
		/// Rekordok számlálója.
		/// </summary>
		/// <param name="empty">Üres-e a grid.</param>
		public void SetFooterText(bool empty)
		{
			int rows = 0;
			string txt = "";

			if (!empty)
			{
				rows = this.dbgHeader.RowCount;
				txt = rows.ToString();

				if (this._typed == Enums.MainTainType.Multi)
				{
					rows = this.dbgItem.RowCount;
					txt = txt + "/" + rows.ToString();
				}
			}
			else
			{
				txt = "0";

				if (this._typed == Enums.MainTainType.Multi)
				{
					txt = txt + "/0";
				}
			}
			this.ucFooter.HeaderText = txt + "." + this.MSG_PIECE + " " + this.MSG_ITEM;
		}

		/// <summary>
		/// Header Grid részére, Egyedi mező feliratok.
		/// </summary>
		[System.ComponentModel.Description("Header objektum egyedi fejléc meghatározása.")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		public string[] _CustomTitleHeader
		{
			get { return this._titles; }
			set 
			{
				this._titles = value;
				this.Invalidate();
			}
		}

		public int SetDataHeaderText()
		{
			try
			{
				StandardEventArgs se = new StandardEventArgs();
				se.EventType = EventTypeEnums.DefaultNull;
				if (this._DataHeaderTextChanged != null) this._DataHeaderTextChanged(this, se); else se.ReturnValue = 1;

				if (se.ReturnValue != 1) 
				{
					return 0;
				}

				if (this._titles.Length > 0)
				{
					for (int count = 0; count < this._titles.Length; count++)
					{
						if (dbgHeader.Columns.Count > count)
						{
							this.dbgHeader.Columns[count].Caption = this._titles[count];
							this.dbgHeader.Columns[count].NumberFormat ="###,###.00";
						}
					}
					return 1;
				}

				return 1;
			}
			catch
			{
				return -1;
			}
		}
		#endregion

		#region Items Bindings

		/// <summary>
		/// Item Grid részére, Egyedi mező feliratok.
		/// </summary>
		[System.ComponentModel.Description("Item objektum egyedi fejléc meghatározása.")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		public string[] _CustomTitleItems
		{
			get { return this._titlesItem; }
			set 
			{
				this._titlesItem = value;
				this.Invalidate();
			}
		}

		public int SetDataItemsText()
		{
			try
			{
				StandardEventArgs se = new StandardEventArgs();
				se.EventType = EventTypeEnums.DefaultNull;
				if (this._DataItemsTextChanged != null) this._DataItemsTextChanged(this, se); else se.ReturnValue = 1;

				if (se.ReturnValue != 1) 
				{
					return 0;
				}

				if (this._titlesItem.Length > 0)
				{
					for (int count = 0; count < this._titlesItem.Length; count++)
					{
						if (this.dbgItem.Columns.Count > count)
						{
							this.dbgItem.Columns[count].Caption = this._titlesItem[count];
						}

					}
				}

				return 1;
			}
			catch
			{
				return -1;
			}
		}

		#endregion

		#region Share Methods

		/// <summary>
		/// Alapértelmezett stílus importálása.
		/// </summary>
		private void SetStandardStyle()
		{
			System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
			System.IO.Stream st = asm.GetManifestResourceStream("C1Classes.UserControls.DefaultGridStyle.xml");
			this.dbgItem.LoadLayout(st);
			System.IO.Stream st2 = asm.GetManifestResourceStream("C1Classes.UserControls.DefaultGridStyle.xml");
			this.dbgHeader.LoadLayout(st2);
			this.dbgHeader.GroupByCaption = this.MSG_GROUPBYCAPTION;

		}

		// Header objektum eseménykezelése.
		private void ucHeader_Clicked(object sender, ClickedEventArgs e)
		{		
			switch (e.EventType)
			{
				case EventTypeEnums.GroupByClickedEvent:
					this.GroupByChecked(!this.dbgHeader.GroupByAreaVisible);
					break;
				case EventTypeEnums.FilterClickedEvent:
					this.FilterChecked(!this.dbgHeader.FilterBar);
					break;
			}
		}

		private void GroupByChecked(bool state)
		{
			this.ucHeader.cbGroupBy.Checked = state;
			this.dbgHeader.GroupByAreaVisible = state;
			cmGroupBy.Checked = state;
		}

		private void FilterChecked(bool state)
		{
			this.ucHeader.cbFilter.Checked = state;
			this.dbgHeader.FilterBar = state;
			cmFilter.Checked = state;
		}

		// Grid eseménykezelése
		//Lefutó metódusok

		private void dbGrid_AfterFilter(object sender, C1.Win.C1TrueDBGrid.FilterEventArgs e)
		{
			this.SetFooterText(false);
		}

		// Fejsor váltásakor (Multi típusnál) a FillItems tölti a fejsor tételeit, és a tételrács azokat mutatja.
		private void dbgHeader_RowColChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
		{
			if (this._typed != Enums.MainTainType.Multi || e.LastRow == this.dbgHeader.Row) return;
			if (this.FillItems() != 1) return;
			this.dbgItem.DataSource = this._dsItem;
			this.SetDataItemsText();
			this.SetFooterText(false);
			this.RefreshCompute();
		}

		#endregion

		#endregion
		
		#region Property-k
		/// <summary>
		/// A fejléc szövege
		/// </summary>
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.DefaultValue("Fejléc")]
		[System.ComponentModel.Description("A fejléc szövege")]
		public string _HeaderText
		{
			get { return ucHeader.HeaderText; }
			set 
			{
				ucHeader.HeaderText = value;
				this.Invalidate();
			}
		}

		#region Logic
		/// <summary>
		/// A fejléc objektum látszódjon-e?
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.Description("A fejléc objektum látszódjon-e?")]
		public bool _ShowHeader
		{
			get { return this._showh; }
			set 
			{
				this._showh = value;
				this.ucHeader.Visible = this._showh;
				this.Invalidate();
			}
		}

		/// <summary>
		/// A lábléc objektum látszódjon-e?
		/// </summary>
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.Description("A lábléc objektum látszódjon-e?")]
		[System.ComponentModel.DefaultValue(true)]
		public bool _ShowFooter
		{
			get { return _showf; }
			set
			{
				this._showf = value;
                this.ucFooter.Visible = this._showf;
				this.Invalidate();
			}
		}
		#endregion

		public void InitToolStrip(ToolStrip init)
		{
			init.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
							this.tsInsert,
							this.tsUpdate,
							this.tsDelete,
							this.tsOder1,
							this.tsOder2,
							this.tsSep01,
							this.tsSave,
							this.tsUndo,
							this.tsSep02,
							this.tsPrint,
							this.tsSep03,
							this.tsCancel});

			init.Invalidate();
		}

		#region ToolStrip
		private void tsItems_Click(object sender, System.EventArgs e)
		{
			if (sender.Equals(this.tsInsert))
			{
				this._ItemInserted();
			}

			if (sender.Equals(this.tsUpdate))
			{
				this._ItemUpdated();
			}
			
			if (sender.Equals(this.tsDelete))
			{
				this._ItemDeleted();
			}

			if (sender.Equals(this.tsOder1))
			{
				this._ItemOder1();
			}

			if (sender.Equals(this.tsOder2))
			{
				this._ItemOder2();
			}

			if (sender.Equals(this.tsSave))
			{
				this._ItemSaved();
			}

			if (sender.Equals(this.tsUndo))
			{
				this._ItemUndo();
			}

			if (sender.Equals(this.tsPrint))
			{
				this._ItemPrinted();
			}

			if (sender.Equals(this.tsCancel))
			{
				this.Cancel();
			}
		}

		private void cmItems_Click(object sender, System.EventArgs e)
		{
			if (sender.Equals(this.cmInsert))
			{
				this._ItemInserted();
			}

			if (sender.Equals(this.cmUpdate))
			{
				this._ItemUpdated();
			}

			if (sender.Equals(this.cmDelete))
			{
				this._ItemDeleted();
			}

			if (sender.Equals(this.cmOder1))
			{
				this._ItemOder1();
			}

			if (sender.Equals(this.cmOder2))
			{
				this._ItemOder2();
			}

			if (sender.Equals(this.cmSave))
			{
				this._ItemSaved();
			}

			if (sender.Equals(this.cmUndo))
			{
				this._ItemUndo();
			}

			if (sender.Equals(this.cmPrint))
			{
				this._ItemPrinted();
			}

			if (sender.Equals(this.cmCancel))
			{
				this.Cancel();
			}

			if (sender.Equals(this.cmFilter))
			{
				this.FilterChecked(!this.dbgHeader.FilterBar);
			}

			if (sender.Equals(this.cmGroupBy))
			{
				this.GroupByChecked(!this.dbgHeader.GroupByAreaVisible);
			}

			if (sender.Equals(this.cmProp))
			{
				this.SetColumnsVisible();
			}
		}

		/// <summary>
		/// Felvitel gomb paraméterezése
		/// </summary>
		[System.ComponentModel.Description("Felvitel gomb aktív legyen-e?")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.DefaultValue(true)]
		public bool _ButtonInsert
		{
			get { return this._ins; }
			set { this._ins = value; }
		}

		/// <summary>
		/// Felvitel gomb paraméterezése
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.Description("Felvitel gomb látható legyen-e?")]
		public bool _ButtonInsertShow
		{
			get { return this._inss; }
			set 
			{
				this._inss = value;
				this.tsInsert.Visible = value;
				this.tsInsert.Invalidate();
				this.SetButtonVisible1();
			}
		}


		/// <summary>
		/// Módosítás gomb paraméterezése
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Módosítás gomb aktív legyen-e?")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		public bool _ButtonUpdate
		{
			get { return this._up; }
			set { this._up = value; }
		}

		/// <summary>
		/// Módosítás gomb paraméterezése
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.Description("Módosítás gomb látható legyen-e?")]
		public bool _ButtonUpdateShow
		{
			get { return this._ups; }
			set
			{
				this._ups = value;
				this.tsUpdate.Visible = value;
				this.tsUpdate.Invalidate();
				this.SetButtonVisible1();
			}
		}
	
		/// <summary>
		/// Törlés gomb paraméterezése
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Törlés gomb aktív legyen-e?")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		public bool _ButtonDelete
		{
			get { return this._del; }
			set { this._del = value; }
		}

		/// <summary>
		/// Törlés gomb paraméterezése
		/// </summary>
		[System.ComponentModel.Description("Törlés gomb látható legyen-e?")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.DefaultValue(true)]
		public bool _ButtonDeleteShow
		{
			get { return this._dels; }
			set
			{
				this._dels = value;
				this.tsDelete.Visible = value;
				this.tsDelete.Invalidate();
				this.SetButtonVisible1();
			}
		}

		/// <summary>
		/// Nyomtatás gomb paraméterezése
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Nyomtatás gomb aktív legyen-e?")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		public bool _ButtonPrint
		{
			get { return this._print; }
			set { this._print = value; }
		}
		/// <summary>
		/// Nyomtatás gomb paraméterezése
		/// </summary>
		[System.ComponentModel.Description("Nyomtatás gomb látható legyen-e?")]
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		public bool _ButtonPrintShow
		{
			get { return this._prints; }
			set
			{
				this._prints = value;
				this.tsPrint.Visible = value;
				this.tsPrint.Invalidate();
				this.tsSep02.Visible = value;
				this.tsSep02.Invalidate();
			}
		}

		#region Műveletek megjelenítés
		private void SetButtonVisible1()
		{
			if (!(this._inss || this._ups) && !this._od1s)
			{
				this.tsSep01.Visible = false;
				this.tsSep01.Invalidate();
				this.tsSave.Visible = false;
				this.tsSave.Invalidate();
				this.tsUndo.Visible = false;
				this.tsUndo.Invalidate();
			}
		}

		public void SetButtonState(Enums.MainTainButtons type)
		{
			// Alapbeállítások

			int rows = dbgHeader.RowCount;
            ucHeader.SetEnabledAll(true);

			tsInsert.Enabled = false;
			tsUpdate.Enabled = false;
			tsDelete.Enabled = false;
			tsSave.Enabled = false;
			tsUndo.Enabled = false;
			tsPrint.Enabled = false;
			tsCancel.Enabled= false;
			cmZoom.Enabled = rows > 1;

			switch (type)
			{
				case Enums.MainTainButtons.Insert:
				{
					
					tsInsert.Enabled = _ins;
					tsCancel.Enabled = true;

					break;
				}
				case Enums.MainTainButtons.Undo:
				{
					
					tsSave.Enabled = true;
					tsUndo.Enabled = true;

					break;
				}
				case Enums.MainTainButtons.NotUpdate:
				{
					tsInsert.Enabled = _ins;
					tsDelete.Enabled = _del && rows > 1;
					tsPrint.Enabled = _print && rows > 0;
					tsCancel.Enabled = true;

					break;
				}
				case Enums.MainTainButtons.Standard:
				{
					tsInsert.Enabled = _ins;
					tsUpdate.Enabled = _up && rows > 0;
					tsDelete.Enabled = _del && rows > 1;
					tsPrint.Enabled = _print  && rows > 0;
					tsCancel.Enabled = true;

					break;
				}
				default:
					break;
			}

			cmInsert.Enabled = tsInsert.Enabled;
			cmUpdate.Enabled = tsUpdate.Enabled;
			cmDelete.Enabled = tsDelete.Enabled;
			cmOder1.Enabled = tsOder1.Enabled;
			cmOder2.Enabled = tsOder2.Enabled;
			cmSave.Enabled = tsSave.Enabled;
			cmUndo.Enabled = tsUndo.Enabled;
			cmPrint.Enabled = tsPrint.Enabled;
			cmFilter.Enabled = ucHeader.GetEnabled(EventTypeEnums.FilterClickedEvent);
			cmGroupBy.Enabled = ucHeader.GetEnabled(EventTypeEnums.GroupByClickedEvent);
						cmCancel.Enabled = tsCancel.Enabled;

		}
		#endregion
		/// <summary>
		/// 1. Extra gomb látható legyen-e? FALSE, akkor nem hajtódik végre semmilyen használói esemény meghívása.
		/// </summary>
		[System.ComponentModel.Description("Egyéb 1. gomb látható legyen-e?")]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		public bool _ButtonOder1Show
		{
			get { return this._od1s; }
			set 
			{
				this._od1s = value;

				this.tsOder1.Visible = value;
				this.tsOder1.Invalidate();
				this.cmOder1.Visible = value;
				this.cmOder1.Invalidate();

				this.SetButtonVisible1();
			}
		}

		/// <summary>
		/// 1. Extra gomb engedélyezése. Nem állítható be neki a tulajdonságok ablakában.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Egyéb 1. gomb engedélyezése")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		public bool _ButtonOder1Enabled
		{
			get { return this._od1e; }
			set 
			{ 
				this._od1e = value; 
				this.tsOder1.Enabled = value;
			}
		}
		
		/// <summary>
		/// Egyéb 1. gomb szövege.
		/// </summary>
		[System.ComponentModel.Description("Egyéb 1. gomb szövege.")]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		public string _ButtonOder1Text
		{
			get { return this.tsOder1.Text; }
			set 
			{
				this.tsOder1.Text = value;
				this.tsOder1.ToolTipText = value;
				this.tsOder1.Invalidate();
				this.cmOder1.Text = value;
				this.cmOder1.ToolTipText = value;
				this.cmOder1.Invalidate();
			}
		}
		
		/// <summary>
		/// Egyéb 1. gomb képe.
		/// </summary>
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.Description("Egyéb 1. gomb képe.")]
		public System.Drawing.Image _ButtonOder1Image
		{
			get { return this.tsOder1.Image; }
			set 
			{ 
				this.tsOder1.Image = value;
				this.cmOder1.Image = value;
			}
		}

		/// <summary>
		/// 2. Extra gomb látható legyen-e? FALSE, akkor nem hajtódik végre semmilyen használói esemény meghívása.
		/// </summary>
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.Description("Egyéb 2. gomb látható legyen-e?")]
		[System.ComponentModel.DefaultValue(false)]
		public bool _ButtonOder2Show
		{
			get { return this._od2s; }
			set 
			{
				this._od2s = value;

				this.tsOder2.Visible = value;
				this.tsOder2.Invalidate();
				this.cmOder2.Visible = value;
				this.cmOder2.Invalidate();

				this.SetButtonVisible1();
			}
		}
		/// <summary>
		/// 2. Extra gomb engedélyezése. Nem állítható be neki a tulajdonságok ablakában.
		/// </summary>
		[System.ComponentModel.Description("Egyéb 2. gomb engedélyezése")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.DefaultValue(false)]
		public bool _ButtonOder2Enabled
		{
			get { return this._od2e; }
			set 
			{ 
				this._od2e = value; 
				this.tsOder2.Enabled = value;
			}
		}
		/// <summary>
		/// Egyéb 2. gomb szövege.
		/// </summary>
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.Description("Egyéb 2. gomb szövege.")]
		[System.ComponentModel.DefaultValue("")]
		public string _ButtonOder2Text
		{
			get { return this.tsOder2.Text; }
			set 
			{
				this.tsOder2.Text = value;
				this.tsOder2.ToolTipText = value;
				this.tsOder2.Invalidate();
				this.cmOder2.Text = value;
				this.cmOder2.ToolTipText = value;
				this.cmOder2.Invalidate();
			}
		}

		/// <summary>
		/// Egyéb 2. gomb képe.
		/// </summary>
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.Description("Egyéb 2. gomb képe.")]
		[System.ComponentModel.DefaultValue(null)]
		public System.Drawing.Image _ButtonOder2Image
		{
			get { return this.tsOder2.Image; }
			set 
			{ 
				this.tsOder2.Image = value;
				this.cmOder2.Image = value;
			}

		}
		#endregion

		#region ContextMenu

		#region Opening
		private void cmGrid_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
            _current = null;

			// Kilépés
			if (!sender.Equals(this.cmGrid)) 
			{
				return;
			}
			if (cmGrid.SourceControl == null)
			{
				return;
			}

			if (cmGrid.SourceControl.Equals(this.dbgHeader))
			{
				this.SetContextState(Enums.MainTainGridType.Header);
                _current = dbgHeader;
			}

			if (cmGrid.SourceControl.Equals(this.dbgItem))
			{
				this.SetContextState(Enums.MainTainGridType.Item);
                _current = dbgItem;
			}

			if (cmGrid.SourceControl.Equals(this.split2.Panel1))
			{
				this.SetContextState(Enums.MainTainGridType.Update);
                _current = null;
			}

		}

		/// <summary>
		/// A ContextMenu grid típus szerinti megjelenítése
		/// </summary>
		/// <param name="gridType">A grid típusa</param>
		private void SetContextState(Enums.MainTainGridType gridType)
		{

			foreach(ToolStripItem tsi in cmGrid.Items)
			{
				tsi.Visible = false;
			}

			if (gridType == Enums.MainTainGridType.Update)
			{
				if (this._inss || this._dels || this._ups || this._od1s)
				{
					this.cmSave.Visible = true;
					this.cmUndo.Visible = true;
				}

			}

			if (gridType == Enums.MainTainGridType.Item)
			{
				this.cmZoom.Visible = true;
				this.cmSep1.Visible = true;
                this.cmProp.Visible = true;
            }

			if (gridType == Enums.MainTainGridType.Header)
			{
				this.cmInsert.Visible = _inss;
				this.cmUpdate.Visible = _ups;
				this.cmDelete.Visible = _dels;
				this.cmOder1.Visible = _od1s;
				this.cmOder2.Visible = _od2s;
				this.cmSep3.Visible = true;
				this.cmPrint.Visible = _prints;
				this.cmFilter.Visible = true;
				this.cmGroupBy.Visible = true;
				this.cmSep2.Visible = true;
				this.cmZoom.Visible = true;
				this.cmSep1.Visible = true;
				this.cmProp.Visible = true;
				this.cmSep0.Visible = _ccs;
				this.cmCancel.Visible = _ccs;
			}

			this.ZoomCheckedState(gridType);

			cmSep1.Visible = false;
			cmCancel.Visible = false;
		}
		#endregion

		#region Zoom

		/// <summary>
		/// Adatrács nagyításának lekérdezése.
		/// </summary>
		/// <param name="gridType">Adatrács típusa.</param>
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.Description("A datagridek nagyítás állapotának lekérdezése.")]
		public float GetZoom(Enums.MainTainGridType gridType)
		{
			if (gridType == Enums.MainTainGridType.Header)
			{
				return this._zoom;
			}

			if (gridType == Enums.MainTainGridType.Item)
			{
				return this._zoomItem;
			}

			return 0;
		}

		/// <summary>
		/// Adatrács nagyításának megadása.
		/// </summary>
		/// <param name="gridType">Adatrács típusa.</param>
		/// <param name="value">Nagyításérték.</param>
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.Description("A datagridek nagyításának megadása.")]
		public void SetZoom(Enums.MainTainGridType gridType, float value)
		{
			foreach(ToolStripMenuItem tsmi in cmZoom.DropDownItems)
			{
				tsmi.Checked = false;
			}

			if (gridType == Enums.MainTainGridType.Header)
			{
				this._zoom = value;
			}

			if (gridType == Enums.MainTainGridType.Item)
			{
				this._zoomItem = value;
			}

			this.Zoom(gridType, value);
		}

		/// <summary>
		/// Nagyítás lenyomása
		/// </summary>
        private void Zoom_Click(object sender, System.EventArgs e)
		{
            if (_current == null) return;
            
            foreach(ToolStripMenuItem tsmi in cmZoom.DropDownItems)
			{
				tsmi.Checked = false;
			}

            Enums.MainTainGridType gridType = Enums.MainTainGridType.Update;
            float zPcnt = 0;

            if (this._current.Equals(dbgHeader))
            {
                gridType = Enums.MainTainGridType.Header;
            }
            if (this._current.Equals(dbgItem))
            {
                gridType = Enums.MainTainGridType.Item;
            }

            if (sender.Equals(this.cmZoom50))
			{
                zPcnt = 0.5F;
				this.cmZoom50.Checked = true;
			}

			if (sender.Equals(this.cmZoom60))
			{
                zPcnt = 0.6F;
                this.cmZoom60.Checked = true;
			}

			if (sender.Equals(this.cmZoom70))
			{
                zPcnt = 0.7F;
				this.cmZoom70.Checked = true;
			}

			if (sender.Equals(this.cmZoom80))
			{
                zPcnt = 0.8F;
                this.cmZoom80.Checked = true;
			}

			
			if (sender.Equals(this.cmZoom90))
			{
                zPcnt = 0.9F;
                this.cmZoom90.Checked = true;
			}

			if (sender.Equals(this.cmZoom100))
			{
                zPcnt = 1;
                this.cmZoom100.Checked = true;
			}

			if (sender.Equals(this.cmZoom110))
			{
                zPcnt = 1.1F;
                this.cmZoom110.Checked = true;
			}

			if (sender.Equals(this.cmZoom120))
			{
                zPcnt = 1.2F;
                this.cmZoom120.Checked = true;
			}

            this.Zoom(gridType, zPcnt);
		}
				
		/// <summary>
		/// Adatrács átméretezése.
		/// </summary>
		/// <param name="gridType">Grid típus.</param>
		/// <param name="pcnt">Nagyítás mértéke százalékban.</param>
        private void Zoom(Enums.MainTainGridType gridType, float pcnt)
		{
			if (pcnt < 0.5 || pcnt > 1.2F) return;

            C1TrueDBGrid grid = null;
			int rowh = 0;
			int recw = 0;
			float fontsize = 0;

			// Paraméterek inicializálása.

			if (gridType == Enums.MainTainGridType.Header)
			{
				grid = this.dbgHeader;
				rowh = this._rowHeight;
				recw = this._recSelWidth;
				fontsize = this._fontSize;
				this._zoom = pcnt;
			}

			if (gridType == Enums.MainTainGridType.Item)
			{
				grid = this.dbgItem;
				rowh = this._rowHeightItem;
				recw = this._recSelWidthItem;
				fontsize = this._fontSizeItem;
				this._zoomItem = pcnt;
			}

			// Oszlopszélességek eltárolása (a rács mostani betűméretéről 100%-ra visszaszámolva)

			this._colWidths.Clear();
			foreach(C1DisplayColumn dc in grid.Splits[0].DisplayColumns)
			{
				this._colWidths.Add(dc.Width * fontsize / grid.Styles["Normal"].Font.Size);
			}

			// Adatrács átméretezése.

			grid.RowHeight = (int)(rowh * pcnt);
			grid.RecordSelectorWidth = (int)(recw * pcnt);
			grid.Styles["Normal"].Font = new Font(this.dbgHeader.Styles["Normal"].Font.FontFamily, fontsize * pcnt);
			
			for (int index = 0; index < grid.Splits[0].DisplayColumns.Count; index++)
			{
                grid.Splits[0].DisplayColumns[index].Width = 
                    (int)Math.Round(((float)this._colWidths[index]) * pcnt);
			}
		}		
		
		/// <summary>
		/// Nagyítási érték bepipálása alapból.
		/// </summary>
		/// <param name="gridType">Grid típusa.</param>
		private void ZoomCheckedState(Enums.MainTainGridType gridType)
		{
			float zoom = 0;

			if (gridType == Enums.MainTainGridType.Header)
			{
				zoom = this._zoom;
			}

			if (gridType == Enums.MainTainGridType.Item)
			{
				zoom = this._zoomItem;
			}

			foreach(ToolStripMenuItem tsmi in cmZoom.DropDownItems)
			{
				tsmi.Checked = false;
			}

			if (zoom == 0.5F)
			{
                this.cmZoom50.Checked = true;
			}

			if (zoom == 0.6F)
			{
                this.cmZoom60.Checked = true;
			}
			if (zoom == 0.7F)
			{
                this.cmZoom70.Checked = true;
			}

			if (zoom == 0.8F)
			{
                this.cmZoom80.Checked = true;
			}

			if (zoom == 0.9F)
			{
                this.cmZoom90.Checked = true;
			}

			if (zoom == 1F)
			{
                this.cmZoom100.Checked = true;
			}

			if (zoom == 1.1F)
			{
                this.cmZoom110.Checked = true;
			}

			if (zoom == 1.2F)
			{
                this.cmZoom120.Checked = true;
			}
		}

		#endregion

		#region Columns

		private void SetColumnsVisible()
		{
			FrmColumnVisibleBase frm = new FrmColumnVisibleBase();
			
			foreach(C1DataColumn dc in dbgHeader.Columns)
			{
				int index = dbgHeader.Splits[0].DisplayColumns.IndexOf(dc);

				if (index != -1)
				{
					// Inicializálás ha van hiba.

					if (dc.Tag == null)
					{
						dc.Tag = "";
					}

					if (dc.Tag.ToString() == "" && dc.Caption != "")
					{
						frm.ColumnsValue.Add(dc.DataField);
						frm.ColumnsVisible.Add(dc.Caption);
					}
					
                    if (this.dbgHeader.Splits[0].DisplayColumns[index].Visible)
                    {
                        frm.ColumnsChecked.Add(dc.Caption);
                    }
                }
			}

			if (frm.ShowDialog(this) == DialogResult.OK)
			{
				StringList result = frm.ColumnsChecked;

				foreach(C1DisplayColumn dc in dbgHeader.Splits[0].DisplayColumns)
				{
					if (result.IndexOf(dc.DataColumn.Caption) == -1)
					{
						dc.Visible = false;
					}
					else
					{
						dc.Visible = true;
					}
				}
			}
		}
        #endregion

        #endregion

        #region Extra
        /// <summary>
        /// Kontroll megjelenítési típusa (fejlécből, kontrollból)
        /// </summary>
		[System.ComponentModel.Description("Módosító kontroll típusa (Fej vagy Fej-Tétel)")]
        [System.ComponentModel.Category("_Egyedi Paraméterek")]
        [System.ComponentModel.DefaultValue(typeof(Enums.MainTainType), "Simple")]
        public Enums.MainTainType _Type
		{
            get { return this._typed; }
            set 
            { 
                this._typed = value;
                this.SetTypeFormat(false);
            }
		}

		/// <summary>
		/// A kontroll zárolási típusa.
		/// </summary>
        [System.ComponentModel.DefaultValue(typeof(LockTypeEnum), "Transaction")]
        [System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.Description("A kontroll zárolási eseményei milyen formában viselkedjenek.")]
        public LockTypeEnum _LockType
		{
			get { return this._lockt; }
			set { this._lockt = value; }
		}

		/// <summary>
		/// Figyelem!! Ez egy gyakran felüldefiniált függvény.
		/// Végzi a tételek feltöltését. Ha eredményesen befejeződik visszaadja az 1-et. Ha probléma van, akkor a 0 a 
		/// visszatérési érték. Illetve -1 esetén a probléma nem a felhasználtól függ, hanem - ütemezés!
		/// </summary>
		/// 
		/// <returns>
		/// Figyelem!! Ez egy gyakran felüldefiniált függvény. Végzi a tételek feltöltését. 
		/// Ha eredményesen befejeződik visszaadja az 1-et. 
		/// Ha probléma van, akkor a 0 a visszatérési érték. 
		/// Illetve -1 esetén a probléma nem a felhasználtól függ, hanem - ütemezés!
		/// </returns>
		public virtual int FillItems()
		{
			return 0;
		}

		/// <summary>
		/// Aktuális munkafolyamat azonosítója.
		/// </summary>
		[System.ComponentModel.Description("Aktuális munkafolyamat azonosítója.")]
		[System.ComponentModel.Category("_Egyedi Paraméterek")]
		[System.ComponentModel.DefaultValue(0)]
		public int ActualWork
		{
			get { return this.actWork; }
			set { this.actWork = value; }
		}
		#endregion

		#endregion

    }
}
