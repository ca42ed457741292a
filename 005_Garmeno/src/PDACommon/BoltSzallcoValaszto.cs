using System.ComponentModel;
using System.Windows.Forms;
using OpusControls;
using Garmeno.Base;

namespace Garmeno.PDACommon {
    public partial class BoltSzallcoValaszto : Garmeno.Base.BaseControl {
        /// <summary>
        /// Back and forward buttons are hidden; rows come only through bindingSource1.
        /// </summary>
        public BoltSzallcoValaszto() {
            // Required for Windows.Forms Class Composition Designer support
            InitializeComponent();
        }
    }
}
