/*
 * Routes a message either to the log or to an on-screen dialog. With dg true the text (plain, an
 * exception's parsed stack trace, or an error id's text) is prefixed with the free memory in KB,
 * the title and the subtitle, written to LogManager at ERROR level, and DialogResult.None is
 * returned. With dg false ErrorManager shows it under a "title[subtitle]" caption and its result
 * is returned. The overloads taking an IXmlDesignControl first check the control and, for dg, its
 * Debug flag, then pass the control's Title on.
 */
using System;
using System.Windows.Forms;
using XmlUtils;
using XmlUtils.XmlControl.Interfaces;

namespace XmlUtils.XmlControl.Utils
{
    public sealed class Messages
    {
        /// <summary>
        /// Being const, these values are copied into calling assemblies at build time, so a change
        /// here reaches callers only after they are rebuilt.
        /// </summary>
        public const string MSG_EXIT = "Kilépés";
        public const string MSG_NEXT = "Tovább";
        public const string MSG_BACK = "Vissza";
        public const string MSG_PHOTO = "Fotó";
        public const string MSG_DENY = "Elvet";
        public const string MSG_ACCEPT = "Elfogad";
        public const string MSG_DELETE = "Törlés";
        public const string MSG_PROPERTIES = "Paraméterek";
        public const string MSG_SELECT = "Kiválaszt";
        public const string MSG_SELECTING = "Kiválasztás";
        public const string NUMERIC_KEYBOARD_NAME = "Számok";
        public const string LOWERCASE_KEYBOARD_NAME = "Kisbetűk";
        public const string UPPERCASE_KEYBOARD_NAME = "Nagybetűk";
        public const string MSG_DATE = "Dátum";
        public const string MSG_TIME = "Idő";
        public const string MSG_CLOCK = "Óra";
        public const string MSG_SETTINGS = "Beállítás";
        public const string MSG_STANDBY_MODE = "Tartalék";
        public const string MSG_RESTARTING = "Újraindítás szükséges!";
        public const string MSG_TOUCH_ME = "Érints meg";

        /// <summary>
        /// Example: a live control with Debug false and dg true returns None without logging
        /// anything, while the same control with dg false still shows the dialog.
        /// </summary>
        public static DialogResult Msg(IXmlDesignControl control, Exception ex, bool dg, string subtitle)
        {
            if (CheckControl(control) == false)
                return DialogResult.None;

            if (dg && control.Debug == false)
                return DialogResult.None;

            return Msg(ex, dg, control.Title, subtitle);
        }

        /// <summary>
        /// Only this overload defaults subtitle to "", which leaves empty brackets after the title
        /// in the caption or log entry.
        /// </summary>
        public static DialogResult Msg(IXmlDesignControl control, string s, bool dg, string subtitle = "")
        {
            if (CheckControl(control) == false)
                return DialogResult.None;

            if (dg && control.Debug == false)
                return DialogResult.None;

            return Msg(s, dg, control.Title, subtitle);
        }

        public static DialogResult Msg(IXmlDesignControl control, ErrorTypeEnum id, bool dg, string subtitle)
        {
            if (CheckControl(control) == false)
                return DialogResult.None;

            if (dg && control.Debug == false)
                return DialogResult.None;

            return Msg(id, dg, control.Title, subtitle);
        }

        /// <summary>
        /// Null is tested first so the later member reads are only made on an object; a disposed
        /// control, one whose Handle is IntPtr.Zero, or one reporting DesignMode gets no message at
        /// all.
        /// </summary>
        private static bool CheckControl(IXmlDesignControl control)
        {
            if (control == null)
                return false;

            if (control.IsDisposed)
                return false;

            if (control.Handle == IntPtr.Zero)
                return false;

            if (control.DesignMode)
                return false;
            
            return true;
        }

        public static DialogResult Msg(Exception ex, bool dg, string title, string subtitle)
        {
            if (dg)
            {
                string s = ErrorManager.Instance.ParseStackTrace(ex);
                // For title "GPS" and subtitle "Open" this gives the memory text in parentheses,
                // then "GPS[Open]-" and the parsed trace.
                s = string.Format("({0}) {1}[{2}]-{3}", SystemManager.GetFreeMemory("KB"),
                    title, subtitle, s);
                LogManager.Instance.Log(s, LogLevel.ERROR);
                // The log path shows nothing on screen, so it returns None whatever was logged.
                return DialogResult.None;
            }
            else
                return ErrorManager.Instance.Show(ex, string.Format("{0}[{1}]", title, subtitle), false);
        }

        public static DialogResult Msg(string s, bool dg, string title, string subtitle)
        {
            if (dg)
            {
                s = string.Format("({0}) {1}[{2}]-{3}", SystemManager.GetFreeMemory("KB"),
                    title, subtitle, s);
                LogManager.Instance.Log(s, LogLevel.ERROR);
                return DialogResult.None;
            }
            else
                return ErrorManager.Instance.Show(s, string.Format("{0}[{1}]", title, subtitle), false);
        }

        public static DialogResult Msg(ErrorTypeEnum id, bool dg, string title, string subtitle)
        {
            if (dg)
            {
                // The id is turned into text only on the log path; the dialog path hands the id
                // itself to ErrorManager.
                string s = ErrorManager.Instance.ErrorText(id);
                s = string.Format("({0}) {1}[{2}]-{3}", SystemManager.GetFreeMemory("KB"),
                    title, subtitle, s);
                LogManager.Instance.Log(s, LogLevel.ERROR);
                return DialogResult.None;
            }
            else
                return ErrorManager.Instance.Show(id, string.Format("{0}[{1}]", title, subtitle), false);
        }
    }
}
