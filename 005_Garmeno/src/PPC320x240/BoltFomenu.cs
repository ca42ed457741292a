using System.Windows.Forms;

namespace Garmeno.PPC320x240
{
	public partial class BoltFomenu : Garmeno.PDACommon.BoltFomenu
	{
		/// <summary>
		/// The base constructor must first create every control that InitializeComponent restyles
		/// here.
		/// </summary>
		public BoltFomenu()
		{
			// Required for Windows.Forms Class Composition Designer support
			InitializeComponent();
		}
	}
}
