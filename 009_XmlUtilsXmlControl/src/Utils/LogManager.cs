/*
 * Sends log text to a file through System.Diagnostics.Trace via one shared instance. Open creates
 * a Log folder under PathManager.CurrentPath and the file if missing, wraps it in a
 * FileStreamWithBackup, and registers a listener that prefixes each written line with the local
 * time. The Log overloads write with Trace.WriteLine, using the level name as category, and in
 * LOG_MEMORY_USAGE_TOO mode Log(string) adds tick count and memory figures. LogMeasureStart and
 * LogMeasureEnd share one start tick to report elapsed milliseconds. Text logged before Open
 * reaches only the listeners Trace already has.
 */
using System.IO;
using System.Diagnostics;
using XmlUtils.XmlControl.Interfaces;

namespace XmlUtils.XmlControl.Utils
{
    public enum LogMode
    {
        NORMAL,
        LOG_MEMORY_USAGE_TOO
    }
    public sealed class LogManager : IXmlManager
    {
        /// <summary>
        /// Created by the static initializer, so every caller of Instance shares one logger and its
        /// mode.
        /// </summary>
        private static LogManager _instance = new LogManager();
        private FileStreamWithBackup _logger;
        private TextWriterTraceListenerWithTime _listener;
        private string _path = "";
        private LogMode _logmode;
        private LogManager() { }
        public static LogManager Instance { get { return _instance; } }
        public bool Open() { return Open("log.txt", LogMode.NORMAL); }
        public bool Open(string filename) { return Open(filename, LogMode.NORMAL); }
        public bool Open(string filename, LogMode logmode)
        {
            try
            {
                // The folder and file paths are joined with backslash separators.
                _path = PathManager.CurrentPath + "\\Log";
                if (!Directory.Exists(_path))
                {
                    Directory.CreateDirectory(_path);
                }
                _path = _path + "\\" + filename;
                if (!File.Exists(_path))
                {
                    // Creates an empty file when none exists and closes the handle at once, so
                    // FileStreamWithBackup opens an existing path.
                    using (FileStream fs = File.Create(_path)) fs.Close();
                }
                _logmode = logmode;
                _logger = new FileStreamWithBackup(_path, 100000, 1, FileMode.Append);
                _logger.CanSplitData = false;
                _listener = new TextWriterTraceListenerWithTime(_logger);
                // With AutoFlush on, every Trace write is flushed straight to the stream without
                // an explicit Flush call.
                Trace.AutoFlush = true;
                // Each call adds another listener, so a second Open without Close makes every line
                // appear through both.
                Trace.Listeners.Add(_listener);
                return true;
            }
            catch (System.Exception ex)
            {
                ErrorManager.Instance.Show(ex.Message,"Logolás",false);
                return true;
            }
        }
        public void Close()
        {
            // The listener is flushed and closed before the stream, so its buffered text is
            // written while the stream is still open.
            if (_listener != null)
            {
                _listener.Flush();
                _listener.Close();
                _listener.Dispose();
            }
            if (_logger != null)
            {
                _logger.Close();
                _logger.Dispose();
            }
        }
        /// <summary>
        /// Calls o.ToString() directly, so a null argument throws NullReferenceException.
        /// </summary>
        public void Log(object o) { Log(o.ToString()); }
        /// <summary>
        /// In LOG_MEMORY_USAGE_TOO mode this overload adds the tick and memory status to the line;
        /// Log(text, level) writes the text as it is.
        /// </summary>
        public void Log(string text)
        {
            // A mode value outside the two enum members returns without writing anything.
            switch (_logmode)
            {
                case LogMode.NORMAL: 
                    Log(text, LogLevel.DEBUG);
                    break;
                case LogMode.LOG_MEMORY_USAGE_TOO:
                    Log(CompleteLogMessageWithMemoryStatus(text), LogLevel.DEBUG);
                    break;
                default: return;
            }
        }
        /// <summary>
        /// Both mode branches write the same way; a mode outside the two members writes nothing,
        /// and a level outside the five cases throws.
        /// </summary>
        public void Log(string text, LogLevel level)
        {
            if (_logmode == LogMode.NORMAL)
            {
                switch (level)
                {
                    // Trace passes the category on to the listener's WriteLine(message, category),
                    // which by default writes "DEBUG: text", so a file line looks like "<local
                    // time> DEBUG: text".
                    case LogLevel.DEBUG: Trace.WriteLine(text, "DEBUG"); break;
                    case LogLevel.INFO: Trace.WriteLine(text, "INFO"); break;
                    case LogLevel.WARN: Trace.WriteLine(text, "WARN"); break;
                    case LogLevel.ERROR: Trace.WriteLine(text, "ERROR"); break;
                    case LogLevel.FATAL: Trace.WriteLine(text, "FATAL"); break;
                    default: throw new System.Exception("No such log level!" + level);
                }
            }
            if (_logmode == LogMode.LOG_MEMORY_USAGE_TOO)
            {
                switch (level)
                {
                    case LogLevel.DEBUG: Trace.WriteLine(text, "DEBUG"); break;
                    case LogLevel.INFO: Trace.WriteLine(text, "INFO"); break;
                    case LogLevel.WARN: Trace.WriteLine(text, "WARN"); break;
                    case LogLevel.ERROR: Trace.WriteLine(text, "ERROR"); break;
                    case LogLevel.FATAL: Trace.WriteLine(text, "FATAL"); break;
                    default: throw new System.Exception("No such log level!" + level);
                }
            }
        }
        private string CompleteLogMessageWithMemoryStatus(string log)
        {
            // Same tick layout as in LogMeasureStart; a tick of 5000 becomes "           5,000".
            return System.Environment.TickCount.ToString().PadLeft(15).Insert(12,",")
                + " MemoryUsed(Managed):" + SystemManager.GetUsedMemory("KB")
                + " MemoryFree:" + SystemManager.GetFreeMemory("KB")
                + " ->" + log;
        }
        /// <summary>
        /// Shared between LogMeasureStart and LogMeasureEnd, so only one measurement runs at a
        /// time; a second start overwrites the first, and an end with no start measures from 0.
        /// </summary>
        int starttimetick;
        public void LogMeasureStart(string log)
        {
            starttimetick = System.Environment.TickCount;
            // Pads the tick to 15 characters and inserts a comma before the last three digits. For
            // example, 123456789 becomes "      123456,789". The line already carries the memory
            // status, so it is written as it is in both modes.
            Log(starttimetick.ToString().PadLeft(15).Insert(12, ",")
                + " MemoryUsed(Managed):" + SystemManager.GetUsedMemory("KB")
                + " MemoryFree:" + SystemManager.GetFreeMemory("KB")
                + " ->" + log, LogLevel.DEBUG);
        }
        public void LogMeasureEnd(string log)
        {
            int curr = System.Environment.TickCount;
            Log(curr.ToString().PadLeft(15).Insert(12, ",")
                + " Elapsed: " + (curr - starttimetick)
                + " MemoryUsed(Managed):" + SystemManager.GetUsedMemory("KB")
                + " MemoryFree:" + SystemManager.GetFreeMemory("KB")
                + " ->" + log, LogLevel.DEBUG);
        }
    }
    /// <summary>
    /// Listener that puts DateTime.Now in the local culture's format and a space before every line
    /// it writes.
    /// </summary>
    public sealed class TextWriterTraceListenerWithTime : TextWriterTraceListener
    {
        public TextWriterTraceListenerWithTime() : base(){ }
        public TextWriterTraceListenerWithTime(Stream stream) : base(stream){ }
        public TextWriterTraceListenerWithTime(string path) : base(path){ }
        public TextWriterTraceListenerWithTime(TextWriter writer) : base(writer){ }
        public TextWriterTraceListenerWithTime(Stream stream, string name) : base(stream, name){ }
        public TextWriterTraceListenerWithTime(string path, string name) : base(path, name){ }
        public TextWriterTraceListenerWithTime(TextWriter writer, string name) : base(writer, name){ }

        public override void WriteLine(string message)
        {
            // Trace's text for a line ends up in the base WriteLine call below, so the time comes
            // first on the line.
            base.Write(System.DateTime.Now.ToString());
            base.Write(" ");
            base.WriteLine(message);
        }
    }
}
