/*
 * Holds fixed color and gradient settings for painting buttons, text and backgrounds: the base
 * table returns named colors, and three subclasses override them with RGB values. Every setter is
 * empty, so assigning a property has no effect and each value comes only from its getter. Some
 * getters return another property, such as ButtonSelectedHighlightBorder returning ButtonBorder,
 * and virtual dispatch means overriding the referenced property also changes the derived one. Each
 * subclass computes its InactiveText once in its constructor by passing its own Text to
 * GraphicsManager.Greyscale.
 */
using System.Drawing;
using XmlUtils.XmlControl.Interfaces;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Controls
{
    /// <summary>
    /// Default table that the three subclasses below derive from; any property a subclass does not
    /// override keeps the value given here.
    /// </summary>
    public class XmlControlColorTable : IXmlColorTable
    {
        #region Laptartő színek

        /// <summary>
        /// The subclasses set this to 0.4 and keep the angle at 90; both setters discard the value,
        /// as every setter in this file does.
        /// </summary>
        public virtual float PaintRatio { get { return 0.5f; } set { } }
        public virtual float PaintAngle { get { return 90f; } set { } }

        public virtual Color ButtonGradientBegin { get { return Color.White; } set { } }
        public virtual Color ButtonGradientEnd { get { return Color.LightSkyBlue; } set { } }
        public virtual Color ButtonGradientMiddle { get { return Color.SkyBlue; } set { } }
        public virtual Color ButtonGradientMiddleEnd { get { return Color.SkyBlue; } set { } }

        public virtual Color ButtonBorder { get { return Color.Black; } set { } }

        public virtual Color ButtonPressedGradientBegin { get { return Color.White; } set { } }
        public virtual Color ButtonPressedGradientEnd { get { return Color.Gold; } set { } }
        public virtual Color ButtonPressedGradientMiddle { get { return Color.Orange; } set { } }
        public virtual Color ButtonPressedGradientMiddleEnd { get { return Color.Orange; } set { } }

        public virtual Color ButtonSelectedGradientBegin { get { return Color.White; } set { } }
        public virtual Color ButtonSelectedGradientEnd { get { return Color.LightSteelBlue; } set { } }
        public virtual Color ButtonSelectedGradientMiddle { get { return Color.SteelBlue; } set { } }
        public virtual Color ButtonSelectedGradientMiddleEnd { get { return Color.SteelBlue; } set { } }

        /// <summary>
        /// Reads ButtonBorder through virtual dispatch, so a subclass that overrides only
        /// ButtonBorder gets the same color here too.
        /// </summary>
        public virtual Color ButtonSelectedHighlightBorder { get { return ButtonBorder; } set { } }

        public virtual Color Text { get { return Color.Black; } set { } }
        public virtual Color InactiveText { get { return Color.WhiteSmoke; } set { } }
        public virtual Color HighLightText { get { return Color.Black; } set { } }

        /// <summary>
        /// Both background stops are taken from the button gradient, so overriding
        /// ButtonGradientBegin or ButtonGradientEnd moves the background with them.
        /// </summary>
        public virtual Color BackColorGradientBegin { get { return ButtonGradientBegin; } set { } }
        public virtual Color BackColorGradientEnd { get { return ButtonGradientEnd; } set { } } 
        #endregion
    }
    #region Office 2007 színekpáforgatása
    /// <summary>
    /// Its pressed and selected gradients match the Silver and Black tables value for value; only
    /// the normal button, border, text and background colors differ.
    /// </summary>
    public class Office2007BlueColorTable : XmlControlColorTable
    {
        /// <summary>
        /// The Gray initializer is replaced as soon as the constructor body runs.
        /// </summary>
        Color _inactiveText = Color.Gray;
        public Office2007BlueColorTable()
        {
            // Text is virtual and overridden here to return White, so the field stores Greyscale
            // applied to White; a further subclass overriding Text would change what is stored.
            _inactiveText = GraphicsManager.Greyscale(Text);
        }

        public override float PaintRatio { get { return 0.4f; } set { } }
        public override float PaintAngle { get { return 90f; } set { } }

        public override Color ButtonGradientBegin { get { return Color.FromArgb(227, 239, 255); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(192, 219, 255); } set { } }
        public override Color ButtonGradientMiddle { get { return Color.FromArgb(196, 221, 255); } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(173, 209, 255); } set { } }

        public override Color ButtonBorder { get { return Color.FromArgb(101, 147, 207); } set { } }

        public override Color ButtonPressedGradientBegin { get { return Color.FromArgb(255, 254, 228); } set { } }
        public override Color ButtonPressedGradientEnd { get { return Color.FromArgb(255, 230, 158); } set { } }
        public override Color ButtonPressedGradientMiddle { get { return Color.FromArgb(255, 232, 167); } set { } }
        public override Color ButtonPressedGradientMiddleEnd { get { return Color.FromArgb(255, 215, 103); } set { } }

        public override Color ButtonSelectedGradientBegin { get { return Color.FromArgb(255, 217, 170); } set { } }
        public override Color ButtonSelectedGradientEnd { get { return Color.FromArgb(254, 225, 122); } set { } }
        public override Color ButtonSelectedGradientMiddle { get { return Color.FromArgb(255, 187, 110); } set { } }
        public override Color ButtonSelectedGradientMiddleEnd { get { return Color.FromArgb(255, 171, 63); } set { } }

        public override Color ButtonSelectedHighlightBorder { get { return ButtonBorder; } set { } }

        public override Color Text { get { return Color.White; } set { } }
        public override Color InactiveText { get { return _inactiveText; } set { } }
        public override Color HighLightText { get { return Color.Yellow; } set { } }

        public override Color BackColorGradientBegin { get { return ButtonGradientBegin; } set { } }
        /// <summary>
        /// The background ends at ButtonGradientMiddleEnd rather than ButtonGradientEnd, which is
        /// what the base table uses.
        /// </summary>
        public override Color BackColorGradientEnd { get { return ButtonGradientMiddleEnd; } set { } }
    }
    /// <summary>
    /// Unlike the Blue and Black tables, the background stops are fixed values here rather than
    /// taken from the button gradient.
    /// </summary>
    public class Office2007SilverColorTable : XmlControlColorTable
    {
        Color _inactiveText = Color.Gray;
        public Office2007SilverColorTable()
        {
            // Text in this class returns the same RGB value as ButtonBorder, so the inactive color
            // is computed from that value.
            _inactiveText = GraphicsManager.Greyscale(Text);
        }
        public override float PaintRatio { get { return 0.4f; } set { } }
        public override float PaintAngle { get { return 90f; } set { } }

        public override Color ButtonGradientBegin { get { return Color.FromArgb(235, 238, 250); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(212, 216, 226); } set { } }
        public override Color ButtonGradientMiddle { get { return Color.FromArgb(214, 218, 228); } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(197, 199, 204); } set { } }

        public override Color ButtonBorder { get { return Color.FromArgb(111, 112, 116); } set { } }

        public override Color ButtonPressedGradientBegin { get { return Color.FromArgb(255, 254, 228); } set { } }
        public override Color ButtonPressedGradientEnd { get { return Color.FromArgb(255, 230, 158); } set { } }
        public override Color ButtonPressedGradientMiddle { get { return Color.FromArgb(255, 232, 167); } set { } }
        public override Color ButtonPressedGradientMiddleEnd { get { return Color.FromArgb(255, 215, 103); } set { } }

        public override Color ButtonSelectedGradientBegin { get { return Color.FromArgb(255, 217, 170); } set { } }
        public override Color ButtonSelectedGradientEnd { get { return Color.FromArgb(254, 225, 122); } set { } }
        public override Color ButtonSelectedGradientMiddle { get { return Color.FromArgb(255, 187, 110); } set { } }
        public override Color ButtonSelectedGradientMiddleEnd { get { return Color.FromArgb(255, 171, 63); } set { } }

        public override Color ButtonSelectedHighlightBorder { get { return ButtonBorder; } set { } }

        public override Color Text { get { return Color.FromArgb(111, 112, 116); } set { } }
        public override Color InactiveText { get { return _inactiveText; } set { } }
        /// <summary>
        /// Follows Text, so highlighted text is drawn in the same color as normal text in this
        /// table.
        /// </summary>
        public override Color HighLightText { get { return Text; } set { } }

        public override Color BackColorGradientBegin { get { return Color.FromArgb(246, 247, 248); } set { } }
        public override Color BackColorGradientEnd { get { return Color.FromArgb(218, 223, 230); } set { } }
    }
    /// <summary>
    /// Keeps the base table's black border and black highlighted text, and uses Gainsboro for
    /// normal text.
    /// </summary>
    public class Office2007BlackColorTable : XmlControlColorTable
    {
        Color _inactiveText = Color.Gray;
        public Office2007BlackColorTable()
        {
            // The stored value is computed once from Gainsboro; a later change to the Text
            // override only takes effect for new instances.
            _inactiveText = GraphicsManager.Greyscale(Text);
        }
        public override float PaintRatio { get { return 0.4f; } set { } }
        public override float PaintAngle { get { return 90f; } set { } }

        public override Color ButtonGradientBegin { get { return Color.FromArgb(115, 118, 130); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(92, 96, 106); } set { } }
        public override Color ButtonGradientMiddle { get { return Color.FromArgb(94, 98, 108); } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(77, 79, 84); } set { } }

        public override Color ButtonBorder { get { return Color.Black; } set { } }

        public override Color ButtonPressedGradientBegin { get { return Color.FromArgb(255, 254, 228); } set { } }
        public override Color ButtonPressedGradientEnd { get { return Color.FromArgb(255, 230, 158); } set { } }
        public override Color ButtonPressedGradientMiddle { get { return Color.FromArgb(255, 232, 167); } set { } }
        public override Color ButtonPressedGradientMiddleEnd { get { return Color.FromArgb(255, 215, 103); } set { } }

        public override Color ButtonSelectedGradientBegin { get { return Color.FromArgb(255, 217, 170); } set { } }
        public override Color ButtonSelectedGradientEnd { get { return Color.FromArgb(254, 225, 122); } set { } }
        public override Color ButtonSelectedGradientMiddle { get { return Color.FromArgb(255, 187, 110); } set { } }
        public override Color ButtonSelectedGradientMiddleEnd { get { return Color.FromArgb(255, 171, 63); } set { } }

        public override Color ButtonSelectedHighlightBorder { get { return ButtonBorder; } set { } }
        
        public override Color Text { get { return Color.Gainsboro; } set { } }
        public override Color InactiveText { get { return _inactiveText; } set { } }
        public override Color HighLightText { get { return Color.Black; } set { } }

        public override Color BackColorGradientBegin { get { return ButtonGradientBegin; } set { } }
        /// <summary>
        /// As in the Blue table, the background ends at ButtonGradientMiddleEnd.
        /// </summary>
        public override Color BackColorGradientEnd { get { return ButtonGradientMiddleEnd; } set { } }
    } 
    #endregion
}
