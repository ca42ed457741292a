#if CF2
using System.Xml.XPath;
#endif
using XmlUtils.XmlControl;
using XmlUtils.Logging;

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

    public enum LogMode
    {
        NORMAL,
        LOG_MEMORY_USAGE_TOO
    }
}
