namespace MainTains
{
    partial class ucMaintain
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMaintain));
            this.dbgData = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.cmGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsGroupBy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsZoom = new System.Windows.Forms.ToolStripMenuItem();
            this.tsZoom50 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsZoom60 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsZoom70 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsZoom80 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsZoom90 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsZoom100 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsZoom110 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsZoom120 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.c1DataViewSet = new C1.C1DataExtender.C1DataViewSet();
            this.ucFooter = new MainTains.ucMaintainFooter();
            this.ucHeader = new MainTains.ucMaintainHeader();
            ((System.ComponentModel.ISupportInitialize)(this.dbgData)).BeginInit();
            this.cmGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DataViewSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dbgData
            // 
            this.dbgData.AllowHorizontalSplit = true;
            this.dbgData.AllowUpdate = false;
            this.dbgData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dbgData.CaptionHeight = 17;
            this.dbgData.ContextMenuStrip = this.cmGrid;
            this.dbgData.DataSource = this.c1DataViewSet;
            this.dbgData.DataView = C1.Win.C1TrueDBGrid.DataViewEnum.GroupBy;
            this.dbgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgData.GroupByAreaVisible = false;
            this.dbgData.GroupByCaption = "Fogja meg az oszlop fejlécét és húzza ide, hogy aszerint csoportosítson a lista";
            this.dbgData.Images.Add(((System.Drawing.Image)(resources.GetObject("dbgData.Images"))));
            this.dbgData.Location = new System.Drawing.Point(0, 24);
            this.dbgData.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightRow;
            this.dbgData.MultiSelect = C1.Win.C1TrueDBGrid.MultiSelectEnum.None;
            this.dbgData.Name = "dbgData";
            this.dbgData.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dbgData.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dbgData.PreviewInfo.ZoomFactor = 75;
            this.dbgData.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dbgData.PrintInfo.PageSettings")));
            this.dbgData.RowHeight = 15;
            this.dbgData.Size = new System.Drawing.Size(567, 381);
            this.dbgData.TabIndex = 1;
            this.dbgData.Text = "c1TrueDBGrid1";
            this.dbgData.ColEdit += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dbgData_ColEdit);
            this.dbgData.Change += new System.EventHandler(this.dbgData_Change);
            this.dbgData.PropBag = resources.GetString("dbgData.PropBag");
            // 
            // cmGrid
            // 
            this.cmGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsInsert,
            this.tsUpdate,
            this.tsDelete,
            this.toolStripMenuItem3,
            this.tsSave,
            this.tsUndo,
            this.toolStripMenuItem2,
            this.tsPrint,
            this.tsFilter,
            this.tsGroupBy,
            this.toolStripMenuItem1,
            this.tsZoom,
            this.toolStripMenuItem4,
            this.tsCancel});
            this.cmGrid.Name = "cmGrid";
            this.cmGrid.Size = new System.Drawing.Size(152, 248);
            // 
            // tsInsert
            // 
            this.tsInsert.Image = ((System.Drawing.Image)(resources.GetObject("tsInsert.Image")));
            this.tsInsert.Name = "tsInsert";
            this.tsInsert.Size = new System.Drawing.Size(151, 22);
            this.tsInsert.Text = "&Felvitel";
            this.tsInsert.Click += new System.EventHandler(this.Context_Click);
            // 
            // tsUpdate
            // 
            this.tsUpdate.Image = ((System.Drawing.Image)(resources.GetObject("tsUpdate.Image")));
            this.tsUpdate.Name = "tsUpdate";
            this.tsUpdate.Size = new System.Drawing.Size(151, 22);
            this.tsUpdate.Text = "&Módosítás";
            this.tsUpdate.Click += new System.EventHandler(this.Context_Click);
            // 
            // tsDelete
            // 
            this.tsDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsDelete.Image")));
            this.tsDelete.Name = "tsDelete";
            this.tsDelete.Size = new System.Drawing.Size(151, 22);
            this.tsDelete.Text = "&Törlés";
            this.tsDelete.Click += new System.EventHandler(this.Context_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(148, 6);
            // 
            // tsSave
            // 
            this.tsSave.Image = ((System.Drawing.Image)(resources.GetObject("tsSave.Image")));
            this.tsSave.Name = "tsSave";
            this.tsSave.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.tsSave.Size = new System.Drawing.Size(151, 22);
            this.tsSave.Text = "Mentés";
            this.tsSave.Click += new System.EventHandler(this.Context_Click);
            // 
            // tsUndo
            // 
            this.tsUndo.Image = ((System.Drawing.Image)(resources.GetObject("tsUndo.Image")));
            this.tsUndo.Name = "tsUndo";
            this.tsUndo.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.tsUndo.Size = new System.Drawing.Size(151, 22);
            this.tsUndo.Text = "Mégsem";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(148, 6);
            // 
            // tsPrint
            // 
            this.tsPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsPrint.Image")));
            this.tsPrint.Name = "tsPrint";
            this.tsPrint.Size = new System.Drawing.Size(151, 22);
            this.tsPrint.Text = "Nyo&mtatás";
            this.tsPrint.Click += new System.EventHandler(this.Context_Click);
            // 
            // tsFilter
            // 
            this.tsFilter.Name = "tsFilter";
            this.tsFilter.Size = new System.Drawing.Size(151, 22);
            this.tsFilter.Text = "&Szűrés";
            this.tsFilter.Click += new System.EventHandler(this.Context_Click);
            // 
            // tsGroupBy
            // 
            this.tsGroupBy.Name = "tsGroupBy";
            this.tsGroupBy.Size = new System.Drawing.Size(151, 22);
            this.tsGroupBy.Text = "&Csoportosítás";
            this.tsGroupBy.Click += new System.EventHandler(this.Context_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(148, 6);
            // 
            // tsZoom
            // 
            this.tsZoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsZoom50,
            this.tsZoom60,
            this.tsZoom70,
            this.tsZoom80,
            this.tsZoom90,
            this.tsZoom100,
            this.tsZoom110,
            this.tsZoom120});
            this.tsZoom.Name = "tsZoom";
            this.tsZoom.Size = new System.Drawing.Size(151, 22);
            this.tsZoom.Text = "&Nagyítás";
            // 
            // tsZoom50
            // 
            this.tsZoom50.Name = "tsZoom50";
            this.tsZoom50.Size = new System.Drawing.Size(114, 22);
            this.tsZoom50.Text = "50%";
            this.tsZoom50.Click += new System.EventHandler(this.Zoom_Click);
            // 
            // tsZoom60
            // 
            this.tsZoom60.Name = "tsZoom60";
            this.tsZoom60.Size = new System.Drawing.Size(114, 22);
            this.tsZoom60.Text = "60%";
            this.tsZoom60.Click += new System.EventHandler(this.Zoom_Click);
            // 
            // tsZoom70
            // 
            this.tsZoom70.Name = "tsZoom70";
            this.tsZoom70.Size = new System.Drawing.Size(114, 22);
            this.tsZoom70.Text = "70%";
            this.tsZoom70.Click += new System.EventHandler(this.Zoom_Click);
            // 
            // tsZoom80
            // 
            this.tsZoom80.Name = "tsZoom80";
            this.tsZoom80.Size = new System.Drawing.Size(114, 22);
            this.tsZoom80.Text = "80%";
            this.tsZoom80.Click += new System.EventHandler(this.Zoom_Click);
            // 
            // tsZoom90
            // 
            this.tsZoom90.Name = "tsZoom90";
            this.tsZoom90.Size = new System.Drawing.Size(114, 22);
            this.tsZoom90.Text = "90%";
            this.tsZoom90.Click += new System.EventHandler(this.Zoom_Click);
            // 
            // tsZoom100
            // 
            this.tsZoom100.Checked = true;
            this.tsZoom100.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsZoom100.Name = "tsZoom100";
            this.tsZoom100.Size = new System.Drawing.Size(114, 22);
            this.tsZoom100.Text = "100%";
            this.tsZoom100.Click += new System.EventHandler(this.Zoom_Click);
            // 
            // tsZoom110
            // 
            this.tsZoom110.Name = "tsZoom110";
            this.tsZoom110.Size = new System.Drawing.Size(114, 22);
            this.tsZoom110.Text = "110%";
            this.tsZoom110.Click += new System.EventHandler(this.Zoom_Click);
            // 
            // tsZoom120
            // 
            this.tsZoom120.Name = "tsZoom120";
            this.tsZoom120.Size = new System.Drawing.Size(114, 22);
            this.tsZoom120.Text = "120%";
            this.tsZoom120.Click += new System.EventHandler(this.Zoom_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(148, 6);
            // 
            // tsCancel
            // 
            this.tsCancel.Image = ((System.Drawing.Image)(resources.GetObject("tsCancel.Image")));
            this.tsCancel.Name = "tsCancel";
            this.tsCancel.Size = new System.Drawing.Size(151, 22);
            this.tsCancel.Text = "&Kilépés";
            this.tsCancel.Click += new System.EventHandler(this.Context_Click);
            // 
            // c1DataViewSet
            // 
            this.c1DataViewSet.DiagramXML = "";
            // 
            // ucFooter
            // 
            this.ucFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucFooter.Location = new System.Drawing.Point(0, 405);
            this.ucFooter.Name = "ucFooter";
            this.ucFooter.Size = new System.Drawing.Size(567, 35);
            this.ucFooter.TabIndex = 2;
            this.ucFooter.Clicked += new MainTains.Events.FooterClickEvent(this.ucFooter_Clicked);
            // 
            // ucHeader
            // 
            this.ucHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucHeader.Location = new System.Drawing.Point(0, 0);
            this.ucHeader.Name = "ucHeader";
            this.ucHeader.Size = new System.Drawing.Size(567, 24);
            this.ucHeader.TabIndex = 0;
            this.ucHeader.Clicked += new MainTains.Events.HeaderClickEvent(this.ucHeader_Clicked);
            // 
            // ucMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dbgData);
            this.Controls.Add(this.ucFooter);
            this.Controls.Add(this.ucHeader);
            this.Name = "ucMaintain";
            this.Size = new System.Drawing.Size(567, 440);
            ((System.ComponentModel.ISupportInitialize)(this.dbgData)).EndInit();
            this.cmGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1DataViewSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private C1.Win.C1TrueDBGrid.C1TrueDBGrid dbgData;
        private ucMaintainHeader ucHeader;
        private System.Windows.Forms.ContextMenuStrip cmGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsZoom;
        private System.Windows.Forms.ToolStripMenuItem tsZoom50;
        private System.Windows.Forms.ToolStripMenuItem tsZoom60;
        private System.Windows.Forms.ToolStripMenuItem tsZoom70;
        private System.Windows.Forms.ToolStripMenuItem tsZoom80;
        private System.Windows.Forms.ToolStripMenuItem tsZoom90;
        private System.Windows.Forms.ToolStripMenuItem tsZoom100;
        private System.Windows.Forms.ToolStripMenuItem tsZoom110;
        private System.Windows.Forms.ToolStripMenuItem tsZoom120;
        private System.Windows.Forms.ToolStripMenuItem tsFilter;
        private System.Windows.Forms.ToolStripMenuItem tsGroupBy;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        internal C1.C1DataExtender.C1DataViewSet c1DataViewSet;
        private System.Windows.Forms.ToolStripMenuItem tsInsert;
        private System.Windows.Forms.ToolStripMenuItem tsUpdate;
        private System.Windows.Forms.ToolStripMenuItem tsDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem tsSave;
        private System.Windows.Forms.ToolStripMenuItem tsUndo;
        private System.Windows.Forms.ToolStripMenuItem tsPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem tsCancel;
        private ucMaintainFooter ucFooter;
    }
}
