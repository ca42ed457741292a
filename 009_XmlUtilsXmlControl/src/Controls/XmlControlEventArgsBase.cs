/*
 * Event data base class with a Continue flag that starts true and a free Tag object that any
 * handler can set or read.
 */
using System;

namespace XmlUtils.XmlControl.Controls {
    public class XmlControlEventArgsBase : EventArgs {

        #region privat fields

        private bool _continue = true;

        #endregion

        #region properties

        public bool Continue {
            set { _continue = value; }
            get { return _continue; }
        }
        public object Tag { get; set; }

        #endregion

    }

}
