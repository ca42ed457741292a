/*
 * Builds the shared item-detail screen, then switches it to DPI scaling with a 128x128 design
 * base, so its layout scales by the ratio of the device DPI to 128.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

using Garmeno.TCPCommon;
using Garmeno.Hardwares.Hardware;
using Garmeno.Helpers;

namespace Garmeno.PDACommon
{
	/// <summary>
	/// BoltTetelEgyeb ablak UserControlja.
	/// </summary>
	public partial class BoltTetelEgyeb : Garmeno.Base.BaseControl
	{

		/// <summary>
		/// BoltTetelEgyeb ablak konstruktora
		/// </summary>
		public BoltTetelEgyeb() : base () 
		{
            InitializeComponent();
            base.AutoScaleMode=AutoScaleMode.Dpi;
            base.AutoScaleDimensions=new Size(128,128);
		}
    }
}
