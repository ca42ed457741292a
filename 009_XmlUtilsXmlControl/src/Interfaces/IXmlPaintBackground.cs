using System.Drawing;
using System.Windows.Forms;

namespace XmlUtils.XmlControl.Interfaces
{
  /// <summary>
  /// Stile di predisposizione per la gestione grafica del programma
  /// </summary>
  public interface IXmlPaintBackground
  {
    /// <summary>
    /// Read-only view of what background painting needs; a Control already supplies Bounds, Size
    /// and Parent.
    /// </summary>
    bool BackgroundTransparent { get;} 
    bool DesignMode { get;} 
    bool Graphical { get;} 
    bool GradientShow { get;} 
    Rectangle Bounds { get;} 
    Size Size { get;} 
    Control Parent { get;} 
    BorderStyle BorderStyle { get;} 
    Color BorderColor { get;}
  }
}
