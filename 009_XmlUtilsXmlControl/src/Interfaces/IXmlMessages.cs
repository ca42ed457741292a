/*
 * Shows a message built from an exception, plain text or an ErrorTypeEnum code, and returns the
 * resulting DialogResult.
 */
using System;
using System.Windows.Forms;

namespace XmlUtils.XmlControl.Interfaces
{
  public interface IXmlMessages
  {
      DialogResult Msg(Exception ex, bool dg, string subtitle);
      DialogResult Msg(string s, bool dg, string subtitle);
      DialogResult Msg(XmlUtils.XmlControl.Utils.ErrorTypeEnum id, bool dg, string subtitle);
  }
}
