/*
 * Topmost, borderless wait form; the string constructor replaces the default loading caption with
 * the given text.
 */
using System.Windows.Forms;

namespace Leltar3000
{
    public partial class frmFolyamatban : C1.Win.C1Ribbon.C1RibbonForm
    {
        public frmFolyamatban()
        {
            InitializeComponent();
        }

        public frmFolyamatban(string sProcess)
        {
            InitializeComponent();
            this.label1.Text = sProcess;
        }
    }
}
