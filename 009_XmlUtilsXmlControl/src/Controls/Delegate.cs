/*
 * Declares the callback signatures used by the controls: one owner-draw callback and a set of
 * (sender, args) event handlers, each paired with its own XmlControl or XmlKeyboard event-args
 * type.
 */
using System.Drawing;

namespace XmlUtils.XmlControl.Controls
{
  /// <summary>
  /// Owner-draw callback: receives the Graphics to paint on, the item object and its index in the
  /// list, the x/y origin to draw at, and whether that item is drawn as selected.
  /// </summary>
  public delegate void XmlControlDrawItemHandler(Graphics gs, object obj, int index, int x, int y, bool selected);
  public delegate void XmlControlCaptureChangedEventHandler(object sender, XmlControlCaptureChangedEventArgs e);
  public delegate void XmlControlTextEventHandler(object sender, XmlControlTextEventArgs e);
  public delegate void XmlControlEventHandler(object sender, XmlControlEventArgs e);
  public delegate void XmlControlResizeEventHandler(object sender, XmlControlResizeEventArgs e);
  public delegate void XmlControlTextColorEventHandler(object sender, XmlControlTextColorEventArgs e);
  public delegate void XmlControlBackgroundEventHandler(object sender, XmlControlBackgroundEventArgs e);
  public delegate void XmlControlBorderEventHandler(object sender, XmlControlBorderEventArgs e);
  public delegate void XmlControlGradientEventHandler(object sender, XmlControlGradientEventArgs e);
  public delegate void XmlKeyboardButtonEventHandler(object sender, XmlKeyboardButtonEventArgs e);
  public delegate void XmlControlReturnEventHandler(object sender, XmlControlReturnEventArgs e);
  public delegate void XmlControlMenuItemEventHandler(object sender, XmlControlMenuItemEventArgs e);
}
