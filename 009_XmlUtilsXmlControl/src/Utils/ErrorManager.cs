using System;
using System.Collections; //Hashtable
using System.Windows.Forms; //DialogResult

namespace XmlUtils.XmlControl.Utils
{
    /// <summary>
    /// Hibalehetőségek enumeráló típusa
    /// </summary>
    public enum ErrorTypeEnum
    {
        /// <summary>
        /// Each value needs an entry in InitMessage, or ErrorText returns its enum name instead.
        /// MSG_ERR_ERR_NOT_BAD_BARCODE_TYPE currently has none.
        /// </summary>
        MSG_ERR_INVALID_PARAM = 100020,
        MSG_ERR_INVALID_OBJECTS = 100021,
        MSG_ERR_INVALID_SELECT = 100022,
        MSG_ERR_READPARAMETER = 100023,
        MSG_ERR_NOT_SELECTITEM = 100201,
        MSG_ERR_NOT_MANAGER = 100202,
        MSG_ERR_ERR_NOT_BAD_BARCODE_TYPE,
    }

    /// <summary>
    /// A végrehajtás során fellépő hibákat naplózza
    /// </summary>
    /// <seealso cref="XmlControl"/>
    public sealed class ErrorManager : XmlUtils.XmlControl.Interfaces.IXmlManager
    {       
        /// <summary>
        /// A hibák hashtáblájába helyezi őket
        /// </summary>
        private Hashtable _errors;

        public static ErrorManager Instance
        {
            get
            {
                return _instance;
            }
        }

        private bool _log = true;
        /// <summary>
        /// ParseStackTrace truncates its text to this many characters.
        /// </summary>
        private int _truncsize = 2000; //Naplózáskor maximum 2000 karakter a trunkolás
        private static ErrorManager _instance = new ErrorManager();

        /// <summary>
        /// Létre jön egy hiba menedzser szöveges üzenetekkel
        /// </summary>
        public ErrorManager()
        {
            Open();
        }

        ~ErrorManager()
        {
            Close();
        }

        public bool Open()
        {
            return Open(true);
        }

        /// <summary>
        /// Rebuilds the message table. Calling it again is safe because the Hashtable is new each
        /// time.
        /// </summary>
        public bool Open(bool logging)
        {
            _log = logging;
            _errors = new Hashtable();
            this.InitMessage();
            return true;
        }

        public void Close()
        {
            _errors.Clear();
        }

        public bool Logging
        {
            get { return _log; }
            set { _log = value; }
        }

        public int TruncateSize
        {
            get { return _truncsize; }
            set { _truncsize = value; }
        }

        /// <summary>
        /// Ez tölti fel az üzenetek hashtábláját a hibás értékekről
        /// </summary>
        private void InitMessage()
        {
            _errors.Add(ErrorTypeEnum.MSG_ERR_INVALID_PARAM, "Érvénytelen paraméterek");
            _errors.Add(ErrorTypeEnum.MSG_ERR_INVALID_OBJECTS, "Érvénytelen objektumok");
            _errors.Add(ErrorTypeEnum.MSG_ERR_INVALID_SELECT, "Nem ez a tétel következik!");
            _errors.Add(ErrorTypeEnum.MSG_ERR_READPARAMETER, "Paraméterek felolvasása nem sikerült!");
            _errors.Add(ErrorTypeEnum.MSG_ERR_NOT_SELECTITEM, "Nincs kiválasztva tétel!");
            _errors.Add(ErrorTypeEnum.MSG_ERR_NOT_MANAGER, "Nincs megadva menedzser!");
        }

        public string ErrorText(ErrorTypeEnum id)
        {
            // An id with no message gives null from the indexer, so the enum name is used instead.
            return (_errors[id] ?? id).ToString();
        }

        /// <summary>
        /// A hiba okozta egyéb üzenetek továbbadása
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        public string ParseStackTrace(Exception ex)
        {
            // Picks the first useful text: the message unless it is empty or the bare "Exception",
            // then the stack trace, then the inner exception.
            string tmptext = "???";
            if (ex == null) tmptext = "NULL ERROR";
            else if (ex.Message.Length > 0 && ex.Message != "Exception") tmptext = ex.Message;
            else if (ex.StackTrace.Length > 0) tmptext = ex.StackTrace;
            else if (ex.InnerException != null) tmptext = ParseStackTrace(ex.InnerException);

            // Example: with TruncateSize 2000, a 3500-character trace keeps its first 2000
            // characters. A negative size makes Substring throw.
            if (tmptext.Length > _truncsize)
                return tmptext.Substring(0, _truncsize);
            else
                return tmptext;
        }

        /// <summary>
        /// Naplózza a hibát, exit esetén súlyos hibaként
        /// </summary>
        /// <param name="id"></param>
        /// <param name="title">Fejléc felirat</param>
        /// <param name="exit">Van-e Exit</param>
        /// <returns>DialogResult</returns>
        public DialogResult Show(ErrorTypeEnum id, string title, bool exit)
        {
            return Show(ErrorText(id), title, exit);
        }

        /// <summary>
        /// Naplózza a hibát exit nélkül
        /// </summary>
        /// <param name="id"></param>
        /// <param name="title">Fejléc felirat</param>
        /// <returns></returns>
        public DialogResult Show(ErrorTypeEnum id, string title)
        {
            return Show(id, title, false);
        }

        /// <summary>
        /// Naplózza a hibát exit nélkül, title="Error"
        /// </summary>
        /// <param name="id"></param>
        /// <returns>DialogResult</returns>
        public DialogResult Show(ErrorTypeEnum id)
        {
            return Show(id, "Error", false);
        }

        /// <summary>
        /// Naplózza a hibát a kivétel alapján, exit esetén súlyos hibaként
        /// </summary>
        /// <param name="ex">Exception</param>
        /// <param name="title">Fejléc felirat</param>
        /// <param name="exit">Van-e Exit</param>
        /// <returns></returns>
        public DialogResult Show(Exception ex, string title, bool exit)
        {
            return Show(ParseStackTrace(ex), title, exit);
        }

        /// <summary>
        /// Naplózza a hibát a kivétel alapján exit nélkül
        /// </summary>
        /// <param name="ex">Exception</param>
        /// <param name="title">Fejléc felirat</param>
        /// <returns></returns>
        public DialogResult Show(Exception ex, string title)
        {
            return Show(ParseStackTrace(ex), title, false);
        }

        /// <summary>
        /// Naplózza a hibát, exit esetén súlyos hibaként
        /// </summary>
        /// <param name="error"></param>
        /// <param name="title">Fejléc felirat</param>
        /// <param name="exit">Van-e Exit</param>
        /// <returns></returns>
        public DialogResult Show(string error, string title, bool exit)
        {
            // Each log line starts with free memory in KB, followed by "title-error". exit selects
            // Error level, otherwise Warning.
            if (_log)
            {
                string msgstr = string.Format("({0}) {1}-{2}", SystemManager.GetFreeMemory("KB"), title, error);
                if (!exit)
                    LogManager.Instance.Log(msgstr, LogLevel.WARN);
                else
                    LogManager.Instance.Log(msgstr, LogLevel.ERROR);
            }

            // No dialog is shown. The result only tells the caller whether to exit: Cancel means
            // exit, OK means continue.
            if (exit)
                return DialogResult.Cancel;
            else
                return DialogResult.OK;
        }
    }
}
