#if CF2
using System.Xml.XPath;
#endif
using XmlUtils.XmlControl;

namespace XmlUtils.XmlControl.Utils
{
    public enum LogLevel
    {
        DEBUG,
        INFO,
        WARN,
        ERROR,
        FATAL
    }
}
