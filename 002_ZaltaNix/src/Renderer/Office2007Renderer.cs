using System.Windows.Forms;

namespace ZaltaNix.Renderer
{
    /// <summary>
    /// Office 2007 kék színvilágú ToolStrip rajzoló (a színtábla az XmlUtils-é).
    /// </summary>
    public class Office2007Renderer : ToolStripProfessionalRenderer
    {
        public Office2007Renderer() : base(new XmlUtils.Drawing.ColorTableOffice2007Blue())
        {
            RoundedEdges = false;
        }
    }
}
