using System.Windows.Forms;
#if CF2
using System.Xml.XPath;
#else
using System.Xml.XPath;
#endif

namespace XmlUtils.XmlControl.Utils
{
    public enum ErrorTypeEnum
    {
        MSG_ERR_INVALID_PARAM = 100020,
        MSG_ERR_INVALID_OBJECTS = 100021,
        MSG_ERR_INVALID_SELECT = 100022,
        MSG_ERR_READPARAMETER = 100023,
        MSG_ERR_NOT_SELECTITEM = 100201,
        MSG_ERR_NOT_MANAGER = 100202,
    }
}
