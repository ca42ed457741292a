using System.Windows.Forms;
using System.Drawing;
using XmlUtils.XmlControl;
namespace XmlUtils.XmlControl.Controls
{
  /// <summary>
  /// Eventi generati dal ridimensionameto del controllo
  /// </summary>
  public class XmlControlResizeEventArgs : XmlControlEventArgs
  {
    /// <summary>
    /// Casting zero selects the first member of each enum, so a new instance reports
    /// FormWindowState.Normal and ScreenAngleTypeEnum.ANGLE0 until set.
    /// </summary>
    FormWindowState _ws = 0;
    ScreenAngleTypeEnum _sa = 0;
    Size _s = Size.Empty;

    public XmlControlResizeEventArgs(): base() { }

    public System.Drawing.Size Size
    {
      get { return _s; }
      set { _s = value; }
    }

    /// <summary>
    /// Angolo di rotazione dello schermo
    /// </summary>
    public ScreenAngleTypeEnum ScreenAngle
    {
      get { return _sa; }
      set { _sa = value; }
    }

    /// <summary>
    /// Stato finestra principale 
    /// </summary>
    public FormWindowState WindowState
    {
      get { return _ws; }
      set { _ws = value; }
    }
  }
}
