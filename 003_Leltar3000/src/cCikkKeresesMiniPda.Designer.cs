using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using Leltar3000.Database.dsLeltarTableAdapters;
using Microsoft.Win32;
using C1.Win.C1Input;
using ZaltaNix.Inputs;

namespace Leltar3000
{
    partial class cCikkKeresesMini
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cCikkKeresesMini));
            this.c1TrueDBGrid1 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.beallMentTsmItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alaphVisszaTsmItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cIKKEKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.tBoxCikkszam = new System.Windows.Forms.TextBox();
            this.tBoxCikknev = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cIKKPDATableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.CIKKPDATableAdapter();
            this.tBoxEnev1 = new System.Windows.Forms.TextBox();
            this.tBoxTarhely = new System.Windows.Forms.TextBox();
            this.tBoxMegj = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelSql = new System.Windows.Forms.Label();
            this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.tBoxEnev2 = new System.Windows.Forms.TextBox();
            this.panInfo = new System.Windows.Forms.Panel();
            this.tbPDAtetInfo = new System.Windows.Forms.TextBox();
            this.labFejlec = new ZaltaNix.Inputs.ucPDALabel();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cIKKEKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
            this.panInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.AllowColSelect = false;
            this.c1TrueDBGrid1.AllowFilter = false;
            this.c1TrueDBGrid1.AllowRowSelect = false;
            this.c1TrueDBGrid1.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.None;
            this.c1TrueDBGrid1.AllowUpdate = false;
            this.c1TrueDBGrid1.AllowUpdateOnBlur = false;
            this.c1TrueDBGrid1.CaptionHeight = 21;
            this.c1TrueDBGrid1.ContextMenuStrip = this.contextMenuStrip1;
            this.c1TrueDBGrid1.DataSource = this.cIKKEKBindingSource;
            this.c1TrueDBGrid1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.c1TrueDBGrid1.EditDropDown = false;
            this.c1TrueDBGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.c1TrueDBGrid1.GroupByCaption = "Drag a column header here to group by that column";
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.Location = new System.Drawing.Point(0, 114);
            this.c1TrueDBGrid1.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightRowRaiseCell;
            this.c1TrueDBGrid1.MultiSelect = C1.Win.C1TrueDBGrid.MultiSelectEnum.Simple;
            this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.RowHeight = 30;
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(761, 276);
            this.c1TrueDBGrid1.TabIndex = 6;
            this.c1TrueDBGrid1.TabStop = false;
            this.c1TrueDBGrid1.Text = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
            this.c1TrueDBGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1TrueDBGrid1_KeyDown);
            this.c1TrueDBGrid1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.c1TrueDBGrid1_MouseDoubleClick);
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.beallMentTsmItem,
            this.alaphVisszaTsmItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(207, 48);
            // 
            // beallMentTsmItem
            // 
            this.beallMentTsmItem.Name = "beallMentTsmItem";
            this.beallMentTsmItem.Size = new System.Drawing.Size(206, 22);
            this.beallMentTsmItem.Text = "Beállítások mentése";
            this.beallMentTsmItem.ToolTipText = resources.GetString("beallMentTsmItem.ToolTipText");
            this.beallMentTsmItem.Click += new System.EventHandler(this.beallMentTsmItem_Click);
            // 
            // alaphVisszaTsmItem
            // 
            this.alaphVisszaTsmItem.Name = "alaphVisszaTsmItem";
            this.alaphVisszaTsmItem.Size = new System.Drawing.Size(206, 22);
            this.alaphVisszaTsmItem.Text = "Alaphelyzet visszaállítása";
            this.alaphVisszaTsmItem.ToolTipText = "Az elözöleg elmentett kinézetet törli a program\r\nés az eredmeny tábla eredeti áll" +
                "apotban jelenik meg\r\nlegközelebbi nyitáskor.\r\n(ENTER billentyűval működik csak)";
            this.alaphVisszaTsmItem.Click += new System.EventHandler(this.alapVisszTsmItem_Click);
            // 
            // cIKKEKBindingSource
            // 
            this.cIKKEKBindingSource.DataMember = "CIKKPDA";
            this.cIKKEKBindingSource.DataSource = this.dsLeltar;
            this.cIKKEKBindingSource.PositionChanged += new System.EventHandler(this.cIKKEKBindingSource_PositionChanged);
            this.cIKKEKBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.cIKKEKBindingSource_ListChanged);
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tBoxCikkszam
            // 
            this.tBoxCikkszam.BackColor = System.Drawing.SystemColors.Info;
            this.tBoxCikkszam.Enabled = false;
            this.tBoxCikkszam.Location = new System.Drawing.Point(434, 124);
            this.tBoxCikkszam.Name = "tBoxCikkszam";
            this.tBoxCikkszam.Size = new System.Drawing.Size(137, 20);
            this.tBoxCikkszam.TabIndex = 55;
            this.tBoxCikkszam.TabStop = false;
            this.c1SuperTooltip1.SetToolTip(this.tBoxCikkszam, resources.GetString("tBoxCikkszam.ToolTip"));
            this.tBoxCikkszam.Visible = false;
            this.tBoxCikkszam.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.tBoxCikkszam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // tBoxCikknev
            // 
            this.tBoxCikknev.BackColor = System.Drawing.SystemColors.Info;
            this.tBoxCikknev.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tBoxCikknev.Location = new System.Drawing.Point(358, 76);
            this.tBoxCikknev.Name = "tBoxCikknev";
            this.tBoxCikknev.Size = new System.Drawing.Size(212, 26);
            this.tBoxCikknev.TabIndex = 5;
            this.tBoxCikknev.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.tBoxCikknev.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.tBoxCikknev.Leave += new System.EventHandler(this.tBox_Leave);
            this.tBoxCikknev.Enter += new System.EventHandler(this.tBox_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(577, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 18);
            this.label1.TabIndex = 9;
            this.label1.Text = "Sorok száma:";
            this.c1SuperTooltip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(691, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 18);
            this.label2.TabIndex = 9;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // cIKKPDATableAdapter
            // 
            this.cIKKPDATableAdapter.ClearBeforeFill = true;
            // 
            // tBoxEnev1
            // 
            this.tBoxEnev1.BackColor = System.Drawing.SystemColors.Info;
            this.tBoxEnev1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tBoxEnev1.Location = new System.Drawing.Point(65, 43);
            this.tBoxEnev1.Name = "tBoxEnev1";
            this.tBoxEnev1.Size = new System.Drawing.Size(223, 26);
            this.tBoxEnev1.TabIndex = 1;
            this.tBoxEnev1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.tBoxEnev1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.tBoxEnev1.Leave += new System.EventHandler(this.tBox_Leave);
            this.tBoxEnev1.Enter += new System.EventHandler(this.tBox_Enter);
            // 
            // tBoxTarhely
            // 
            this.tBoxTarhely.BackColor = System.Drawing.SystemColors.Info;
            this.tBoxTarhely.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tBoxTarhely.Location = new System.Drawing.Point(624, 43);
            this.tBoxTarhely.Name = "tBoxTarhely";
            this.tBoxTarhely.Size = new System.Drawing.Size(133, 26);
            this.tBoxTarhely.TabIndex = 3;
            this.tBoxTarhely.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.tBoxTarhely.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.tBoxTarhely.Leave += new System.EventHandler(this.tBox_Leave);
            this.tBoxTarhely.Enter += new System.EventHandler(this.tBox_Enter);
            // 
            // tBoxMegj
            // 
            this.tBoxMegj.BackColor = System.Drawing.SystemColors.Info;
            this.tBoxMegj.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tBoxMegj.Location = new System.Drawing.Point(358, 43);
            this.tBoxMegj.Name = "tBoxMegj";
            this.tBoxMegj.Size = new System.Drawing.Size(212, 26);
            this.tBoxMegj.TabIndex = 2;
            this.tBoxMegj.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.tBoxMegj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.tBoxMegj.Leave += new System.EventHandler(this.tBox_Leave);
            this.tBoxMegj.Enter += new System.EventHandler(this.tBox_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(6, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 19);
            this.label3.TabIndex = 10;
            this.label3.Text = "Főcím:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(573, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 19);
            this.label4.TabIndex = 10;
            this.label4.Text = "ISBN:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(315, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 19);
            this.label5.TabIndex = 10;
            this.label5.Text = "Név:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(292, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 19);
            this.label6.TabIndex = 10;
            this.label6.Text = "Szerző:";
            // 
            // labelSql
            // 
            this.labelSql.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSql.Location = new System.Drawing.Point(4, 126);
            this.labelSql.Name = "labelSql";
            this.labelSql.Size = new System.Drawing.Size(553, 16);
            this.labelSql.TabIndex = 10;
            this.labelSql.Text = "E.név2:";
            this.labelSql.Visible = false;
            // 
            // c1SuperTooltip1
            // 
            this.c1SuperTooltip1.AutoPopDelay = 15000;
            this.c1SuperTooltip1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.c1SuperTooltip1.IsBalloon = true;
            this.c1SuperTooltip1.RoundedCorners = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(8, 80);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 19);
            this.label7.TabIndex = 11;
            this.label7.Text = "Alcim:";
            // 
            // tBoxEnev2
            // 
            this.tBoxEnev2.BackColor = System.Drawing.SystemColors.Info;
            this.tBoxEnev2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tBoxEnev2.Location = new System.Drawing.Point(65, 76);
            this.tBoxEnev2.Name = "tBoxEnev2";
            this.tBoxEnev2.Size = new System.Drawing.Size(223, 26);
            this.tBoxEnev2.TabIndex = 4;
            this.tBoxEnev2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.tBoxEnev2.Leave += new System.EventHandler(this.tBox_Leave);
            this.tBoxEnev2.Enter += new System.EventHandler(this.tBox_Enter);
            // 
            // panInfo
            // 
            this.panInfo.Controls.Add(this.tbPDAtetInfo);
            this.panInfo.Location = new System.Drawing.Point(4, 34);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(753, 342);
            this.panInfo.TabIndex = 14;
            this.panInfo.Visible = false;
            // 
            // tbPDAtetInfo
            // 
            this.tbPDAtetInfo.BackColor = System.Drawing.Color.Khaki;
            this.tbPDAtetInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPDAtetInfo.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPDAtetInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbPDAtetInfo.Location = new System.Drawing.Point(0, 0);
            this.tbPDAtetInfo.Multiline = true;
            this.tbPDAtetInfo.Name = "tbPDAtetInfo";
            this.tbPDAtetInfo.ReadOnly = true;
            this.tbPDAtetInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbPDAtetInfo.Size = new System.Drawing.Size(753, 342);
            this.tbPDAtetInfo.TabIndex = 5;
            this.tbPDAtetInfo.WordWrap = false;
            // 
            // labFejlec
            // 
            this.labFejlec.BackColor = System.Drawing.Color.SteelBlue;
            this.labFejlec.Dock = System.Windows.Forms.DockStyle.Top;
            this.labFejlec.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labFejlec.ForeColor = System.Drawing.Color.White;
            this.labFejlec.Location = new System.Drawing.Point(0, 0);
            this.labFejlec.Name = "labFejlec";
            this.labFejlec.PDA_Style = ZaltaNix.Inputs.LabelPDAStyle.Normal;
            this.labFejlec.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labFejlec.Size = new System.Drawing.Size(761, 31);
            this.labFejlec.TabIndex = 15;
            this.labFejlec.Text = "Cikk keresés indítása - F3    Cikk informació - F1    Kilépés - ESC";
            this.labFejlec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cCikkKeresesMini
            // 
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
            this.ClientSize = new System.Drawing.Size(761, 390);
            this.Controls.Add(this.panInfo);
            this.Controls.Add(this.tBoxEnev2);
            this.Controls.Add(this.c1TrueDBGrid1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tBoxMegj);
            this.Controls.Add(this.tBoxCikknev);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tBoxTarhely);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tBoxEnev1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tBoxCikkszam);
            this.Controls.Add(this.labelSql);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labFejlec);
            this.FocusControl = this.c1TrueDBGrid1;
            this.Name = "cCikkKeresesMini";
            this.Options = ((C1.Win.C1Input.DropDownFormOptionsFlags)(((C1.Win.C1Input.DropDownFormOptionsFlags.PostChangeOnEnter | C1.Win.C1Input.DropDownFormOptionsFlags.HideScrollBarsIfPossible)
                        | C1.Win.C1Input.DropDownFormOptionsFlags.SelectFocusControlOnClose)));
            this.Load += new System.EventHandler(this.cCikkKereses_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cCikkKeresesPda_KeyDown);
            this.Open += new System.EventHandler(this.cCikkKereses_Open);
            this.Activated += new System.EventHandler(this.cCikkKeresesMini_Activated);
            this.PostChanges += new System.EventHandler(this.cCikkKereses_PostChanges);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cIKKEKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).EndInit();
            this.panInfo.ResumeLayout(false);
            this.panInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        internal C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid1;
        private Label label5;
        internal TextBox tBoxTarhely;
        internal TextBox tBoxMegj;
        private Label label6;
        private Label label1;
        private TextBox tBoxCikknev;
        private Label label2;
        private TextBox tBoxCikkszam;
        private Leltar3000.Database.dsLeltar dsLeltar;
        private System.Windows.Forms.BindingSource cIKKEKBindingSource;
        private Leltar3000.Database.dsLeltarTableAdapters.CIKKPDATableAdapter cIKKPDATableAdapter;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem beallMentTsmItem;
        private ToolStripMenuItem alaphVisszaTsmItem;
        private Timer timer1;
        internal TextBox tBoxEnev1;
        private Label label3;
        private Label label4;
        private Label labelSql;
        private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
        private Label label7;
        internal TextBox tBoxEnev2;
        private Panel panInfo;
        internal TextBox tbPDAtetInfo;
        private ZaltaNix.Inputs.ucPDALabel labFejlec;
    }
}
