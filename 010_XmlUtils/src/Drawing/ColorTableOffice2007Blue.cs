/*
 * Provides a blue colour table for the professional tool-strip renderer. Toolbars and the status
 * bar use pale-to-mid blue gradients, and selected and pressed items use yellow-orange. Each
 * property returns a fixed RGB colour. Members not overridden come from the base table.
 */
using System.Drawing;
using System.Windows.Forms;

namespace XmlUtils.Drawing
{
    /// <summary>
    /// Office 2007 kék színséma.
    /// </summary>
    public class ColorTableOffice2007Blue : ProfessionalColorTable
    {
        public ColorTableOffice2007Blue()
        {
            // Turns system colours off, so that members not overridden here use the visual-style
            // palette rather than SystemColors.
            UseSystemColors = false;
        }

        /// <summary>
        /// The toolbar gradient runs from pale blue (227,239,255) to a deeper blue (177,211,255).
        /// The status bar, two lines below, starts from the same colour.
        /// </summary>
        public override Color ToolStripGradientBegin { get { return Color.FromArgb(227, 239, 255); } }
        public override Color ToolStripGradientMiddle { get { return Color.FromArgb(218, 234, 255); } }
        public override Color ToolStripGradientEnd { get { return Color.FromArgb(177, 211, 255); } }
        public override Color ToolStripBorder { get { return Color.FromArgb(111, 157, 217); } }
        public override Color ToolStripDropDownBackground { get { return Color.FromArgb(246, 246, 246); } }
        public override Color StatusStripGradientBegin { get { return Color.FromArgb(227, 239, 255); } }
        public override Color StatusStripGradientEnd { get { return Color.FromArgb(173, 209, 255); } }
        public override Color MenuBorder { get { return Color.FromArgb(101, 147, 207); } }
        /// <summary>
        /// MenuItemBorder and ButtonSelectedBorder both use (255,189,105). MenuItemSelected equals
        /// ButtonSelectedGradientMiddle, so menus and buttons highlight alike.
        /// </summary>
        public override Color MenuItemBorder { get { return Color.FromArgb(255, 189, 105); } }
        public override Color MenuItemSelected { get { return Color.FromArgb(255, 231, 162); } }
        /// <summary>
        /// All three image-margin stops are the same (233,238,238), so the margin looks flat rather
        /// than shaded.
        /// </summary>
        public override Color ImageMarginGradientBegin { get { return Color.FromArgb(233, 238, 238); } }
        public override Color ImageMarginGradientMiddle { get { return Color.FromArgb(233, 238, 238); } }
        public override Color ImageMarginGradientEnd { get { return Color.FromArgb(233, 238, 238); } }
        public override Color ButtonSelectedBorder { get { return Color.FromArgb(255, 189, 105); } }
        public override Color ButtonSelectedGradientBegin { get { return Color.FromArgb(255, 245, 204); } }
        public override Color ButtonSelectedGradientMiddle { get { return Color.FromArgb(255, 231, 162); } }
        public override Color ButtonSelectedGradientEnd { get { return Color.FromArgb(255, 216, 107); } }
        /// <summary>
        /// The pressed gradient gets lighter toward the end, from (252,151,61) to (255,184,94).
        /// This is the reverse of the selected gradient, which darkens.
        /// </summary>
        public override Color ButtonPressedGradientBegin { get { return Color.FromArgb(252, 151, 61); } }
        public override Color ButtonPressedGradientMiddle { get { return Color.FromArgb(252, 168, 78); } }
        public override Color ButtonPressedGradientEnd { get { return Color.FromArgb(255, 184, 94); } }
        /// <summary>
        /// The dark separator line is a light blue, paired with white as SeparatorLight.
        /// </summary>
        public override Color SeparatorDark { get { return Color.FromArgb(154, 198, 255); } }
        public override Color SeparatorLight { get { return Color.White; } }
    }
}
