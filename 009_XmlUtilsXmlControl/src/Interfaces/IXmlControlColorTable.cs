/*
 * Declares two contracts. The first selects a ColorTableEnum palette and a visual mode. The second
 * supplies the gradient and border colors for normal, pressed and selected buttons, the text and
 * background colors, and the ratio and angle used when painting.
 */
using System.Drawing;

namespace XmlUtils.XmlControl.Interfaces
{
    public interface IXmlColorStyle
    {
        ColorTableEnum VisualStyle { get; set; }
        XmlControlVisualModeEnum VisualMode { get; set; }
    }

    public interface IXmlColorTable
    {
        float PaintRatio { get; set; }
        float PaintAngle { get; set; }
        Color ButtonGradientBegin { get; set; }
        Color ButtonGradientEnd { get; set; }
        Color ButtonGradientMiddle { get; set; }
        Color ButtonGradientMiddleEnd { get; set; }
        Color ButtonBorder { get; set; }
        Color ButtonPressedGradientBegin { get; set; }
        Color ButtonPressedGradientEnd { get; set; }
        Color ButtonPressedGradientMiddle { get; set; }
        Color ButtonPressedGradientMiddleEnd { get; set; }
        Color ButtonSelectedGradientBegin { get; set; }
        Color ButtonSelectedGradientEnd { get; set; }
        Color ButtonSelectedGradientMiddle { get; set; }
        Color ButtonSelectedGradientMiddleEnd { get; set; }
        Color ButtonSelectedHighlightBorder { get; set; }
        Color Text { get; set; }
        Color InactiveText { get; set; }
        Color HighLightText { get; set; }
        Color BackColorGradientBegin { get; set; }
        Color BackColorGradientEnd { get; set; }

    }
}
