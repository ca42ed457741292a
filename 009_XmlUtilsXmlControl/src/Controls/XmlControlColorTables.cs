/*
 * Supplies the fixed colour sets for the extra visual styles: each concrete table overrides the
 * same six colours (four button gradient stops, the border and the text), and the abstract base
 * derives the remaining values from them. Drawing code reads the properties at paint time, and no
 * table holds state except the greyscale inactive-text colour that the base constructor computes
 * once. Every setter is empty, so assigning any of these properties is silently ignored; a
 * different look needs a new subclass or changed getters. Colours taken from SystemColors are read
 * again on every get and so follow the current system scheme.
 */
using System.Drawing;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl.Controls
{
    /// <summary>
    /// A ColorTableEnum további stílusainak színtáblái (GraphicsManager.GetColorTable adja őket).
    /// A lenyomott és kiválasztott színeket az alap táblától öröklik.
    /// </summary>
    public abstract class XmlControlSimpleColorTable : XmlControlColorTable
    {
        /// <summary>
        /// Computed once per instance and never updated, so for a table whose Text comes from
        /// SystemColors it keeps the text colour that was current at construction, even if the
        /// system scheme changes later while Text follows it.
        /// </summary>
        readonly Color _inactiveText;
        /// <summary>
        /// Text is virtual, so this call in the base constructor resolves to the subclass override
        /// before the subclass constructor body has run; it works here because every override
        /// returns a constant or a SystemColors value. A new subclass whose Text depends on
        /// something set in its own constructor body would pass the default value to Greyscale.
        /// </summary>
        protected XmlControlSimpleColorTable() { _inactiveText = GraphicsManager.Greyscale(Text); }
        /// <summary>
        /// Every simple table shares this ratio, and the empty setter discards assigned values, so
        /// it cannot be tuned per instance.
        /// </summary>
        public override float PaintRatio { get { return 0.4f; } set { } }
        /// <summary>
        /// The empty setter drops assignments, so callers cannot replace the derived greyscale
        /// colour.
        /// </summary>
        public override Color InactiveText { get { return _inactiveText; } set { } }
        /// <summary>
        /// The background gradient ends on the button's middle-end stop, so changing
        /// ButtonGradientMiddleEnd in a subclass also changes the background.
        /// </summary>
        public override Color BackColorGradientEnd { get { return ButtonGradientMiddleEnd; } set { } }
    }

    /// <summary>
    /// ButtonGradientMiddleEnd (250,190,150) is the darkest of the four stops, so the button
    /// darkens towards it and lightens again towards ButtonGradientEnd; the border is darker than
    /// every stop.
    /// </summary>
    public class BarackColorTable : XmlControlSimpleColorTable
    {
        public override Color ButtonGradientBegin { get { return Color.FromArgb(255, 239, 213); } set { } }
        public override Color ButtonGradientMiddle { get { return Color.FromArgb(255, 218, 185); } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(250, 190, 150); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(255, 228, 196); } set { } }
        public override Color ButtonBorder { get { return Color.FromArgb(205, 133, 63); } set { } }
        public override Color Text { get { return Color.Black; } set { } }
    }

    /// <summary>
    /// The stops darken to (0,0,205) at ButtonGradientMiddleEnd and lighten again to (30,144,255);
    /// the text is White rather than Black, which also feeds the greyscale InactiveText.
    /// </summary>
    public class BlueColorTable : XmlControlSimpleColorTable
    {
        public override Color ButtonGradientBegin { get { return Color.FromArgb(100, 149, 237); } set { } }
        public override Color ButtonGradientMiddle { get { return Color.FromArgb(65, 105, 225); } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(0, 0, 205); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(30, 144, 255); } set { } }
        public override Color ButtonBorder { get { return Color.Navy; } set { } }
        public override Color Text { get { return Color.White; } set { } }
    }

    /// <summary>
    /// Unlike most tables this one darkens monotonically, from White through 210 and 170 to 120
    /// grey, so ButtonGradientEnd is the darkest stop while the background gradient still ends at
    /// the 170 grey of ButtonGradientMiddleEnd.
    /// </summary>
    public class GradientColorTable : XmlControlSimpleColorTable
    {
        public override Color ButtonGradientBegin { get { return Color.White; } set { } }
        public override Color ButtonGradientMiddle { get { return Color.FromArgb(210, 210, 210); } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(170, 170, 170); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(120, 120, 120); } set { } }
        public override Color ButtonBorder { get { return Color.DimGray; } set { } }
        public override Color Text { get { return Color.Black; } set { } }
    }

    /// <summary>
    /// A rendszer színeiből, zöld kiemeléssel
    /// </summary>
    public class GreenSysColorsColorTable : XmlControlSimpleColorTable
    {
        /// <summary>
        /// The first two stops and the text follow the system scheme, while the last two stops and
        /// the border are fixed, so the green part does not change with the theme.
        /// </summary>
        public override Color ButtonGradientBegin { get { return SystemColors.ControlLightLight; } set { } }
        public override Color ButtonGradientMiddle { get { return SystemColors.Control; } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(144, 238, 144); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(60, 179, 113); } set { } }
        public override Color ButtonBorder { get { return Color.SeaGreen; } set { } }
        public override Color Text { get { return SystemColors.ControlText; } set { } }
    }

    /// <summary>
    /// All stops stay high in every channel; ButtonGradientMiddleEnd (176,224,230) is the darkest,
    /// and the text is the fixed MidnightBlue instead of Black.
    /// </summary>
    public class IceColorTable : XmlControlSimpleColorTable
    {
        public override Color ButtonGradientBegin { get { return Color.FromArgb(240, 255, 255); } set { } }
        public override Color ButtonGradientMiddle { get { return Color.FromArgb(224, 246, 255); } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(176, 224, 230); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(200, 236, 245); } set { } }
        public override Color ButtonBorder { get { return Color.SteelBlue; } set { } }
        public override Color Text { get { return Color.MidnightBlue; } set { } }
    }

    /// <summary>
    /// ButtonGradientMiddleEnd (50,205,50) is the strongest stop, with lighter greens before and
    /// after it, a DarkGreen border and black text.
    /// </summary>
    public class KicsiAColorTable : XmlControlSimpleColorTable
    {
        public override Color ButtonGradientBegin { get { return Color.FromArgb(220, 255, 220); } set { } }
        public override Color ButtonGradientMiddle { get { return Color.FromArgb(152, 251, 152); } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(50, 205, 50); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(144, 238, 144); } set { } }
        public override Color ButtonBorder { get { return Color.DarkGreen; } set { } }
        public override Color Text { get { return Color.Black; } set { } }
    }

    /// <summary>
    /// Lapos: a gradiens minden pontja azonos szürke
    /// </summary>
    public class MediumIsFlatColorTable : XmlControlSimpleColorTable
    {
        /// <summary>
        /// Because the base also uses ButtonGradientMiddleEnd as BackColorGradientEnd, the
        /// background ends on this same 192 grey, so only the Gray border stands out from the fill.
        /// </summary>
        public override Color ButtonGradientBegin { get { return Color.FromArgb(192, 192, 192); } set { } }
        public override Color ButtonGradientMiddle { get { return Color.FromArgb(192, 192, 192); } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(192, 192, 192); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(192, 192, 192); } set { } }
        public override Color ButtonBorder { get { return Color.Gray; } set { } }
        public override Color Text { get { return Color.Black; } set { } }
    }

    /// <summary>
    /// The two lower stops (128,128,0) and (107,142,35) are much darker than the first two, and the
    /// text is White.
    /// </summary>
    public class OliveGreenColorTable : XmlControlSimpleColorTable
    {
        public override Color ButtonGradientBegin { get { return Color.FromArgb(224, 232, 192); } set { } }
        public override Color ButtonGradientMiddle { get { return Color.FromArgb(180, 196, 130); } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(128, 128, 0); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(107, 142, 35); } set { } }
        public override Color ButtonBorder { get { return Color.DarkOliveGreen; } set { } }
        public override Color Text { get { return Color.White; } set { } }
    }

    /// <summary>
    /// ButtonGradientMiddleEnd (245,124,0) is the most saturated stop, and the border (230,81,0) is
    /// darker than any stop.
    /// </summary>
    public class OrangeGlassyColorTable : XmlControlSimpleColorTable
    {
        public override Color ButtonGradientBegin { get { return Color.FromArgb(255, 224, 178); } set { } }
        public override Color ButtonGradientMiddle { get { return Color.FromArgb(255, 183, 77); } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(245, 124, 0); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(255, 167, 38); } set { } }
        public override Color ButtonBorder { get { return Color.FromArgb(230, 81, 0); } set { } }
        public override Color Text { get { return Color.Black; } set { } }
    }

    /// <summary>
    /// A rendszer színei
    /// </summary>
    public class SystemColorTable : XmlControlSimpleColorTable
    {
        /// <summary>
        /// Every colour is read from SystemColors on each get, running from ControlLightLight down
        /// to ControlDark with ControlDarkDark for the border, so only InactiveText stays frozen at
        /// construction.
        /// </summary>
        public override Color ButtonGradientBegin { get { return SystemColors.ControlLightLight; } set { } }
        public override Color ButtonGradientMiddle { get { return SystemColors.ControlLight; } set { } }
        public override Color ButtonGradientMiddleEnd { get { return SystemColors.Control; } set { } }
        public override Color ButtonGradientEnd { get { return SystemColors.ControlDark; } set { } }
        public override Color ButtonBorder { get { return SystemColors.ControlDarkDark; } set { } }
        public override Color Text { get { return SystemColors.ControlText; } set { } }
    }

    /// <summary>
    /// Four close greys stepping down by 7, 14 and 14 per channel (242, 235, 221, 207), with a
    /// darker (112,112,112) border.
    /// </summary>
    public class VistaColorTable : XmlControlSimpleColorTable
    {
        public override Color ButtonGradientBegin { get { return Color.FromArgb(242, 242, 242); } set { } }
        public override Color ButtonGradientMiddle { get { return Color.FromArgb(235, 235, 235); } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(221, 221, 221); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(207, 207, 207); } set { } }
        public override Color ButtonBorder { get { return Color.FromArgb(112, 112, 112); } set { } }
        public override Color Text { get { return Color.Black; } set { } }
    }

    /// <summary>
    /// Named colours from White down to LightGray, with a Gray border and black text.
    /// </summary>
    public class WhiteGrayColorTable : XmlControlSimpleColorTable
    {
        public override Color ButtonGradientBegin { get { return Color.White; } set { } }
        public override Color ButtonGradientMiddle { get { return Color.WhiteSmoke; } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.Gainsboro; } set { } }
        public override Color ButtonGradientEnd { get { return Color.LightGray; } set { } }
        public override Color ButtonBorder { get { return Color.Gray; } set { } }
        public override Color Text { get { return Color.Black; } set { } }
    }

    /// <summary>
    /// ButtonGradientMiddleEnd (200,208,222) is the darkest stop and ButtonGradientEnd lightens
    /// again; the text is a fixed dark colour rather than Black.
    /// </summary>
    public class XSmoothColorTable : XmlControlSimpleColorTable
    {
        public override Color ButtonGradientBegin { get { return Color.FromArgb(250, 250, 252); } set { } }
        public override Color ButtonGradientMiddle { get { return Color.FromArgb(228, 232, 240); } set { } }
        public override Color ButtonGradientMiddleEnd { get { return Color.FromArgb(200, 208, 222); } set { } }
        public override Color ButtonGradientEnd { get { return Color.FromArgb(218, 224, 234); } set { } }
        public override Color ButtonBorder { get { return Color.FromArgb(130, 140, 160); } set { } }
        public override Color Text { get { return Color.FromArgb(30, 30, 60); } set { } }
    }
}
