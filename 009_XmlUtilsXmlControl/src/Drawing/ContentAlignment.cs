/*
 * Nine content positions as powers of two, with each row (top, middle, bottom) in its own four-bit
 * group.
 */
namespace XmlUtils.XmlControl.Drawing
{
  /// <summary>
  /// Allineamento del contenuto
  /// </summary>
  public enum ContentAlignment
  {
    TopLeft = 1,
    TopCenter = 2,
    TopRight = 4,
    MiddleLeft = 16,
    MiddleCenter = 32,
    MiddleRight = 64,
    BottomLeft = 256,
    BottomCenter = 512,
    BottomRight = 1024
  }
}
