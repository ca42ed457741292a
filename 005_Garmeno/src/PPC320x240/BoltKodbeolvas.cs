using System.Windows.Forms;

namespace Garmeno.PPC320x240
{
	public partial class BoltKodbeolvas : Garmeno.PDACommon.BoltKodbeolvas
	{
		/// <summary>
		/// Runs after the base constructor, which must already have created the controls this
		/// restyles.
		/// </summary>
		public BoltKodbeolvas()
		{
			// Required for Windows.Forms Class Composition Designer support
			InitializeComponent();
		}
	}
}
