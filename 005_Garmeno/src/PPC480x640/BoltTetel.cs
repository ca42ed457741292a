/*
 * PPC480x640 variant of the shared BoltTetel item control, with its own designer layout.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using XmlUtils.XmlControl;
using XmlUtils.XmlControl.Controls;
using Garmeno.Base;

namespace Garmeno.PPC480x640
{
    public partial class BoltTetel : Garmeno.PDACommon.BoltTetel
    {
        public BoltTetel()
        {
            // Required for Windows.Forms Class Composition Designer support
            InitializeComponent();

            // Replaces the 96 DPI value set by the designer, so Dpi auto-scaling compares the
            // device DPI with 128.
            AutoScaleDimensions = new SizeF(128F, 128F);
        }
    }
}
