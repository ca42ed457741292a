using System;
using System.Windows.Forms;

namespace XmlUtils.XmlControl.Interfaces
{
  /// <summary>
  /// Definisce comportamento tipico di finestra e di nostri controlli
  /// </summary>
  public interface IXmlDesignControl
  {
    /// <summary>
    /// In debug mode
    /// </summary>
    bool DesignMode { get;} 

    /// <summary>
    /// Disposed control
    /// </summary>
    bool IsDisposed { get;} 

    /// <summary>
    /// Title finestra
    /// </summary>
    string Title { get; set;} 

    /// <summary>
    /// Abilita visualizzazione debug in fase di programmazione
    /// </summary>
    bool Debug { get; set;}

    /// <summary>
    /// Has the same shape as Control.Handle and Control.IsDisposed, so a Control subclass already
    /// provides these two without extra code.
    /// </summary>
    System.IntPtr Handle { get;}
  }
}
