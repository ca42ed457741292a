/*
 * Shows text in a MessageForm dialog and returns the button the user chose, after first writing
 * the text to the trace output. The shorter overloads default to an empty title and a single OK
 * button. The methods are static and do not use the singleton instance.
 */
using System;
using System.Windows.Forms;

namespace Garmeno.Base
{
    class MessageClass
    {
        #region Konstruktorok
        public MessageClass()
        { }
        #endregion

        #region Singleton
        static readonly MessageClass instance = new MessageClass();

        public static MessageClass Instance
        {
            get { return instance; }
        }
        #endregion

        #region Metodusok
        public static DialogResult ShowMessage(string szoveg, string fejlec, MessageBoxButtons buttons)
        {
            System.Diagnostics.Trace.WriteLine(szoveg);

            DialogResult result;
            // The form is disposed once the dialog returns, and the result is kept in a local
            // before that.
            using (MessageForm mf = new MessageForm())
            {
                result = mf.ShowMessage(szoveg, fejlec, buttons);
            }
            return result;
        }

        public static DialogResult ShowMessage(string szoveg, string fejlec)
        {
            return ShowMessage(szoveg, fejlec, MessageBoxButtons.OK);
        }

        public static DialogResult ShowMessage(string szoveg)
        {
            return ShowMessage(szoveg, String.Empty, MessageBoxButtons.OK);
        }
        #endregion
    }
}
