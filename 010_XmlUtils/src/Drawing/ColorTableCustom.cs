/*
 * Provides a colour table for the professional tool-strip renderer: light neutral greys for
 * toolbars, menus, the status bar and image margins, with warm orange for selected and pressed
 * items. Each overridden property returns a fixed RGB colour. Members not overridden come from the
 * base table.
 */
using System.Drawing;
using System.Windows.Forms;

namespace XmlUtils.Drawing
{
    /// <summary>
    /// Saját színséma: semleges szürke toolbár és státuszbár, narancs kijelölés.
    /// </summary>
    public class ColorTableCustom : ProfessionalColorTable
    {
        public ColorTableCustom()
        {
            // With system colours off, the members this class does not override follow the
            // visual-style palette instead of SystemColors.
            UseSystemColors = false;
        }

        /// <summary>
        /// The toolbar gradient darkens from top to bottom: 250 to 235 to 215 on each channel.
        /// </summary>
        public override Color ToolStripGradientBegin { get { return Color.FromArgb(250, 250, 250); } }
        public override Color ToolStripGradientMiddle { get { return Color.FromArgb(235, 235, 235); } }
        public override Color ToolStripGradientEnd { get { return Color.FromArgb(215, 215, 215); } }
        public override Color ToolStripBorder { get { return Color.FromArgb(170, 170, 170); } }
        public override Color ToolStripDropDownBackground { get { return Color.FromArgb(250, 250, 250); } }
        /// <summary>
        /// The status bar uses a two-stop gradient, 245 down to 215, close to the toolbar's ends so
        /// both bars look alike.
        /// </summary>
        public override Color StatusStripGradientBegin { get { return Color.FromArgb(245, 245, 245); } }
        public override Color StatusStripGradientEnd { get { return Color.FromArgb(215, 215, 215); } }
        public override Color MenuBorder { get { return Color.FromArgb(150, 150, 150); } }
        /// <summary>
        /// The menu item border and ButtonSelectedBorder share the orange (230,140,50), so hovered
        /// menu items and buttons get the same frame.
        /// </summary>
        public override Color MenuItemBorder { get { return Color.FromArgb(230, 140, 50); } }
        public override Color MenuItemSelected { get { return Color.FromArgb(255, 230, 180); } }
        public override Color ImageMarginGradientBegin { get { return Color.FromArgb(245, 245, 245); } }
        public override Color ImageMarginGradientMiddle { get { return Color.FromArgb(235, 235, 235); } }
        public override Color ImageMarginGradientEnd { get { return Color.FromArgb(225, 225, 225); } }
        public override Color ButtonSelectedBorder { get { return Color.FromArgb(230, 140, 50); } }
        /// <summary>
        /// The selected-button gradient darkens from pale (255,245,210) to (255,215,140). Its
        /// middle matches MenuItemSelected.
        /// </summary>
        public override Color ButtonSelectedGradientBegin { get { return Color.FromArgb(255, 245, 210); } }
        public override Color ButtonSelectedGradientMiddle { get { return Color.FromArgb(255, 230, 180); } }
        public override Color ButtonSelectedGradientEnd { get { return Color.FromArgb(255, 215, 140); } }
        /// <summary>
        /// The pressed gradient is a stronger orange than the selected one, and it also darkens
        /// toward the end, so a press is visibly deeper than a hover.
        /// </summary>
        public override Color ButtonPressedGradientBegin { get { return Color.FromArgb(250, 190, 100); } }
        public override Color ButtonPressedGradientMiddle { get { return Color.FromArgb(245, 170, 80); } }
        public override Color ButtonPressedGradientEnd { get { return Color.FromArgb(240, 150, 60); } }
        public override Color SeparatorDark { get { return Color.FromArgb(170, 170, 170); } }
        /// <summary>
        /// The white light line pairs with the grey dark line to draw the separator's two-tone
        /// edge.
        /// </summary>
        public override Color SeparatorLight { get { return Color.White; } }
    }
}
