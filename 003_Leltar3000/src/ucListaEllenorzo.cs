/*
 * A form for comparing inventory counts, kept as an MDI child of frmFo, that lists the ELLENORZO
 * rows by storage place and item code and lets the user correct the two counts, marked E and I,
 * against each other. Reloading goes through ucListaEllenorzo_Shown, which calls FillGrid and then
 * looks up missing header ids. Corrections load the ELLENORZO_JAVIT rows for one side and pass
 * them to AutomatikusJavitas, which changes their MENNYISEG values to reach a target and writes
 * them back. The shared fields jo_mennyiseg (target) and mennyiseg (current sum) must both be set
 * before AutomatikusJavitas runs. Ribbon buttons on the parent are enabled or disabled from the
 * current row.
 */
namespace Leltar3000
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using C1.Win.C1Ribbon;
    using C1.Win.C1Input;
    using C1.Win.C1TrueDBGrid;

    public class ucListaEllenorzo : ucRogzito
    {
        private IContainer components = null;
        private BindingSource eLLENORZOBindingSource;
        private Database.dsLeltar dsLeltar;
        private Database.dsLeltarTableAdapters.ELLENORZOTableAdapter eLLENORZOTableAdapter;
        private Database.dsLeltarTableAdapters.ELLENORZO_IKERTableAdapter ellenorzO_IKERTableAdapter1;
        private Label lblKulonbseg;
        private BindingSource eLLENORZOJAVITBindingSource;
        private Database.dsLeltarTableAdapters.ELLENORZO_JAVITTableAdapter eLLENORZO_JAVITTableAdapter;
        private Database.dsLeltarTableAdapters.TETELTableAdapter tetelTableAdapter1;
        private Database.dsLeltarTableAdapters.FEJTableAdapter fejTableAdapter1;
        private Label lblRogzitendo;
        private Button button1;
        private Label label1;
        private C1TrueDBGrid c1TrueDBGrid2;
        /// <summary>
        /// Sum of the non-null MENNYISEG values in the ELLENORZO_JAVIT binding source, as last
        /// computed by SumMennyiseg; AutomatikusJavitas uses this stored value and does not
        /// recompute it.
        /// </summary>
        private decimal mennyiseg;
        /// <summary>
        /// Target quantity for the loaded ELLENORZO_JAVIT rows; set by each correction path right
        /// before AutomatikusJavitas.
        /// </summary>
        private decimal jo_mennyiseg;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// c1TrueDBGrid1 is bound to ELLENORZO and c1TrueDBGrid2 to ELLENORZO_JAVIT. Every adapter
        /// has ClearBeforeFill set, so each Fill replaces the table's contents instead of
        /// appending. The dataset has EnforceConstraints off, so rows merged in FillGrid are not
        /// checked against constraints.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucListaEllenorzo));
            this.lblKulonbseg = new Label();
            this.lblRogzitendo = new Label();
            this.button1 = new Button();
            this.label1 = new Label();
            this.c1TrueDBGrid2 = new C1TrueDBGrid();
            this.eLLENORZOJAVITBindingSource = new BindingSource(this.components);
            this.dsLeltar = new Database.dsLeltar();
            this.eLLENORZOBindingSource = new BindingSource(this.components);
            this.eLLENORZOTableAdapter = new Database.dsLeltarTableAdapters.ELLENORZOTableAdapter();
            this.ellenorzO_IKERTableAdapter1 = new Database.dsLeltarTableAdapters.ELLENORZO_IKERTableAdapter();
            this.eLLENORZO_JAVITTableAdapter = new Database.dsLeltarTableAdapters.ELLENORZO_JAVITTableAdapter();
            this.tetelTableAdapter1 = new Database.dsLeltarTableAdapters.TETELTableAdapter();
            this.fejTableAdapter1 = new Database.dsLeltarTableAdapters.FEJTableAdapter();
            ((ISupportInitialize)(this.lblucStatusz)).BeginInit();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.c1Label1)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            ((ISupportInitialize)(this.c1TrueDBGrid2)).BeginInit();
            ((ISupportInitialize)(this.eLLENORZOJAVITBindingSource)).BeginInit();
            ((ISupportInitialize)(this.dsLeltar)).BeginInit();
            ((ISupportInitialize)(this.eLLENORZOBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblucStatusz
            // 
            this.lblucStatusz.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            // 
            // panel3
            // 
            this.panel3.Location = new Point(0, 110);
            this.panel3.Size = new Size(709, 385);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblRogzitendo);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.c1TrueDBGrid2);
            this.panel1.Controls.Add(this.lblKulonbseg);
            this.panel1.Size = new Size(709, 110);
            this.panel1.VisibleChanged += new EventHandler(this.panel1_VisibleChanged);
            this.panel1.Controls.SetChildIndex(this.lblKulonbseg, 0);
            this.panel1.Controls.SetChildIndex(this.lblucStatusz, 0);
            this.panel1.Controls.SetChildIndex(this.c1TrueDBGrid2, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.button1, 0);
            this.panel1.Controls.SetChildIndex(this.lblRogzitendo, 0);
            // 
            // c1Label1
            // 
            this.c1Label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.c1Label1.Value = "";
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.AllowUpdate = true;
            this.c1TrueDBGrid1.CaptionHeight = 17;
            this.c1TrueDBGrid1.DataSource = this.eLLENORZOBindingSource;
            this.c1TrueDBGrid1.FilterBar = false;
            this.c1TrueDBGrid1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.c1TrueDBGrid1.Images.Add(((Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.PreviewInfo.Location = new Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75D;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.RowHeight = 15;
            this.c1TrueDBGrid1.Size = new Size(709, 353);
            this.c1TrueDBGrid1.Text = "Elsődleges-iker összehasonlítás";
            this.c1TrueDBGrid1.KeyDown += new KeyEventHandler(this.c1TrueDBGrid1_KeyDown);
            this.c1TrueDBGrid1.SelChange += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.c1TrueDBGrid1_SelChange);
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.Text = "Leltárkezelés/E-I Ellenőrző lista";
            // 
            // lblKulonbseg
            // 
            this.lblKulonbseg.AutoSize = true;
            this.lblKulonbseg.Location = new Point(544, 36);
            this.lblKulonbseg.Name = "lblKulonbseg";
            this.lblKulonbseg.Size = new Size(0, 13);
            this.lblKulonbseg.TabIndex = 5;
            // 
            // lblRogzitendo
            // 
            this.lblRogzitendo.AutoSize = true;
            this.lblRogzitendo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblRogzitendo.Location = new Point(540, 73);
            this.lblRogzitendo.Name = "lblRogzitendo";
            this.lblRogzitendo.Size = new Size(91, 16);
            this.lblRogzitendo.TabIndex = 17;
            this.lblRogzitendo.Text = "Rögzítendő:";
            // 
            // button1
            // 
            this.button1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.button1.Location = new Point(537, 37);
            this.button1.Name = "button1";
            this.button1.Size = new Size(151, 27);
            this.button1.TabIndex = 16;
            this.button1.Text = "Automatikus javítás";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new Point(18, 59);
            this.label1.Name = "label1";
            this.label1.Size = new Size(149, 17);
            this.label1.TabIndex = 15;
            this.label1.Text = "Elsődleges javítás";
            // 
            // c1TrueDBGrid2
            // 
            this.c1TrueDBGrid2.CaptionHeight = 17;
            this.c1TrueDBGrid2.ColumnFooters = true;
            this.c1TrueDBGrid2.DataSource = this.eLLENORZOJAVITBindingSource;
            this.c1TrueDBGrid2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.c1TrueDBGrid2.GroupByCaption = "Drag a column header here to group by that column";
            this.c1TrueDBGrid2.Images.Add(((Image)(resources.GetObject("c1TrueDBGrid2.Images"))));
            this.c1TrueDBGrid2.Location = new Point(207, 27);
            this.c1TrueDBGrid2.Name = "c1TrueDBGrid2";
            this.c1TrueDBGrid2.PreviewInfo.Location = new Point(0, 0);
            this.c1TrueDBGrid2.PreviewInfo.Size = new Size(0, 0);
            this.c1TrueDBGrid2.PreviewInfo.ZoomFactor = 75D;
            this.c1TrueDBGrid2.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid2.PrintInfo.PageSettings")));
            this.c1TrueDBGrid2.RowHeight = 15;
            this.c1TrueDBGrid2.Size = new Size(321, 75);
            this.c1TrueDBGrid2.TabIndex = 14;
            this.c1TrueDBGrid2.Text = "c1TrueDBGrid2";
            this.c1TrueDBGrid2.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Silver;
            this.c1TrueDBGrid2.PropBag = resources.GetString("c1TrueDBGrid2.PropBag");
            // 
            // eLLENORZOJAVITBindingSource
            // 
            this.eLLENORZOJAVITBindingSource.DataMember = "ELLENORZO_JAVIT";
            this.eLLENORZOJAVITBindingSource.DataSource = this.dsLeltar;
            this.eLLENORZOJAVITBindingSource.CurrentItemChanged += new EventHandler(this.eLLENORZOJAVITBindingSource_CurrentItemChanged);
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // eLLENORZOBindingSource
            // 
            this.eLLENORZOBindingSource.DataMember = "ELLENORZO";
            this.eLLENORZOBindingSource.DataSource = this.dsLeltar;
            this.eLLENORZOBindingSource.PositionChanged += new EventHandler(this.eLLENORZOBindingSource_PositionChanged);
            this.eLLENORZOBindingSource.ListChanged += new ListChangedEventHandler(this.eLLENORZOBindingSource_ListChanged);
            // 
            // eLLENORZOTableAdapter
            // 
            this.eLLENORZOTableAdapter.ClearBeforeFill = true;
            // 
            // ellenorzO_IKERTableAdapter1
            // 
            this.ellenorzO_IKERTableAdapter1.ClearBeforeFill = true;
            // 
            // eLLENORZO_JAVITTableAdapter
            // 
            this.eLLENORZO_JAVITTableAdapter.ClearBeforeFill = true;
            // 
            // tetelTableAdapter1
            // 
            this.tetelTableAdapter1.ClearBeforeFill = true;
            // 
            // fejTableAdapter1
            // 
            this.fejTableAdapter1.ClearBeforeFill = true;
            // 
            // ucListaEllenorzo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(709, 517);
            this.Name = "ucListaEllenorzo";
            this.Text = "Elsődleges-iker összehasonlítás";
            this.FormClosed += new FormClosedEventHandler(this.ucListaEllenorzo_FormClosed);
            this.Shown += new EventHandler(this.ucListaEllenorzo_Shown);
            this.Activated += new EventHandler(this.ucListaEllenorzo_Activated);
            ((ISupportInitialize)(this.lblucStatusz)).EndInit();
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.c1StatusBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.c1Label1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            ((ISupportInitialize)(this.c1TrueDBGrid2)).EndInit();
            ((ISupportInitialize)(this.eLLENORZOJAVITBindingSource)).EndInit();
            ((ISupportInitialize)(this.dsLeltar)).EndInit();
            ((ISupportInitialize)(this.eLLENORZOBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ucListaEllenorzo(frmFo fomenu)
            : base(fomenu)
        {
            this.InitializeComponent();
            // btnKimutatatas stays disabled while this form is open; ucListaEllenorzo_FormClosed
            // enables it again.
            fomenu.btnKimutatatas.Enabled = false;
            _fomenu.btnGyors.Visible = true;
        }

        private void FillGrid()
        {
            object[] key = new object[] { null, null, 0m, 0m };
            // Clears the mismatch filter before filling, so the view shows every row while the
            // loop below addresses the binding source by table row index.
            eLLENORZOBindingSource.Filter = this.dsLeltar.ELLENORZO.DefaultView.RowFilter = "";
            // The "%" arguments are passed to all five parameters of both fills.
            this.eLLENORZOTableAdapter.FillByNoEar(this.dsLeltar.ELLENORZO, "%", "%", "%", "%", "%");
            this.ellenorzO_IKERTableAdapter1.FillByNoEar(this.dsLeltar.ELLENORZO_IKER, "%", "%", "%", "%", "%");
            // Column positions are read once, so the loop can write ifejid and itetelid by index
            // into existing rows.
            int index = this.dsLeltar.ELLENORZO.Columns.IndexOf("ifejid");
            int columnIndex = this.dsLeltar.ELLENORZO.Columns.IndexOf("itetelid");
            foreach (Database.dsLeltar.ELLENORZO_IKERRow row in this.dsLeltar.ELLENORZO_IKER)
            {
                key[0] = row.TARHELY;
                key[1] = row.CIKKSZAM;
                // Find looks the row up by the table's primary key: TARHELY, CIKKSZAM, then the
                // unit and purchase price, which are 0 in the no-price fill.
                Database.dsLeltar.ELLENORZORow dataRow = (Database.dsLeltar.ELLENORZORow)this.dsLeltar.ELLENORZO.Rows.Find(key);
                int rowIndex = this.dsLeltar.ELLENORZO.Rows.IndexOf(dataRow);
                // A pair with no matching ELLENORZO row is added whole from the ELLENORZO_IKER
                // values. Otherwise only the I-side ids and, when present, IMENNY are copied into
                // the existing row.
                if (dataRow == null)
                {
                    this.dsLeltar.ELLENORZO.Rows.Add(row.ItemArray);
                }
                else
                {
                    (this.eLLENORZOBindingSource[rowIndex] as DataRowView).Row[index] = Convert.ToInt32(row.ifejid);
                    (this.eLLENORZOBindingSource[rowIndex] as DataRowView).Row[columnIndex] = Convert.ToInt32(row.itetelid);
                    if (!row.IsIMENNYNull())
                        (this.eLLENORZOBindingSource[rowIndex] as DataRowView).Row["IMENNY"] = row.IMENNY;
                }
                this.eLLENORZOBindingSource.EndEdit();
            }
            // With no rows, the correction, duplication and quick-entry buttons are all disabled;
            // otherwise only the correction button is enabled, and the others are left to
            // PositionChanged.
            if (this.dsLeltar.ELLENORZO.Rows.Count == 0)
            {
                this._fomenu.btnElsodlegesJavitas.Enabled = false;
                this._fomenu.btnTetelDuplazas.Enabled = false;
                this._fomenu.btnGyors.Enabled = false;
            }
            else
                this._fomenu.btnElsodlegesJavitas.Enabled = true;
            this.eLLENORZOBindingSource.ResetBindings(false);
            // From here on only differing rows are shown. For example, MENNY 5 and IMENNY 5 is
            // hidden, while 5 against 4, or either value null, is shown.
            eLLENORZOBindingSource.Filter = this.dsLeltar.ELLENORZO.DefaultView.RowFilter = "menny<>imenny or menny is null or imenny is null";
            // Called directly so the button states match the new current row after the reload.
            this.eLLENORZOBindingSource_PositionChanged(null, null);
            if (!this._fomenu.grpDokumentum.Enabled)
                this._fomenu.grpDokumentum.Enabled = true;
        }

        public override void Megsem()
        {
            // Discards the pending edit on the current ELLENORZO row and redisplays its stored
            // values.
            this.eLLENORZOBindingSource.CancelEdit();
            this.eLLENORZOBindingSource.ResetCurrentItem();
            base.Megsem();
        }

        public override void Megoriz()
        {
            // Commits pending grid edits before the adapter writes ELLENORZO_JAVIT to the
            // database. Then the list is reloaded, and the buttons are refreshed.
            this.eLLENORZOJAVITBindingSource.EndEdit();
            this.eLLENORZO_JAVITTableAdapter.Update(this.dsLeltar.ELLENORZO_JAVIT);
            ucListaEllenorzo_Shown(null, null);
            this.eLLENORZOBindingSource_PositionChanged(null, null);
            base.Megoriz();
        }

        public void TetelModosit(string ei)
        {
            // Uses the current row without a null check, so it needs a selected row.
            Database.dsLeltar.ELLENORZORow row = (Database.dsLeltar.ELLENORZORow)((DataRowView)this.eLLENORZOBindingSource.Current).Row;
            frmJavit javit = new frmJavit();
            javit.lblCikk.Text = row.CIKKNEV;
            // A side with no count gets a disabled box, and its value is skipped after the dialog
            // closes.
            if (!row.IsMENNYNull())
                javit.txtElsodleges.Text = row.MENNY.ToString();
            else
                javit.txtElsodleges.Enabled = false;
            if (!row.IsIMENNYNull())
                javit.txtIker.Text = row.IMENNY.ToString();
            else
                javit.txtIker.Enabled = false;
            // Each changed side is handled on its own: its ELLENORZO_JAVIT rows are loaded for the
            // storage place and item code, and they are adjusted to the typed value. If both sides
            // changed, both are corrected, E first.
            if (javit.ShowDialog() == DialogResult.Yes)
            {
                if (!row.IsMENNYNull() && Convert.ToDecimal(javit.txtElsodleges.Text) != row.MENNY)
                {
                    jo_mennyiseg = Convert.ToDecimal(javit.txtElsodleges.Text);
                    this.eLLENORZO_JAVITTableAdapter.Fill(this.dsLeltar.ELLENORZO_JAVIT, row.TARHELY, "E", row.CIKKSZAM);
                    AutomatikusJavitas();
                }
                if (!row.IsIMENNYNull() && Convert.ToDecimal(javit.txtIker.Text) != row.IMENNY)
                {
                    jo_mennyiseg = Convert.ToDecimal(javit.txtIker.Text);
                    this.eLLENORZO_JAVITTableAdapter.Fill(this.dsLeltar.ELLENORZO_JAVIT, row.TARHELY, "I", row.CIKKSZAM);
                    AutomatikusJavitas();
                }
                ucListaEllenorzo_Shown(null, null);
            }
        }

        private void SumMennyiseg()
        {
            // Null MENNYISEG values are skipped. For example, rows 5, null and 4 give 9.
            mennyiseg = 0;
            for (int i = 0; i < eLLENORZOJAVITBindingSource.Count; i++)
            {
                Database.dsLeltar.ELLENORZO_JAVITRow row =
                    (Database.dsLeltar.ELLENORZO_JAVITRow)((DataRowView)eLLENORZOJAVITBindingSource.List[i]).Row;
                if (!row.IsMENNYISEGNull())
                    mennyiseg += Convert.ToDecimal(((DataRowView)eLLENORZOJAVITBindingSource.List[i]).Row["MENNYISEG"]);
            }
            // The footer and label show the sum and what is left. With jo_mennyiseg 15 and a sum
            // of 12, the label reads "Még rögzítendő: 3"; a negative result means the rows exceed
            // the target.
            this.c1TrueDBGrid2.Columns["mennyiseg"].FooterText = mennyiseg.ToString("#,##0.000");
            lblRogzitendo.Text = "Még rögzítendő: " + (jo_mennyiseg - mennyiseg);
        }

        private void eLLENORZOJAVITBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            // Keeps the sum, footer and remaining label current as ELLENORZO_JAVIT rows change.
            SumMennyiseg();
        }

        private void c1TrueDBGrid2_VisibleChanged(object sender, EventArgs e)
        {
            if (this.c1TrueDBGrid2.Visible)
            {
                panel1.Height = 80;
                c1TrueDBGrid2.Height = panel1.Height - 5;

                while (c1TrueDBGrid2.VScrollBar.Visible)
                {
                    panel1.Height += 10;
                    c1TrueDBGrid2.Height += 10;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Uses the jo_mennyiseg and mennyiseg left from the last correction or sum, then
            // reloads the list.
            AutomatikusJavitas();
            ucListaEllenorzo_Shown(null, null);
        }

        private void AutomatikusJavitas()
        {
            // A shortfall all goes onto the first row; with no loaded row nothing is changed.
            // With rows 5, 3, 4 (sum 12) and jo_mennyiseg 15, the first row becomes 8.
            if (jo_mennyiseg > mennyiseg && dsLeltar.ELLENORZO_JAVIT.Rows.Count > 0)
            {
                dsLeltar.ELLENORZO_JAVIT[0]["MENNYISEG"] = (decimal) dsLeltar.ELLENORZO_JAVIT[0]["MENNYISEG"] + jo_mennyiseg -
                                                                mennyiseg;
            }
            else
            {
                // A surplus is taken from rows in order, and each row is reduced at most to 0.
                // With rows 5, 3, 4 (sum 12) and target 7, the surplus is 5: the first row is not
                // above 5, so it becomes 0, and the loop stops with 0, 3, 4. With target 10, the
                // surplus is 2 and the first row becomes 3. When the sum equals the target, the
                // surplus is 0 and no row changes.
                decimal musbe = mennyiseg - jo_mennyiseg;
                for (int i = 0; i < dsLeltar.ELLENORZO_JAVIT.Rows.Count && musbe != 0; i++)
                {
                    if (Convert.ToDecimal(dsLeltar.ELLENORZO_JAVIT[i]["MENNYISEG"]) > musbe)
                    {
                        dsLeltar.ELLENORZO_JAVIT[i]["MENNYISEG"] = (decimal) dsLeltar.ELLENORZO_JAVIT[i]["MENNYISEG"] - musbe;
                        musbe = 0;
                    }
                    else
                    {
                        musbe -= Convert.ToDecimal(dsLeltar.ELLENORZO_JAVIT[i]["MENNYISEG"]);
                        dsLeltar.ELLENORZO_JAVIT[i]["MENNYISEG"] = 0;
                    }
                }
            }
             // Changes are written to the database whether or not any value changed. Hiding panel1
             // then fires panel1_VisibleChanged, which refreshes the button states.
             eLLENORZOJAVITBindingSource.EndEdit();
            eLLENORZO_JAVITTableAdapter.Update(dsLeltar.ELLENORZO_JAVIT);
            panel1.Visible = false;
            
        }

        public void Duplikal()
        {
            Database.dsLeltar.ELLENORZORow row =
                (Database.dsLeltar.ELLENORZORow)((DataRowView)this.eLLENORZOBindingSource.Current).Row;
            // Only a row where exactly one side has a count can be duplicated; if both sides have
            // one, the method returns with no prompt.
            if (!row.IsIMENNYNull() && !row.IsMENNYNull())
                return;
            if (
                MessageBox.Show(
                    "Biztosan létrehozza az " + (row.IsIMENNYNull() ? "iker" : "elsődleges") + " leltár tételsorát?", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                DialogResult.Yes)
            {
                // Loads the item rows of the side that has a count (E when IMENNY is null) and the
                // header id of the side that lacks one. The rows are then written again under that
                // header.
                this.tetelTableAdapter1.FillByDuplikal(this.dsLeltar.TETEL, row.TARHELY, row.CIKKSZAM,
                                                       row.IsIMENNYNull() ? "E" : "I");
                object fejId = this.eLLENORZO_JAVITTableAdapter.FejID_Duplikal(row.TARHELY, row.IsIMENNYNull() ? "I" : "E");
                // New row IDs are assigned one after another, starting from the value MaxId
                // returns.
                int nextId = Convert.ToInt32(this.tetelTableAdapter1.MaxId());
                for (int i = 0; i < this.dsLeltar.TETEL.Rows.Count; i++)
                {
                    // After Fill the rows are Unchanged, which SetAdded requires. Marking them
                    // Added makes Update insert them as new rows instead of updating the ones they
                    // were read from.
                    this.dsLeltar.TETEL[i].SetAdded();
                    this.dsLeltar.TETEL[i].ID = nextId;
                    nextId++;
                    this.dsLeltar.TETEL[i].FEJ_ID = Convert.ToInt32(fejId);
                }
                this.tetelTableAdapter1.Update(this.dsLeltar.TETEL);
                ucListaEllenorzo_Shown(null, null);
            }
        }

        private void ucListaEllenorzo_Shown(object sender, EventArgs e)
        {
            FillGrid();
            foreach (Database.dsLeltar.ELLENORZORow row in this.dsLeltar.ELLENORZO.Rows)
            {
                object fejId;
                if (row.IsfejidNull())
                {
                    fejId = this.eLLENORZOTableAdapter.EIFejID("E", row.TARHELY);
                    if (fejId != null)
                        row.fejid = Convert.ToInt32(fejId);
                }
                if (row.IsifejidNull())
                {
                    fejId = this.eLLENORZOTableAdapter.EIFejID("I", row.TARHELY);
                    if (fejId != null)
                        row.ifejid = Convert.ToInt32(fejId);
                }
            }
        }

        private void eLLENORZOBindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Reads the parent through MdiParent, not _fomenu. When there is no current row, the
            // buttons keep their previous state.
            frmFo fo = (frmFo)base.MdiParent;
            if (this.eLLENORZOBindingSource.Current != null)
            {
                Database.dsLeltar.ELLENORZORow row =
                    (Database.dsLeltar.ELLENORZORow)(this.eLLENORZOBindingSource.Current as DataRowView).Row;
                fo.btnTetelDuplazas.Enabled = !row.IsfejidNull() &&
                                              (!row.IsifejidNull() &&
                                               ((row.IstetelidNull() && !row.IsitetelidNull() && !row.IsIMENNYNull()) ||
                                                (!row.IstetelidNull() && row.IsitetelidNull() && !row.IsMENNYNull())));
                fo.btnGyors.Enabled = !fo.btnTetelDuplazas.Enabled && (!row.IstetelidNull() && !row.IsitetelidNull());
            }
        }

        private void panel1_VisibleChanged(object sender, EventArgs e)
        {
            // While panel1 is visible, duplication and the document group stay disabled. When it
            // hides, the buttons are recomputed from the current row.
            _fomenu.btnTetelDuplazas.Enabled = false;
            if (!this.panel1.Visible)
                this.eLLENORZOBindingSource_PositionChanged(null, null);
            this._fomenu.grpDokumentum.Enabled = !this.panel1.Visible;
        }

        private void ucListaEllenorzo_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            ((frmFo)base.MdiParent).btnKimutatatas.Enabled = true;
            // Undoes the constructor's disabling of btnKimutatatas and hides the list tab.
            _fomenu.tabListakezeles.Visible = false;
        }

        private void ucListaEllenorzo_Activated(object sender, EventArgs e)
        {
            // On each activation, the other tabs and several buttons are hidden, and
            // tabListakezeles is shown and selected. The tab is hidden just before being shown and
            // selected again.
            _fomenu.c1Ribbon1.SelectedTab = _fomenu.tabAdatkezeles;
            _fomenu.tabLeltarkezeles.Visible = false;
            _fomenu.tabEgyeb.Visible = false;
            _fomenu.tabTechnikai.Visible = false;
            _fomenu.tabAdatok.Visible = false;
            _fomenu.tabAdatkezeles.Enabled = _fomenu.tabAdatkezeles.Visible = false;
            _fomenu.tabListakezeles.Visible = false;
            _fomenu.tabLeltarkezeles.Selected = false;
            _fomenu.btnNyomtat.Enabled = false;
            _fomenu.tabListakezeles.Visible = true;
            _fomenu.tabListakezeles.Selected = true;
            _fomenu.grpLeltarJavit.Visible = false;
            _fomenu.btnTetelgeneralas2.Visible = false;
            _fomenu.btnNyomtat.Visible = false;
            _fomenu.btnKimutatatas.Visible = false;
            _fomenu.ribbonSeparator5.Visible = _fomenu.ribbonSeparator16.Visible = _fomenu.ribbonSeparator14.Visible = false;
            _fomenu.btnAllofekvo.Visible = false;
        }

        internal void Gyorsrogzites(Boolean p)
        {
            // p locks or unlocks the HELYES column. The grid then gets focus, moves to column 7
            // and opens it for editing.
            c1TrueDBGrid1.Splits[0].DisplayColumns["HELYES"].Locked = p;
            c1TrueDBGrid1.Focus();
            c1TrueDBGrid1.Col = 7;
            c1TrueDBGrid1.EditActive = true;
        }

        private void eLLENORZOBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Any change to the ELLENORZO list, such as a fill, a filter or an edit, recomputes
            // the button states.
            eLLENORZOBindingSource_PositionChanged(null,null);
        }

        private void c1TrueDBGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter is consumed, so the grid does not handle the key itself.
                e.Handled = true;
                
                if (c1TrueDBGrid1.Columns[c1TrueDBGrid1.Col].DataField == "HELYES")
                {
                    // Commits the typed HELYES value to the row before it is compared.
                    c1TrueDBGrid1.UpdateData();
                    DataRow drr = ((DataRowView)eLLENORZOBindingSource.Current).Row;
                    if (drr["MENNY"] != DBNull.Value && drr["HELYES"] != DBNull.Value &&
                        Convert.ToDecimal(drr["MENNY"]) == Convert.ToDecimal(drr["HELYES"]))
                    {
                        jo_mennyiseg = Convert.ToDecimal(drr["HELYES"]);
                        eLLENORZO_JAVITTableAdapter.Fill(dsLeltar.ELLENORZO_JAVIT, Convert.ToString(drr["TARHELY"]), "I",
                                                         Convert.ToString(drr["CIKKSZAM"]));
                        AutomatikusJavitas();
                        ucListaEllenorzo_Shown(null, null);
                    }
                    else if (drr["IMENNY"] != DBNull.Value && drr["HELYES"] != DBNull.Value &&
                             Convert.ToDecimal(drr["IMENNY"]) == Convert.ToDecimal(drr["HELYES"]))
                    {
                        jo_mennyiseg = Convert.ToDecimal(drr["HELYES"]);
                        eLLENORZO_JAVITTableAdapter.Fill(dsLeltar.ELLENORZO_JAVIT, Convert.ToString(drr["TARHELY"]), "E",
                                                         Convert.ToString(drr["CIKKSZAM"]));
                        AutomatikusJavitas();
                        ucListaEllenorzo_Shown(null, null);
                    }
                    else
                    {
                        // If HELYES matches neither count, after a confirmation both sides are
                        // corrected to it, E first and then I. Both runs use the same mennyiseg
                        // value, because this path does not recompute it.
                        if (drr["HELYES"] != DBNull.Value &&
                            MessageBox.Show("Biztosan ez a helyes mennyiség?", "Javítás", MessageBoxButtons.YesNo) ==
                            DialogResult.Yes)
                        {
                            jo_mennyiseg = Convert.ToDecimal(drr["HELYES"]);
                            eLLENORZO_JAVITTableAdapter.Fill(dsLeltar.ELLENORZO_JAVIT, Convert.ToString(drr["TARHELY"]), "E",
                                                             Convert.ToString(drr["CIKKSZAM"]));
                            AutomatikusJavitas();
                            eLLENORZO_JAVITTableAdapter.Fill(dsLeltar.ELLENORZO_JAVIT, Convert.ToString(drr["TARHELY"]), "I",
                                                             Convert.ToString(drr["CIKKSZAM"]));
                            AutomatikusJavitas();
                            ucListaEllenorzo_Shown(null, null);
                        }
                    }
                }
                    
            }
        }

        private void c1TrueDBGrid1_SelChange(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            // Moving the grid selection refreshes the ribbon buttons for the new current row.
            eLLENORZOBindingSource_PositionChanged(null, null);
        }
    }
}
