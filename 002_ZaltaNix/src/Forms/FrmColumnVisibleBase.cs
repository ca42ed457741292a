using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZaltaNix.Forms
{
    /// <summary>
    /// Oszlopok láthatóságának kiválasztása: a ColumnsVisible feliratai közül a ColumnsChecked-ben
    /// szereplők kipipálva jelennek meg; OK után a ColumnsChecked a kipipált feliratokat tartalmazza.
    /// </summary>
    public class FrmColumnVisibleBase : FrmBase
    {
        private CheckedListBox clbColumns;
        private Button bOk;
        private Button bCancel;
        private Panel pButtons;

        private StringList _values = new StringList();
        private StringList _visible = new StringList();
        private StringList _checked = new StringList();

        public FrmColumnVisibleBase()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.clbColumns = new CheckedListBox();
            this.pButtons = new Panel();
            this.bOk = new Button();
            this.bCancel = new Button();
            this.gdFrmPanel.SuspendLayout();
            this.pButtons.SuspendLayout();
            this.SuspendLayout();
            this.clbColumns.CheckOnClick = true;
            this.clbColumns.Dock = DockStyle.Fill;
            this.clbColumns.Name = "clbColumns";
            this.clbColumns.TabIndex = 0;
            this.pButtons.Controls.Add(this.bOk);
            this.pButtons.Controls.Add(this.bCancel);
            this.pButtons.Dock = DockStyle.Bottom;
            this.pButtons.Height = 34;
            this.pButtons.BackColor = Color.Transparent;
            this.pButtons.Name = "pButtons";
            this.bOk.Text = "Rendben";
            this.bOk.Name = "bOk";
            this.bOk.Location = new Point(60, 5);
            this.bOk.Size = new Size(85, 24);
            this.bOk.TabIndex = 1;
            this.bOk.Click += new EventHandler(this.bOk_Click);
            this.bCancel.Text = "Mégsem";
            this.bCancel.Name = "bCancel";
            this.bCancel.DialogResult = DialogResult.Cancel;
            this.bCancel.Location = new Point(155, 5);
            this.bCancel.Size = new Size(85, 24);
            this.bCancel.TabIndex = 2;
            this.gdFrmPanel.Controls.Add(this.clbColumns);
            this.gdFrmPanel.Controls.Add(this.pButtons);
            this.AcceptButton = this.bOk;
            this.CancelButton = this.bCancel;
            this.ClientSize = new Size(250, 300);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FrmColumnVisibleBase";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Oszlopok";
            this.Load += new EventHandler(this.FrmColumnVisibleBase_Load);
            this.pButtons.ResumeLayout(false);
            this.gdFrmPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmColumnVisibleBase_Load(object sender, EventArgs e)
        {
            clbColumns.Items.Clear();
            foreach (string s in _visible)
            {
                clbColumns.Items.Add(s, _checked.IndexOf(s) > -1);
            }
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            _checked.Clear();
            foreach (object o in clbColumns.CheckedItems)
            {
                _checked.Add(o.ToString());
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Az oszlopok adatmezői (a ColumnsVisible feliratokkal azonos sorrendben).
        /// </summary>
        public StringList ColumnsValue
        {
            get { return _values; }
        }

        /// <summary>
        /// A választható oszlopok feliratai.
        /// </summary>
        public StringList ColumnsVisible
        {
            get { return _visible; }
        }

        /// <summary>
        /// A látható (kipipált) oszlopok feliratai.
        /// </summary>
        public StringList ColumnsChecked
        {
            get { return _checked; }
        }
    }
}
