using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using XmlUtils.XmlControl.Interfaces;

namespace XmlUtils.XmlControl.Utils
{
  public class FontManager : IXmlManager
  {
    private const int MAX = 100000;
    /// <summary>
    /// The shared instance is created on first use of the type, and its Graphics is created later
    /// by CheckGraphics.
    /// </summary>
    private static FontManager _instance = new FontManager();
    private Graphics _g;
    private Hashtable _fonts;
    private Form _f;

    /// <summary>
    /// Instance of FontManager
    /// </summary>
    public static FontManager Instance
    {
      get { return _instance; }
    }
    /// <summary>
    /// Constructor  
    /// </summary>
    public FontManager()
    {
      Open();
    }
    /// <summary>
    /// Destructor 
    /// </summary>
    ~FontManager()
    {
      // The finalizer releases the cached fonts and the Graphics through Close.
      Close();
    }
    /// <summary>
    /// Overrided from IXmlManager
    /// </summary>
    /// <returns></returns>
    public bool Open()
    {
      _fonts = new Hashtable();
      return true;
    }
    /// <summary>
    /// Overrided from IXmlManager
    /// </summary>
    public void Close()
    {
      if (_fonts != null)
      {
        // Fonts returned by GetFont belong to this cache and are disposed here, so callers must
        // not dispose them.
        foreach (Font f in _fonts.Values)
          f.Dispose();
        _fonts.Clear();
      }
      if (_g != null)
        _g.Dispose();
    }
    private bool GetParentForm(Control control)
    {
      _f = null;
      if (control.Parent == null)
        return false;
      try
      {
        try
        {
          // If the parent is not a Form, the cast throws and the search moves one level up. False
          // means the chain holds no Form.
          _f = (Form)control.Parent;
        }
        catch
        {
          return GetParentForm(control.Parent);
        }
        return true;
      }
      catch
      {
        return false;
      }
    }
    private void CheckGraphics(Control control)
    {
      if (_g != null)
      {
        try
        {
          // This probes the cached Graphics. If the probe fails, the Graphics is dropped, and a
          // new one is only created on the next call.
          _g.MeasureString("X", control.Font);
        }
        catch (ObjectDisposedException)
        {
          _g = null;
        }
        catch (System.Exception)
        {
          if (_g != null)
          {
            _g.Dispose();
            _g = null;
          }
        }
      }
      else
        // _g is null, create it
        if (_g == null)
        {
          if (control.Parent != null)
          {
            // The enclosing form's Graphics is preferred, with the control's own as the fallback.
            if (GetParentForm(control))
              _g = _f.CreateGraphics();
            else
              _g = control.CreateGraphics();
          }
          else
            _g = control.CreateGraphics();
        }
    }

