/*
 * Implements the change pipeline for the form's background, gradient, border and text colors. Each
 * group has a public event and a protected virtual On method. Given null arguments, that method
 * fills them from the current fields through the matching Get helper. It then raises the event so
 * handlers may edit the values or clear Continue, and the Set helper copies them back and
 * invalidates only while Continue is still set. Property setters in XmlFormBase.cs build the
 * arguments through Get, override the one changed value and call the On method.
 */
using System.Drawing;
using System.Windows.Forms;
using XmlUtils.XmlControl.Interfaces;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Controls
{
	// XmlFormBase
	public partial class XmlFormBase : Form, IXmlControlBase, IXmlColorStyle, IXmlPaintControl, IXmlControlManager, IXmlDataConnect, IXmlDesignControl, IXmlMessages
	{
		// Get/Set metod [ country call event ]
		// BackgroundChanged [event handler is ok]
		public event XmlControlBackgroundEventHandler BackgroundChanged;
		// OnBackgroundChanged [event is ok]
		protected virtual void OnBackgroundChanged(XmlControlBackgroundEventArgs e)
		{
			// A null argument means re-raising with the current values, so handlers still receive
			// a complete set.
			if (e == null)
			{
				e = new XmlControlBackgroundEventArgs();
				BackgroundGet(e);
			}
			if (BackgroundChanged != null)
			{
				BackgroundChanged(this, e);
			}
			BackgroundSet(e);
		}

		// BackgroundGet
		private void BackgroundGet(XmlControlBackgroundEventArgs e)
		{
			// Colors the form does not track are reported as Color.Empty, and
			// BackgroundTransparent is always reported as false. BackgroundSet reads neither, so
			// handler changes to them have no effect.
			e.BackColor = _backcolor;
			e.BackDownColor = Color.Empty;
			e.BackColorDisabled = Color.Empty;
			e.BackgroundTransparent = false;
			e.BackgroundFill = _backfill;
			e.BackgroundPicture = _background;
		}

		// BackgroundSet
		private void BackgroundSet(XmlControlBackgroundEventArgs e)
		{
			if (!e.Continue)
				return;
			// _backcolor is what the overridden BackColor getter returns, and base.BackColor keeps
			// the inherited Form color in step with it.
			_backcolor = e.BackColor;
			base.BackColor = e.BackColor;
			_backfill = e.BackgroundFill;
			_background = e.BackgroundPicture;
			Invalidate();
		}

		// GradientColorChanged [event handler is ok]
		public event XmlControlGradientEventHandler GradientColorChanged;
		// OnGradientColorChanged [event is ok]
		protected virtual void OnGradientColorChanged(XmlControlGradientEventArgs e)
		{
			if (e == null)
			{
				e = new XmlControlGradientEventArgs();
				GradientGet(e);
			}
			if (GradientColorChanged != null)
			{
				GradientColorChanged(this, e);
			}
			GradientSet(e);
		}
		// GradientGet
		private void GradientGet(XmlControlGradientEventArgs e)
		{
			e.GradientColor = _gradcolor;
			e.GradientColorDisabled = Color.Empty;
			e.GradientDirection = _graddirection;
			e.GradientDownColor = Color.Empty;
			e.GradientShow = _gradshow;
		}
		// GradientSet
		private void GradientSet(XmlControlGradientEventArgs e)
		{
			if (!e.Continue)
				return;
			// The gradient color, direction and visibility written here are what CollectColors and
			// OnDrawBackground use on the next paint.
			_gradcolor = e.GradientColor;
			_graddirection = e.GradientDirection;
			_gradshow = e.GradientShow;
			Invalidate();
		}

		// BorderStyleChanged [event is ok]
		public event XmlControlBorderEventHandler BorderStyleChanged;
		// OnBorderStyleChanged [event is ok]
		protected virtual void OnBorderStyleChanged(XmlControlBorderEventArgs e)
		{
			if (e == null)
			{
				e = new XmlControlBorderEventArgs();
				BorderGet(e);
			}
			if (BorderStyleChanged != null)
			{
				BorderStyleChanged(this, e);
			}
			BorderSet(e);
		}

		// BorderGet
		private void BorderGet(XmlControlBorderEventArgs e)
		{
			e.BorderStyleColor = _bordercolor;
			e.BorderDownColor = Color.Empty;
			// BorderShow is derived from the current BorderStyle, not the incoming one, and
			// BorderSet ignores it; only BorderStyleColor and BorderStyle are applied.
			e.BorderShow = BorderStyle != BorderStyle.None;
			e.BorderStyle = _border;
		}

		// BorderSet
		private void BorderSet(XmlControlBorderEventArgs e)
		{
			if (!e.Continue)
				return;
			_bordercolor = e.BorderStyleColor;
			// _border is what the BorderStyle property returns and what OnDrawBorder switches on.
			_border = e.BorderStyle;
			Invalidate();
		}

		//OnTextColorChanged
		public event XmlControlTextColorEventHandler TextColorChanged;
		protected virtual void OnTextColorChanged(XmlControlTextColorEventArgs e)
		{
			if (e == null)
			{
				e = new XmlControlTextColorEventArgs();
				TextColorGet(e);
			}
			if (TextColorChanged != null)
			{
				TextColorChanged(this, e);
			}
			TextColorSet(e);
		}
		private void TextColorGet(XmlControlTextColorEventArgs e)
		{
			e.ForeColor = this.ForeColor;
			e.ForeColorCustomize = _forecolorCustomize;
			e.ForeColorDisabled = Color.Empty;
		}
		private void TextColorSet(XmlControlTextColorEventArgs e)
		{
			if (!e.Continue)
				return;
			this.ForeColor = e.ForeColor;
			base.ForeColor = e.ForeColor;
			// In CollectColors, _forecolorCustomize decides whether ForeColor overrides the
			// style's text color.
			_forecolorCustomize = e.ForeColorCustomize;
			Invalidate();
		}

		///////////////////////////////////////////////////////////////////
		//

		// [color disabled]
		private Color  fcd = Color.Empty;
		/// <summary>
		/// These hold greyscale copies of the text, background and gradient colors. CollectColors
		/// recomputes them on each draw, and they are used while the form is disabled.
		/// </summary>
		private Color bcd = Color.Empty;
		private Color gcd = Color.Empty;

	}
}
