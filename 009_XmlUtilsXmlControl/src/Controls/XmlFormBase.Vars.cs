using System.Drawing;
using System.Windows.Forms;
using XmlUtils.XmlControl.Interfaces;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Controls
{
	// XmlFormBase
	public partial class XmlFormBase : Form, IXmlControlBase, IXmlColorStyle, IXmlPaintControl, IXmlControlManager, IXmlDataConnect, IXmlDesignControl, IXmlMessages
	{
		// XmlControlBase Members

		// background color
		private bool _backfill = true;
		/// <summary>
		/// These defaults are used by the custom theme; named themes replace them while drawing.
		/// </summary>
		private Color _backcolor = Color.WhiteSmoke;
		// gradient color
		private Orientation _graddirection = Orientation.Vertical;
		private Color _gradcolor = Color.LightSkyBlue;
		private bool _gradshow = true;
		// border color
		private Color _bordercolor = Color.Black;
		/// <summary>
		/// A named theme is the default, so the colour properties above only show on screen when
		/// the custom theme is selected.
		/// </summary>
		private ColorTableEnum _style = ColorTableEnum.Office2007Blue;
		// dialog mode
		private bool _dialog = true;
		// [title]
		private string _title = "";
		// [xml treatment]
		private bool _xmlset = true;
		// [font]
		private Font _font = new Font("Tahoma", 8, FontStyle.Regular);
		// Size in controls methods Text
		private SizeF _TextSize = SizeF.Empty;
		// no events for disable
		private bool _designmode = true;
		// set view name for search
		private string _xmlviewname = "";
	}
}
