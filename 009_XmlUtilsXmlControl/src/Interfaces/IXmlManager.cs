/*
 * Open/close contract in which Open reports success as a bool.
 */
using System.Windows.Forms;
using XmlUtils.XmlControl;

namespace XmlUtils.XmlControl.Interfaces
{
    public interface IXmlManager
    {
        bool Open();
        void Close();
    }
}
