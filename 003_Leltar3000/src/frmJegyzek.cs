/*
 * A log window that a caller fills line by line and then releases. The close button stays disabled
 * until ShowKesz posts the final message, and the form refuses to close until Kilep sets the close
 * flag. On a permitted close, it re-enables and focuses the calling form passed to the
 * constructor.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;

namespace Leltar3000
{
    public partial class frmJegyzek : C1RibbonForm
    {
        /// <summary>
        /// Set only by Kilep. While false, FormClosing cancels every close attempt, including the
        /// window's own close box.
        /// </summary>
        bool CloseQuery = false;
        public Form hivo_form;
        public frmJegyzek()
        {
            InitializeComponent();
        }
        public frmJegyzek(Form frm)
        {
            InitializeComponent();
            hivo_form = frm;
        }
        #region Keret művelet
        public void Kilep()
        {
            CloseQuery = true;
            this.Close();
        }
        #endregion

        /// <summary>
        /// The designer also wires this to the form's own Click event, so clicking the form surface
        /// closes it too.
        /// </summary>
        private void btnKilep_Click(object sender, EventArgs e)
        {
            this.Kilep();
        }

        /// <summary>
        /// Appends with a CRLF separator, avoiding a leading blank line when the box is empty.
        /// </summary>
        public void AddLine(string line)
        {
            if ("".Equals(tbFiles.Text))
                tbFiles.Text = line;
            else
                tbFiles.Text += ("\r\n" + line);
        }

        public void ShowInputKtar(string ktar, string feladat, string filecimke)
        {
            tbKonyvtar.Text = ktar;
            this.Text = feladat;
            lblFiles.Text = filecimke;
        }

        /// <summary>
        /// Hiding moves the file label and list up 40 pixels and grows the list by the same 40 so
        /// it fills the freed space. Showing restores the designer positions and size.
        /// </summary>
        public void HideKonyvtar(bool hide)
        {
            if (hide)
            {
                lblKtar.Visible = false;
                tbKonyvtar.Visible = false;
                tbKonyvtar.Enabled = false;
                lblFiles.Location = new System.Drawing.Point(14, 9);
                tbFiles.Location = new System.Drawing.Point(12, 29);
                tbFiles.Size = new System.Drawing.Size(468, 336);
            }
            else
            {
                lblFiles.Location = new System.Drawing.Point(14, 49);
                tbFiles.Location = new System.Drawing.Point(12, 69);
                tbFiles.Size = new System.Drawing.Size(468, 296);
                lblKtar.Visible = true;
                tbKonyvtar.Visible = true;
                tbKonyvtar.Enabled = true;
            }
        }

        public void ShowKesz(string uzen)
        {
            lblKesz.Text = uzen;
            lblKesz.Visible = true;
            btnKilep.Enabled = true;
        }

        private void frmJegyzek_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CloseQuery)
            {
                // Needs hivo_form to be set, as the Form constructor does, before a permitted
                // close.
                hivo_form.Enabled = true;
                hivo_form.Focus();
            }
            else
                e.Cancel = true;
        }

    }
}
