namespace XmlUtils.XmlControl.Drawing.Imaging
{
  /// <summary>
  /// Formati pixel delle immagini
  /// </summary>
  public enum PixelFormat
  {
    /// <summary>
    /// Values equal those of the matching System.Drawing.Imaging.PixelFormat members, so a cast
    /// converts between the two.
    /// </summary>
    Format16bppRgb555 = 135173,
    Format16bppRgb565 = 135174,
    Format24bppRgb = 137224
  }
}
