/*
 * Confirmation dialog that fills the grid with FEJ rows on load and closes with Yes only when the
 * text box holds exactly "Igen"; Mégsem closes it with No.
 */
using System;
using System.Windows.Forms;
using Leltar3000.Database.dsLeltarTableAdapters;

namespace Leltar3000
{
    public partial class frmLeltarTorles : C1.Win.C1Ribbon.C1RibbonForm
    {
        public frmLeltarTorles()
        {
            InitializeComponent();
        }

        private void frmLeltarTorles_Load(object sender, EventArgs e)
        {
            fEJTableAdapter.Fill(dsLeltar.FEJ);
            textBox1.Focus();
        }

        private void c1Button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void c1Button1_Click(object sender, EventArgs e)
        {
            // Checks the text again, so Yes can only come from an exact match.
            if (textBox1.Text == "Igen")
                DialogResult = DialogResult.Yes;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Case-sensitive, so "igen" or "IGEN" keeps the delete button disabled.
            c1Button1.Enabled = textBox1.Text == "Igen";
        }
    }
}
