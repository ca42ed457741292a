using System.Windows.Forms;

using Garmeno.Base;

namespace Garmeno.PDACommon
{
	public partial class WLANInfo : Garmeno.Base.BaseControl
	{
		/// <summary>
		/// Inherited buttons are moved to y=352, below the 295-pixel-high control.
		/// </summary>
		public WLANInfo()
		{
			// Required for Windows.Forms Class Composition Designer support
			InitializeComponent();
		}
	}
}
