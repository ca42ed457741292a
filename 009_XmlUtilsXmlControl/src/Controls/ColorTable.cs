/*
 * Five fixed color themes for XmlControlColorTable, plus a small holder for a color/position list.
 * In each theme every override returns a constant (IPhoneColorTable builds some of its constants
 * from 0–1 fractions), and every setter has an empty body, so a theme cannot be changed after it
 * is built. The one computed value is InactiveText, which each constructor sets once from the
 * theme's own Text through GraphicsManager.Greyscale.
 */
using System.Drawing;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Controls
{
    /// <summary>
    /// A dark grey theme with white text and orange pressed buttons.
    /// </summary>
    public class BlackColorTable : XmlControlColorTable
    {
        /// <summary>
        /// The initializer's Color.Gray is always replaced in the constructor, so this starting
        /// value is never read through InactiveText.
        /// </summary>
        readonly Color _inactiveText = Color.Gray;

        public BlackColorTable()
        {
            // Reading the virtual Text here runs this class's override, which returns a constant,
            // so it depends on no instance state. A readonly field can still be assigned in a
            // constructor; after that it stays fixed for the life of the object.
            _inactiveText = GraphicsManager.Greyscale(Text);
        }

        /// <summary>
        /// Every setter in these tables is empty, so assigning to any property compiles and is
        /// silently discarded; reads keep returning the constants.
        /// </summary>
        public override float PaintRatio { get { return 0.4f; } set { } }
        public override float PaintAngle { get { return 90; } set { } }

        /// <summary>
        /// The four normal-state stops darken from (115,118,130) to (77,79,84), with MiddleEnd the
        /// darkest.
        /// </summary>
        public override Color ButtonGradientBegin { get { return Color.FromArgb(115, 118, 130); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(92, 96, 106); } set { } }
        public override Color ButtonGradientMiddle { get { return Color.FromArgb(94, 98, 108); } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(77, 79, 84); } set { } }
        public override Color ButtonBorder { get { return Color.Black; } set { } }

        /// <summary>
        /// The pressed stops are warm oranges, set against the grey normal and selected states.
        /// </summary>
        public override Color ButtonPressedGradientBegin { get { return Color.FromArgb(255, 204, 178); } set { } }
        public override Color ButtonPressedGradientEnd { get { return Color.FromArgb(255, 180, 108); } set { } }
        public override Color ButtonPressedGradientMiddle { get { return Color.FromArgb(255, 182, 117); } set { } }
        public override Color ButtonPressedGradientMiddleEnd { get { return Color.FromArgb(255, 165, 53); } set { } }

        /// <summary>
        /// The selected stops follow the same order as the normal ones, but each is about 120
        /// points lighter per channel, for example 115 to 235.
        /// </summary>
        public override Color ButtonSelectedGradientBegin { get { return Color.FromArgb(235, 238, 250); } set { } }
        public override Color ButtonSelectedGradientEnd { get { return Color.FromArgb(212, 216, 226); } set { } }
        public override Color ButtonSelectedGradientMiddle { get { return Color.FromArgb(214, 218, 228); } set { } }
        public override Color ButtonSelectedGradientMiddleEnd { get { return Color.FromArgb(197, 199, 204); } set { } }
        public override Color ButtonSelectedHighlightBorder { get { return Color.SlateGray; } set { } }

        public override Color Text { get { return Color.White; } set { } }
        /// <summary>
        /// Returns the value cached by the constructor rather than calling Greyscale on every read.
        /// </summary>
        public override Color InactiveText { get { return _inactiveText; } set { } }
        public override Color HighLightText { get { return Color.Black; } set { } }

        /// <summary>
        /// The background runs between two named system colors, not between the button stops.
        /// </summary>
        public override Color BackColorGradientBegin { get { return Color.LightGray; } set { } }
        public override Color BackColorGradientEnd { get { return Color.Gray; } set { } }
    }

    /// <summary>
    /// A pink-to-dark-red theme with pale text.
    /// </summary>
    public class RedColorTable : XmlControlColorTable
    {
        /// <summary>
        /// Always replaced by the constructor, as in the other tables.
        /// </summary>
        readonly Color _inactiveText = Color.LightPink;

        public RedColorTable()
        {
            _inactiveText = GraphicsManager.Greyscale(Text);
        }

        public override float PaintRatio { get { return 0.4f; } set { } }
        public override float PaintAngle { get { return 90; } set { } }

        /// <summary>
        /// Green's normal and selected stops are these values with the red and green channels
        /// swapped, for example (255,182,193) becomes (182,255,193), so a change here needs the
        /// matching change there to keep the two themes alike.
        /// </summary>
        public override Color ButtonGradientBegin { get { return Color.FromArgb(255, 182, 193); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(240, 128, 128); } set { } }
        public override Color ButtonGradientMiddle { get { return Color.FromArgb(178, 34, 34); } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(192, 0, 0); } set { } }
        public override Color ButtonBorder { get { return Color.Black; } set { } }

        /// <summary>
        /// These four pressed stops are identical in the Red, Green and Warning tables.
        /// </summary>
        public override Color ButtonPressedGradientBegin { get { return Color.FromArgb(255, 254, 228); } set { } }
        public override Color ButtonPressedGradientEnd { get { return Color.FromArgb(255, 230, 158); } set { } }
        public override Color ButtonPressedGradientMiddle { get { return Color.FromArgb(255, 232, 167); } set { } }
        public override Color ButtonPressedGradientMiddleEnd { get { return Color.FromArgb(255, 215, 103); } set { } }

        public override Color ButtonSelectedGradientBegin { get { return Color.FromArgb(255, 240, 245); } set { } }
        public override Color ButtonSelectedGradientEnd { get { return Color.FromArgb(255, 228, 225); } set { } }
        public override Color ButtonSelectedGradientMiddle    { get { return Color.FromArgb(250, 128, 114); } set { } }
        public override Color ButtonSelectedGradientMiddleEnd { get { return Color.FromArgb(240, 128, 128); } set { } }
        public override Color ButtonSelectedHighlightBorder   { get { return Color.SlateGray;               } set { } }

        public override Color Text { get { return Color.MistyRose; } set { } }
        public override Color InactiveText { get { return _inactiveText; } set { } }
        public override Color HighLightText { get { return Color.Black; } set { } }

        /// <summary>
        /// The background reuses ButtonGradientBegin and ButtonGradientMiddleEnd, so editing one of
        /// those without this pair makes them differ.
        /// </summary>
        public override Color BackColorGradientBegin { get { return Color.FromArgb(255, 182, 193); } set { } }
        public override Color BackColorGradientEnd { get { return Color.FromArgb(192, 0, 0); } set { } }
    }

    /// <summary>
    /// A green theme that mirrors Red with its red and green channels swapped.
    /// </summary>
    public class GreenColorTable : XmlControlColorTable
    {
        /// <summary>
        /// Always replaced by the constructor.
        /// </summary>
        readonly Color _inactiveText = Color.WhiteSmoke;

        public GreenColorTable()
        {
            _inactiveText = GraphicsManager.Greyscale(Text);
        }

        public override float PaintRatio { get { return 0.4f; } set { } }
        public override float PaintAngle { get { return 90; } set { } }

        public override Color ButtonGradientBegin { get { return Color.FromArgb(182, 255, 193); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(128, 240, 128); } set { } }
        public override Color ButtonGradientMiddle { get { return Color.FromArgb(34, 178, 34); } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(0, 192, 0); } set { } }
        public override Color ButtonBorder { get { return Color.Black; } set { } }

        public override Color ButtonPressedGradientBegin { get { return Color.FromArgb(255, 254, 228); } set { } }
        public override Color ButtonPressedGradientEnd { get { return Color.FromArgb(255, 230, 158); } set { } }
        public override Color ButtonPressedGradientMiddle { get { return Color.FromArgb(255, 232, 167); } set { } }
        public override Color ButtonPressedGradientMiddleEnd { get { return Color.FromArgb(255, 215, 103); } set { } }

        public override Color ButtonSelectedGradientBegin { get { return Color.FromArgb(240, 255, 245); } set { } }
        public override Color ButtonSelectedGradientEnd { get { return Color.FromArgb(228, 255, 225); } set { } }
        public override Color ButtonSelectedGradientMiddle { get { return Color.FromArgb(128, 250, 114); } set { } }
        public override Color ButtonSelectedGradientMiddleEnd { get { return Color.FromArgb(128, 240, 128); } set { } }
        public override Color ButtonSelectedHighlightBorder { get { return Color.SlateGray; } set { } }

        /// <summary>
        /// Aquamarine text is this table's own; InactiveText is derived from it.
        /// </summary>
        public override Color Text { get { return Color.Aquamarine; } set { } }
        public override Color InactiveText { get { return _inactiveText; } set { } }
        public override Color HighLightText { get { return Color.Black; } set { } }

        /// <summary>
        /// The background reuses ButtonGradientBegin and ButtonGradientMiddleEnd.
        /// </summary>
        public override Color BackColorGradientBegin { get { return Color.FromArgb(182, 255, 193); } set { } }
        public override Color BackColorGradientEnd { get { return Color.FromArgb(0, 192, 0); } set { } }
    }

    /// <summary>
    /// A blue-grey theme whose colors are given as 0–1 fractions through UIColor.
    /// </summary>
    public class IPhoneColorTable : XmlControlColorTable
    {
        /// <summary>
        /// Each fraction is multiplied by 255 and truncated by the int cast, so 0.283 gives 72.165,
        /// which becomes 72. Alpha is ignored: the three-argument FromArgb always produces an
        /// opaque color. A component above 1 yields more than 255, and FromArgb then throws
        /// ArgumentException.
        /// </summary>
        private static Color UIColor(double red, double green, double blue, double alpha) => Color.FromArgb((int)(red * 255), (int)(green * 255), (int)(blue * 255));
        
        /// <summary>
        /// Always replaced by the constructor.
        /// </summary>
        readonly Color _inactiveText = Color.WhiteSmoke;

        public IPhoneColorTable()
        {
            _inactiveText = GraphicsManager.Greyscale(Text);
        }

        /// <summary>
        /// 0.483 differs from the 0.4 used by every other table.
        /// </summary>
        public override float PaintRatio { get { return 0.483f; } set { } }
        public override float PaintAngle { get { return 90; } set { } }

        /// <summary>
        /// Traced through UIColor, this is (72,81,105).
        /// </summary>
        public override Color ButtonGradientBegin { get { return UIColor(0.283, 0.32, 0.414, 1); } set { } }
        /// <summary>
        /// Traced through UIColor, this is (209,212,221): 0.834 × 255 = 212.67, truncated to 212.
        /// </summary>
        public override Color ButtonGradientEnd { get { return UIColor(0.820, 0.834, 0.870, 1); } set { } }
        public override Color ButtonGradientMiddle { get { return UIColor(0.186, 0.223, 0.326, 1); } set { } }
        /// <summary>
        /// Middle and MiddleEnd are equal, so that stretch of the normal gradient is a flat
        /// (47,56,83).
        /// </summary>
        public override Color ButtonGradientMiddleEnd { get { return UIColor(0.186, 0.223, 0.326, 1); } set { } }
        public override Color ButtonBorder { get { return Color.Gray; } set { } }

        /// <summary>
        /// Pressed and selected share the same four stops, starting from pure black, so a hovered
        /// button looks the same as a pressed one.
        /// </summary>
        public override Color ButtonPressedGradientBegin { get { return UIColor(0, 0, 0, 1); } set { } }
        public override Color ButtonPressedGradientEnd { get { return UIColor(0.656, 0.683, 0.713, 1); } set { } }
        public override Color ButtonPressedGradientMiddle { get { return UIColor(0.137, 0.155, 0.208, 1); } set { } }
        public override Color ButtonPressedGradientMiddleEnd { get { return UIColor(0.237, 0.257, 0.305, 1); } set { } }

        public override Color ButtonSelectedGradientBegin { get { return UIColor(0, 0, 0, 1); } set { } }
        public override Color ButtonSelectedGradientEnd { get { return UIColor(0.656, 0.683, 0.713, 1); } set { } }
        public override Color ButtonSelectedGradientMiddle{ get { return UIColor(0.137, 0.155, 0.208, 1); } set { } }
        public override Color ButtonSelectedGradientMiddleEnd { get { return UIColor(0.237, 0.257, 0.305, 1); } set { } }
        public override Color ButtonSelectedHighlightBorder { get { return Color.SlateGray; } set { } }

        public override Color Text { get { return Color.White; } set { } }
        public override Color InactiveText { get { return _inactiveText; } set { } }
        /// <summary>
        /// White highlight text is kept here, whereas the other four tables use black.
        /// </summary>
        public override Color HighLightText { get { return Color.White; } set { } }

        /// <summary>
        /// The background uses the same two colors as ButtonGradientBegin and ButtonGradientEnd.
        /// </summary>
        public override Color BackColorGradientBegin { get { return UIColor(0.283, 0.32, 0.414, 1); } set { } }
        public override Color BackColorGradientEnd { get { return UIColor(0.820, 0.834, 0.870, 1); } set { } }
    }

    /// <summary>
    /// An orange warning theme with black text.
    /// </summary>
    public class WarningColorTable : XmlControlColorTable
    {
        readonly Color _inactiveText = Color.Gray;

        public WarningColorTable()
        {
            _inactiveText = GraphicsManager.Greyscale(Text);
        }
        /// <summary>
        /// Same paint ratio and angle as Black, Red and Green.
        /// </summary>
        public override float PaintRatio { get { return 0.4f; } set { } }
        public override float PaintAngle { get { return 90; } set { } }

        public override Color ButtonGradientBegin { get { return Color.FromArgb(255, 202, 83); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(240, 228, 128); } set { } }
        public override Color ButtonGradientMiddle { get { return Color.FromArgb(230, 126, 31); } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(242, 132, 32); } set { } }
        public override Color ButtonBorder { get { return Color.Black; } set { } }

        public override Color ButtonPressedGradientBegin { get { return Color.FromArgb(255, 254, 228); } set { } }
        public override Color ButtonPressedGradientEnd { get { return Color.FromArgb(255, 230, 158); } set { } }
        public override Color ButtonPressedGradientMiddle { get { return Color.FromArgb(255, 232, 167); } set { } }
        public override Color ButtonPressedGradientMiddleEnd { get { return Color.FromArgb(255, 215, 103); } set { } }

        /// <summary>
        /// Selected repeats the pressed stops exactly, so hover and press look the same in this
        /// theme.
        /// </summary>
        public override Color ButtonSelectedGradientBegin { get { return Color.FromArgb(255, 254, 228); } set { } }
        public override Color ButtonSelectedGradientEnd { get { return Color.FromArgb(255, 230, 158); } set { } }
        public override Color ButtonSelectedGradientMiddle { get { return Color.FromArgb(255, 232, 167); } set { } }
        public override Color ButtonSelectedGradientMiddleEnd { get { return Color.FromArgb(255, 215, 103); } set { } }
        public override Color ButtonSelectedHighlightBorder { get { return Color.SlateGray; } set { } }

        /// <summary>
        /// Black text sets this table apart from the others, and InactiveText is derived from it.
        /// </summary>
        public override Color Text { get { return Color.Black; } set { } }
        public override Color InactiveText { get { return _inactiveText; } set { } }
        public override Color HighLightText { get { return Color.Black; } set { } }

        /// <summary>
        /// The background reuses ButtonGradientBegin and ButtonGradientMiddleEnd.
        /// </summary>
        public override Color BackColorGradientBegin { get { return Color.FromArgb(255, 202, 83); } set { } }
        public override Color BackColorGradientEnd { get { return Color.FromArgb(242, 132, 32); } set { } }
    }

    /// <summary>
    /// A mutable pair of arrays with no constructor, so both start out null until assigned.
    /// </summary>
    public class XmlControlColorBlend
    {
        /// <summary>
        /// Nothing here ties this array's length to Positions, so any caller that pairs them must
        /// keep the lengths equal.
        /// </summary>
        public Color[] Colors { get; set; }
        /// <summary>
        /// Each entry is meant to pair with the color at the same index in Colors. No range or
        /// ordering is enforced here.
        /// </summary>
        public float[] Positions { get; set; }
    }
}