    /// <summary>
    /// Get Font instance
    /// </summary>
    /// <param name="family"></param>
    /// <param name="size"></param>
    /// <param name="style"></param>
    /// <returns></returns>
    public Font GetFont(string family, float size, FontStyle style)
    {
      // The cache key is family, size and style joined together. For example, Tahoma, 8, Regular
      // gives "Tahoma80".
      string f = family + size.ToString() + ((int)style).ToString();
      if (_fonts.Contains(f))
        return (Font)_fonts[f];
      Font n = new Font(family, size, style);
      _fonts.Add(f, n);
      return n;
    }
    /// <summary>
    /// Measure size of one character
    /// </summary>
    /// <param name="f">Font object</param>
    /// <returns>Size</returns>
    public SizeF OneChar(Font f)
    {
      if (_g != null)
        return _g.MeasureString("X", f);
      // Until a Graphics exists, this returns 1 x 1.
      return new SizeF(1, 1);
    }
    /// <summary>
    /// Set maximum size font
    /// </summary>
    /// <param name="control">Control object</param>
    public void SetMaximumSizeFont(Control control)
    {
      SetMaximumSizeFont(control, control.Text);
    }
    /// <summary>
    /// Set maximum size font
    /// </summary>
    /// <param name="control">Control object</param>
    /// <param name="text">Base text</param>
    public void SetMaximumSizeFont(Control control, string text)
    {
      CheckGraphics(control);
      if (_g == null)
        return;
      Font nf = control.Font;
      if (text.Length > 0)
      {
        // There is no break, so every size from 4 to 30 is tried and the largest that fits wins.
        // If none fits, or the text is empty, the control keeps its current font.
        for (int n = 4; n <= 30; n++)
        {
          if (IsFontFit(text, "Tahoma", n, FontStyle.Regular, control.ClientSize))
            nf = GetFont("Tahoma", n, FontStyle.Regular);
        }
      }
      control.Font = nf;
    }
    /// <summary>
    /// Measure maximum size of font that fit to size
    /// </summary>
    /// <param name="text">Text</param>
    /// <param name="size">Size</param>
    /// <returns>Font object</returns>
    public Font MaximumSizeFont(string text, Size size)
    {
      Font nf = new Font("Tahoma", 8.0f, FontStyle.Regular);
      // The loop stops at the first size that does not fit. If even size 4 fails, a new uncached
      // Tahoma 8 is returned.
      for (int n = 4; n <= 30; n++)
      {
        if (!IsFontFit(text, "Tahoma", n, FontStyle.Regular, size))
          break;
        nf = GetFont("Tahoma", n, FontStyle.Regular);
      }
      return nf;
    }
    /// <summary>
    /// Parse text
    /// </summary>
    /// <param name="s">Text</param>
    /// <param name="f">Font object</param>
    /// <param name="w">Width</param>
    /// <returns></returns>
    public string ParseText(string s, Font f, int w)
    {
      return StringManager.ParseText(s, _g, f, w);
    }
    /// <summary>
    /// Parse text
    /// </summary>
    /// <param name="s">Text</param>
    /// <param name="w">Width</param>
    /// <returns></returns>
    public string ParseText(string s, int w)
    {
      return StringManager.ParseText(s, _g, GetFont("Tahoma", 8, FontStyle.Regular), w);
    }
    /// <summary>
    /// TRUE is font is size fit
    /// </summary>
    /// <param name="text">Text</param>
    /// <param name="family">Font name</param>
    /// <param name="fsize">Size of font</param>
    /// <param name="style">Style of font</param>
    /// <param name="size">Size</param>
    /// <returns></returns>
    private bool IsFontFit(string text, string family, float fsize, FontStyle style, Size size)
    {
      try
      {
        SizeF s = _g.MeasureString(text, GetFont(family, fsize, style));
        // This keeps a 2-pixel margin both ways, and any measuring error counts as not fitting.
        return (s.Height < size.Height - 2 && s.Width < size.Width - 2);
      }
      catch
      {
        return false;
      }
    }
    /// <summary>
    /// Static method for conversion Arabic to Roman numbers
    /// </summary>
    /// <param name="value">Arabic number</param>
    /// <returns>Roman number</returns>
    public static string ArabicNumberToRoman(int value)
    {
      if (value > MAX)
        throw new ArgumentOutOfRangeException("value");
      // Each row is the digit minus one, and the columns are thousands, hundreds, tens and units.
      string[,] roman =
          {
                      {"M",   "C",    "X",    "I"},
                      {"MM",  "CC",   "XX",   "II"},
                      {"MMM", "CCC",  "XXX",  "III"},
                      {null,  "CD",   "XL",   "IV"},
                      {null,  "D",    "L",    "V"},
                      {null,  "DC",   "LX",   "VI"},
                      {null,  "DCC",  "LXX",  "VII"},
                      {null,  "DCCC", "LXXX", "VIII"},
                      {null,  "CM",   "XC",   "IX"}
                  };

      System.Text.StringBuilder result = new System.Text.StringBuilder(15);
      // For example, 1994 gives M, CM, XC and IV, so "MCMXCIV". A zero digit appends nothing, so 0
      // gives an empty string.
      for (int n = 0; n < 4; n++)
      {
        int @base = (int)System.Math.Pow(10, 3 - n);
        int digit = value / @base;
        value = value - (digit * @base);
        if (digit > 0)
          result.Append(n == 0 ? new string('M', digit) : roman[digit - 1, n]);
      }
      return result.ToString();
    }
  }
}
