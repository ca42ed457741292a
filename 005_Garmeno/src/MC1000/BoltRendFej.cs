/*
 * Variant of the common BoltRendFej header control, with its own designer layout for MC1000.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using XmlUtils.XmlControl;
using XmlUtils.XmlControl.Controls;
using Garmeno.Base;

namespace Garmeno.MC1000
{
    public partial class BoltRendFej : Garmeno.PDACommon.BoltRendFej
    {
        public BoltRendFej()
        {
            InitializeComponent();
        }
    }
}
