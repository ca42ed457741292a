/*
 * Variant of the shared BoltCimke label control, with a yellow 240x295 layout from its designer
 * part.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using XmlUtils.XmlControl;
using XmlUtils.XmlControl.Controls;
using Garmeno.Base;

namespace Garmeno.PPC320x240
{
    public partial class BoltCimke : Garmeno.PDACommon.BoltCimke
    {
        public BoltCimke()
            : base()
        {
            InitializeComponent();
        }
    }
}
