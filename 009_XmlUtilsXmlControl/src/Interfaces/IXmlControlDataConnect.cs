using System.Xml;

namespace XmlUtils.XmlControl.Interfaces
{
  /// <summary>
  /// Any manager must also implement IXmlDataConnect, so XmlDataConnect and XmlViewName are part of
  /// this contract.
  /// </summary>
  public interface IXmlControlManager : IXmlDataConnect
  {
    bool XmlTreatment { get; set; } // Gestione nodi xml
    string Name { get; set; } // Nome xml node

    bool ReadValue(XmlNode node);                                          // Preleva il valore da xmlnode
    bool WriteValue(XmlDocument doc, XmlNode node, string xpath);          // Scrive il nuovo valore
    bool DeleteValue(XmlDocument doc, XmlNode node, string xpath, string name); // Prima di cancellare un controllo verifica che nn ci sia un controllo collegato
  }

  public interface IXmlDataConnect
  {
    bool XmlDataConnect { get; set;}
    string XmlViewName { get; set;}
  }
}
