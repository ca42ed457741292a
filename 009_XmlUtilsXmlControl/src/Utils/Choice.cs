/*
 * Each helper picks a value by taking the second argument when it is non-empty or non-null, then
 * the default, then a fixed fallback.
 */
using System.Drawing;

namespace XmlUtils.XmlControl.Utils
{
  public sealed class Choice
  {
    public static Point Located(Point df, Point p)
    {
      Point nl = df;
      if (!p.IsEmpty)
        nl = p;
      if (nl.IsEmpty)
        nl = new Point(0, 0);
      return nl;
    }
    /// <summary>
    /// When dif is set and ds is non-empty, ds is added to the chosen size: df=(10,10), s empty,
    /// ds=(5,5) gives (15,15).
    /// </summary>
    public static Size Sized(Size df, Size s, bool dif, Size ds)
    {
      Size nsz = df;
      if (!s.IsEmpty)
        nsz = s;
      if (nsz.IsEmpty)
      {
        // The 20x20 fallback never gets the ds offset.
        nsz = new Size(20, 20);
        dif = false;
      }
      else
        if (dif && !ds.IsEmpty)
          nsz = new Size(ds.Width + nsz.Width, ds.Height + nsz.Height);
      return nsz;
    }
    public static Size Sized(Size df, Size s)
    {
      return Sized(df, s, false, Size.Empty);
    }
    public static Font Fonted(Font df, Font f)
    {
      Font ff = df;
      if (f != null)
        ff = f;
      if (ff == null)
        ff = new Font("Tahoma", 10, FontStyle.Regular);
      return ff;
    }
  }
}
