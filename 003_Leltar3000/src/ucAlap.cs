/*
 * A base MDI child screen that shows a grid over a hidden entry panel, with a status bar holding
 * filter and grouping toggles and a zoom slider. The constructor records the grid's base sizes and
 * builds the layout file name. Load then applies any saved layout, and the context menu saves or
 * deletes that layout. Derived screens drive panel1 through the virtual Uj, Modosit, Megsem and
 * Megoriz methods; showing or hiding it swaps the grid's enabled state, the filter bar and the
 * ribbon label text. The main window is notified when the screen closes, so it must be built with
 * the frmFo constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using C1.Win.C1TrueDBGrid;
using System.IO;

namespace Leltar3000
{
    public class ucAlap : C1.Win.C1Ribbon.C1RibbonForm
    {
        public enum FormTipusok { Rogzito, Lista };
        private IContainer components = null;

        /// <summary>
        /// Holds the filter toggle's pressed state while the entry panel is open, so hiding the
        /// panel can restore it.
        /// </summary>
        private Boolean bszures = true;
        protected frmFo _fomenu = null;
        /// <summary>
        /// Base column widths, indexed in step with split 0's display columns and filled on the
        /// first zoom.
        /// </summary>
        private System.Collections.ArrayList _colWidths = new System.Collections.ArrayList();
        private FormTipusok _tipus = FormTipusok.Rogzito;
        /// <summary>
        /// Base record selector width, row height and font size from the constructor; zoom scales
        /// these instead of the current values, so repeated slider moves do not compound.
        /// </summary>
        private float _recselw, _rowh, _fontsize;
        protected string layoutnev;
        /// <summary>
        /// The main window's ribbon tab that was selected when this screen opened; it is reselected
        /// on close.
        /// </summary>
        private RibbonTab seltab = null;
        /// <summary>
        /// Ribbon label text taken while this is still empty, then written back each time the panel
        /// hides, dropping the "/Új" or "/Módosít" suffix.
        /// </summary>
        private String menuutvonal = String.Empty;

        public Boolean bDWisOn = false;
        public Boolean bEditActive = false;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAlap));
            this.c1StatusBar1 = new C1.Win.C1Ribbon.C1StatusBar();
            this.lblStatusz = new C1.Win.C1Ribbon.RibbonLabel();
            this.ribbonSeparator1 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnSzures = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonSeparator2 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnCsoportositas = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonSeparator3 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.ribbonLabel1 = new C1.Win.C1Ribbon.RibbonLabel();
            this.ribbonSeparator4 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.ribbonTrackBar1 = new C1.Win.C1Ribbon.RibbonTrackBar();
            this.ribbonProgressBar1 = new C1.Win.C1Ribbon.RibbonProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblucStatusz = new C1.Win.C1Input.C1Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.c1TrueDBGrid1 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.beállításokMentéseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.alaphelyzetVisszaállításaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.c1Label1 = new C1.Win.C1Input.C1Label();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            this.SuspendLayout();
            // 
            // c1StatusBar1
            // 
            this.c1StatusBar1.LeftPaneItems.Add(this.lblStatusz);
            this.c1StatusBar1.LeftPaneItems.Add(this.ribbonSeparator1);
            this.c1StatusBar1.LeftPaneItems.Add(this.btnSzures);
            this.c1StatusBar1.LeftPaneItems.Add(this.ribbonSeparator2);
            this.c1StatusBar1.LeftPaneItems.Add(this.btnCsoportositas);
            this.c1StatusBar1.LeftPaneItems.Add(this.ribbonSeparator3);
            this.c1StatusBar1.LeftPaneItems.Add(this.ribbonLabel1);
            this.c1StatusBar1.LeftPaneItems.Add(this.ribbonSeparator4);
            this.c1StatusBar1.Margin = new System.Windows.Forms.Padding(4);
            this.c1StatusBar1.Name = "c1StatusBar1";
            this.c1StatusBar1.RightPaneItems.Add(this.ribbonTrackBar1);
            this.c1StatusBar1.RightPaneItems.Add(this.ribbonProgressBar1);
            this.c1StatusBar1.RightPaneWidth = 200;
            // 
            // lblStatusz
            // 
            this.lblStatusz.Name = "lblStatusz";
            this.lblStatusz.Text = "GridName";
            // 
            // ribbonSeparator1
            // 
            this.ribbonSeparator1.Name = "ribbonSeparator1";
            // 
            // btnSzures
            // 
            this.btnSzures.Name = "btnSzures";
            this.btnSzures.Pressed = true;
            this.btnSzures.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnSzures.SmallImage")));
            this.btnSzures.Text = "Szűrés";
            this.btnSzures.PressedChanged += new System.EventHandler(this.btnSzures_PressedChanged);
            // 
            // ribbonSeparator2
            // 
            this.ribbonSeparator2.Name = "ribbonSeparator2";
            // 
            // btnCsoportositas
            // 
            this.btnCsoportositas.Name = "btnCsoportositas";
            this.btnCsoportositas.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnCsoportositas.SmallImage")));
            this.btnCsoportositas.Text = "Csoportosítás";
            this.btnCsoportositas.Visible = false;
            this.btnCsoportositas.PressedChanged += new System.EventHandler(this.btnCsoportositas_PressedChanged);
            // 
            // ribbonSeparator3
            // 
            this.ribbonSeparator3.Name = "ribbonSeparator3";
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.Name = "ribbonLabel1";
            // 
            // ribbonSeparator4
            // 
            this.ribbonSeparator4.Name = "ribbonSeparator4";
            // 
            // ribbonTrackBar1
            // 
            this.ribbonTrackBar1.Maximum = 400;
            this.ribbonTrackBar1.Minimum = 10;
            this.ribbonTrackBar1.Name = "ribbonTrackBar1";
            this.ribbonTrackBar1.StepFrequency = 10;
            this.ribbonTrackBar1.Value = 10;
            // 
            // ribbonProgressBar1
            // 
            this.ribbonProgressBar1.Name = "ribbonProgressBar1";
            this.ribbonProgressBar1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblucStatusz);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(942, 178);
            this.panel1.TabIndex = 4;
            this.panel1.Visible = false;
            this.panel1.VisibleChanged += new System.EventHandler(this.panel1_VisibleChanged);
            // 
            // lblucStatusz
            // 
            this.lblucStatusz.BackColor = System.Drawing.Color.Blue;
            this.lblucStatusz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblucStatusz.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblucStatusz.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblucStatusz.ForeColor = System.Drawing.Color.White;
            this.lblucStatusz.Location = new System.Drawing.Point(0, 0);
            this.lblucStatusz.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblucStatusz.Name = "lblucStatusz";
            this.lblucStatusz.Size = new System.Drawing.Size(942, 32);
            this.lblucStatusz.TabIndex = 1;
            this.lblucStatusz.Tag = null;
            this.lblucStatusz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblucStatusz.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.c1TrueDBGrid1);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 178);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(942, 425);
            this.panel3.TabIndex = 5;
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.AllowFilter = false;
            this.c1TrueDBGrid1.AllowUpdate = false;
            this.c1TrueDBGrid1.ContextMenuStrip = this.contextMenuStrip1;
            this.c1TrueDBGrid1.DataView = C1.Win.C1TrueDBGrid.DataViewEnum.GroupBy;
            this.c1TrueDBGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1TrueDBGrid1.GroupByAreaVisible = false;
            this.c1TrueDBGrid1.GroupByCaption = "Fogja meg az oszlop fejlécét és húzza ide, hogy aszerint csoportosítson a lista";
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.Location = new System.Drawing.Point(0, 39);
            this.c1TrueDBGrid1.Margin = new System.Windows.Forms.Padding(4);
            this.c1TrueDBGrid1.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightRow;
            this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75D;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(942, 386);
            this.c1TrueDBGrid1.TabIndex = 5;
            this.c1TrueDBGrid1.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Silver;
            this.c1TrueDBGrid1.FilterChange += new System.EventHandler(this.c1TrueDBGrid1_FilterChange);
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.beállításokMentéseToolStripMenuItem,
            this.toolStripMenuItem1,
            this.alaphelyzetVisszaállításaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(246, 58);
            // 
            // beállításokMentéseToolStripMenuItem
            // 
            this.beállításokMentéseToolStripMenuItem.Name = "beállításokMentéseToolStripMenuItem";
            this.beállításokMentéseToolStripMenuItem.Size = new System.Drawing.Size(245, 24);
            this.beállításokMentéseToolStripMenuItem.Text = "Beállítások mentése";
            this.beállításokMentéseToolStripMenuItem.Click += new System.EventHandler(this.beállításokMentéseToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(242, 6);
            // 
            // alaphelyzetVisszaállításaToolStripMenuItem
            // 
            this.alaphelyzetVisszaállításaToolStripMenuItem.Name = "alaphelyzetVisszaállításaToolStripMenuItem";
            this.alaphelyzetVisszaállításaToolStripMenuItem.Size = new System.Drawing.Size(245, 24);
            this.alaphelyzetVisszaállításaToolStripMenuItem.Text = "Alaphelyzet visszaállítása";
            this.alaphelyzetVisszaállításaToolStripMenuItem.Click += new System.EventHandler(this.alaphelyzetVisszaállításaToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.c1Label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(942, 39);
            this.panel2.TabIndex = 6;
            // 
            // c1Label1
            // 
            this.c1Label1.BackColor = System.Drawing.Color.Blue;
            this.c1Label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1Label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.c1Label1.ForeColor = System.Drawing.Color.White;
            this.c1Label1.Location = new System.Drawing.Point(0, 0);
            this.c1Label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.c1Label1.Name = "c1Label1";
            this.c1Label1.Size = new System.Drawing.Size(942, 39);
            this.c1Label1.TabIndex = 1;
            this.c1Label1.Tag = null;
            this.c1Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c1Label1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            // 
            // ucAlap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(174)))), ((int)(((byte)(181)))));
            this.ClientSize = new System.Drawing.Size(942, 625);
            this.ControlBox = false;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.c1StatusBar1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ucAlap";
            this.VisualStyleHolder = C1.Win.C1Ribbon.VisualStyle.Office2007Black;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ucAlap_Load);
            this.Shown += new System.EventHandler(this.ucAlap_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ucAlap_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public C1.Win.C1Ribbon.C1StatusBar c1StatusBar1;
        public C1.Win.C1Ribbon.RibbonLabel lblStatusz;
        public C1.Win.C1Input.C1Label lblucStatusz;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Panel panel3;
        public C1.Win.C1Input.C1Label c1Label1;
        public System.Windows.Forms.Panel panel2;
        public C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid1;
        public C1.Win.C1Ribbon.RibbonToggleButton btnSzures;
        public RibbonToggleButton btnCsoportositas;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem beállításokMentéseToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem alaphelyzetVisszaállításaToolStripMenuItem;
        public RibbonSeparator ribbonSeparator1;
        public RibbonSeparator ribbonSeparator2;
        public RibbonSeparator ribbonSeparator3;
        public RibbonProgressBar ribbonProgressBar1;
        public RibbonLabel ribbonLabel1;
        private RibbonSeparator ribbonSeparator4;
        public RibbonTrackBar ribbonTrackBar1;

        /// <summary>
        /// Reads the grid's sizes before any zoom can change them.
        /// </summary>
        public ucAlap()
        {
            InitializeComponent();
            _recselw = c1TrueDBGrid1.RecordSelectorWidth;
            _rowh = c1TrueDBGrid1.RowHeight;
            _fontsize = (float)c1TrueDBGrid1.Styles["Normal"].Font.Size;
            c1TrueDBGrid1.DataView = DataViewEnum.GroupBy;
            c1TrueDBGrid1.FilterBar = btnSzures.Pressed;
            c1TrueDBGrid1.GroupByAreaVisible = false;
            ribbonTrackBar1.Scroll += new EventHandler(ribbonTrackBar1_Scroll);
            lblucStatusz.Value = this.Text;
            // Form.ToString gives the type name followed by ", Text: ...", so cutting at the first
            // comma gives a name such as "Leltar3000.ucAlap.xml", a relative path.
            layoutnev = this.ToString();
            layoutnev = layoutnev.Substring(0, layoutnev.IndexOf(",")) + ".xml";
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the grid set-up runs before the main window
        /// reference is stored.
        /// </summary>
        public ucAlap(frmFo fomenu)
            : this()
        {
            _fomenu = fomenu;
            seltab = _fomenu.c1Ribbon1.SelectedTab;
            _fomenu.btnTarhelyduplikalas.Visible = false;
        }


        /// <summary>
        /// The screens are maximized MDI children. Under Mono a docked MDI child and its maximized
        /// state resize each other without end, so there the child is not docked (maximized, it
        /// fills the MDI area all the same).
        /// </summary>
        public new DockStyle Dock
        {
            get { return base.Dock; }
            set { if (Environment.OSVersion.Platform != PlatformID.Unix) base.Dock = value; }
        }

        /// <summary>
        /// The grid shows its first row as current when the screen comes up. Under Mono the
        /// position of a list filled after it was bound stays before the first row, and Current
        /// then throws instead of giving a row.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            BindingSource bs = c1TrueDBGrid1.DataSource as BindingSource;
            if (bs != null && bs.Position < 0 && bs.Count > 0) bs.Position = 0;
            // a screen with a current row switches the main window's F3 and Töröl back on (an empty package list switched them off)
            if (_fomenu != null && bs?.Current != null) _fomenu.btnModosit.Enabled = _fomenu.btnTorol.Enabled = true;
            base.OnActivated(e);
        }

        /// <summary>
        /// Decides whether Megsem rejects row changes and which main window method the close
        /// handler calls.
        /// </summary>
        public FormTipusok Tipus
        {
            get { return _tipus; }
            set
            {
                _tipus = value;
            }
        }
        /// <summary>
        /// Hiding the panel fires panel1_VisibleChanged, which restores the label, grid focus and
        /// filter bar.
        /// </summary>
        public virtual void Megoriz()
        {
            panel1.Visible = false;
        }

        public virtual void PreTorol()
        {
        }

        public virtual void Torol()
        {
        }

        /// <summary>
        /// Appends to the status label, for example "Lista" becomes "Lista/Új"; the text stored in
        /// menuutvonal is put back when the panel hides.
        /// </summary>
        public virtual void Uj()
        {
            ribbonLabel1.Text += "/Új";
        }

        public virtual void Modosit()
        {
            ribbonLabel1.Text += "/Módosít";
        }

        /// <summary>
        /// Hides the entry panel, then discards the pending edit on the bound BindingSource and
        /// refreshes the current row (leaving a box writes its text into the row).
        /// </summary>
        public virtual void Megsem()
        {
            panel1.Visible = false;
            //Bindingsource-hoz kapcsolodas
            ((BindingSource)c1TrueDBGrid1.DataSource).CancelEdit();
            // on an entry screen the row's changes go back too (Mono's CancelEdit leaves what the boxes pushed), and a new row the grid already committed goes
            if (Tipus == FormTipusok.Rogzito) (((BindingSource)c1TrueDBGrid1.DataSource).Current as DataRowView)?.Row.RejectChanges();
            ((BindingSource)c1TrueDBGrid1.DataSource).ResetCurrentItem();


        }

        /// <summary>
        /// Runs on every show or hide of the entry panel and keeps the grid and the entry boxes
        /// from being used at once.
        /// </summary>
        private void panel1_VisibleChanged(object sender, EventArgs e)
        {
            // The text is taken only on the first change while the field is empty, and reused on
            // every later hide.
            if (menuutvonal == String.Empty) menuutvonal = ribbonLabel1.Text;
            if (!panel1.Visible) ribbonLabel1.Text = menuutvonal;
            // A disabled grid cannot change the current row while the boxes are bound to it.
            c1TrueDBGrid1.Enabled = !(panel1.Visible);
            // the disabled grid passes the focus on (leaving, it commits its row) before F2 adds one, as on .NET; Mono keeps it
            if (c1TrueDBGrid1.ContainsFocus) SelectNextControl(c1TrueDBGrid1, true, true, true, true);
            if (!panel1.Visible)
            {
                c1TrueDBGrid1.Focus();
                btnSzures.Pressed = bszures;
                // and after an entry (an empty screen's first row comes with F2)
                if (_fomenu != null && (c1TrueDBGrid1.DataSource as BindingSource)?.Current != null) _fomenu.btnModosit.Enabled = _fomenu.btnTorol.Enabled = true;
            }
            else
            {
                bszures = btnSzures.Pressed;
                btnSzures.Pressed = false;
            }
        }

        private void ucAlap_Load(object sender, EventArgs e)
        {
            c1TrueDBGrid1.Focus();
            // When the caption is empty or still the control's default name, it takes the grid's
            // Text instead.
            if (Convert.ToString(c1Label1.Value) == String.Empty || Convert.ToString(c1Label1.Value) == "c1TrueDBGrid1") c1Label1.Value = c1TrueDBGrid1.Text;
            // A layout applies only if the file exists, and PreLoadLayout runs before it loads.
            if (File.Exists(layoutnev))
            {
                PreLoadLayout();
                c1TrueDBGrid1.LoadLayout(layoutnev);
            }
            lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
        }

        //ezt felül írhatom lejjebb
        public virtual void PreLoadLayout()
        {
        }


        /// <summary>
        /// The factor is Value/100; with the 10..400 range that is 0.1 to 4.0. For example, a base
        /// row height of 20 at Value 150 gives 30.
        /// </summary>
        public virtual void ribbonTrackBar1_Scroll(object sender, EventArgs e)
        {
            if (panel3.Visible)
            {
                float nagyit = ((float)ribbonTrackBar1.Value) / 100f;

                // Widths are captured once, at the first slider move, so a layout loaded in Load
                // is already part of them.
                if (_colWidths.Count == 0)
                {
                    foreach (C1DisplayColumn col in c1TrueDBGrid1.Splits[0].DisplayColumns)
                        _colWidths.Add((float)col.Width);
                }


                c1TrueDBGrid1.RowHeight = (int)((float)_rowh * nagyit);
                c1TrueDBGrid1.Splits[0].ColumnCaptionHeight = (int)((float)_rowh * nagyit);
                c1TrueDBGrid1.RecordSelectorWidth = (int)((float)_recselw * nagyit);
                c1TrueDBGrid1.Styles["Normal"].Font = new Font(c1TrueDBGrid1.Styles["Normal"].Font.FontFamily, _fontsize * nagyit);
                c1TrueDBGrid1.Styles["Heading"].Font = new Font(c1TrueDBGrid1.Styles["Heading"].Font.FontFamily, _fontsize * nagyit);
                for (int i = 0; i < c1TrueDBGrid1.Splits[0].DisplayColumns.Count; i++)
                    c1TrueDBGrid1.Splits[0].DisplayColumns[i].Width = (int)(((float)_colWidths[i]) * nagyit);
                AfterBarResize();
                c1TrueDBGrid1.Update();
            }
        }

        virtual internal void AfterBarResize()
        {
        }

        /// <summary>
        /// Builds one row filter from each column's filter bar text and joins the terms with AND. A
        /// string column matches by prefix, with quotes doubled: text O'B on field Nev gives "Nev
        /// like 'O''B*'". Other columns compare for equality using the raw text.
        /// </summary>
        public void c1TrueDBGrid1_FilterChange(object sender, EventArgs e)
        {
            // Keeps the grid's own filtering off; rows are filtered through the expression built
            // below.
            c1TrueDBGrid1.FilterBar = true;
            c1TrueDBGrid1.AllowFilter = false;

            StringBuilder filter = new StringBuilder();

            foreach (C1DataColumn col in c1TrueDBGrid1.Columns)
            {
                if (col.FilterText.Length > 0)
                {
                    if (filter.Length > 0)
                        filter.Append(" AND ");
                    if (col.DataType == typeof(string))
                        filter.Append(col.DataField + " like '" + col.FilterText.Replace("'", "''") + "*'");
                    else
                        filter.Append(col.DataField + " = " + col.FilterText + " ");

                }
            }

            BindingSource ds = (BindingSource)c1TrueDBGrid1.DataSource;
            try
            {
                // The expression goes both to the BindingSource and to the underlying table's
                // DefaultView.
                ds.Filter = filter.ToString();
                ((Database.dsLeltar)ds.DataSource).Tables[ds.DataMember].DefaultView.RowFilter = filter.ToString();
            }
            catch (InvalidExpressionException)
            {
                return;
            }
            catch (FormatException)
            {
                return;
            }
            lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
        }

        protected void c1TrueDBGrid1_BindingContextChanged(object sender, EventArgs e)
        {
            lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
        }

        private void btnSzures_PressedChanged(object sender, EventArgs e)
        {
            c1TrueDBGrid1.FilterBar = btnSzures.Pressed;
        }

        /// <summary>
        /// Pressing the toggle shows the area where a column header can be dropped to group by it.
        /// </summary>
        private void btnCsoportositas_PressedChanged(object sender, EventArgs e)
        {
            c1TrueDBGrid1.DataView = DataViewEnum.GroupBy;
            c1TrueDBGrid1.GroupByAreaVisible = btnCsoportositas.Pressed;
        }

        private void ucAlap_Shown(object sender, EventArgs e)
        {
            c1TrueDBGrid1.FilterBar = btnSzures.Pressed;
        }

        /// <summary>
        /// Tipus selects whether the main window's Adatkezeles or Lista is called with false.
        /// _fomenu is dereferenced here, so a screen built without frmFo fails on close.
        /// </summary>
        private void ucAlap_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Tipus == FormTipusok.Rogzito)
                ((frmFo)MdiParent).Adatkezeles(false);
            else
                ((frmFo)MdiParent).Lista(false);

            _fomenu.c1Ribbon1.SelectedTab = seltab;
            bDWisOn = false;
            // Mono activates the screen underneath (or none) before this close, with no Activated for it; as on .NET, the main window and that screen take it up now
            if (_fomenu.ActiveMdiChild != this)
            {
                _fomenu.frmFo_MdiChildActivate(_fomenu, EventArgs.Empty);
                (_fomenu.ActiveMdiChild as ucAlap)?.OnActivated(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs the PreSaveLayout hook, then writes the grid layout to the file that Load reads
        /// when the screen next opens.
        /// </summary>
        private void beállításokMentéseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PreSaveLayout();
            c1TrueDBGrid1.SaveLayout(layoutnev);
        }

        //ezt lehet feltölteni
        public virtual void PreSaveLayout()
        {
        }

        private void alaphelyzetVisszaállításaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only when a saved layout exists. Deleting the file leaves the
            // open grid as it is; the default layout appears at the next open.
            if (File.Exists(layoutnev) && MessageBox.Show("Biztosan visszaállítja az alaphelyzetet?", "Elrendezés", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                PreDeleteLayout();
                File.Delete(layoutnev);
            }
        }

        public virtual void PreDeleteLayout()
        {
        }

        /// <summary>
        /// The base screen always allows deletion.
        /// </summary>
        public virtual bool Torolheto()
        {
            return true;
        }
    }
}
