/*
 * Print form that adds nothing to PrintForm beyond its designer setup.
 */
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;

namespace Leltar3000 {
    public partial class frmPrint : PrintForm {
        public frmPrint() {
            InitializeComponent();
        }
    }
}
