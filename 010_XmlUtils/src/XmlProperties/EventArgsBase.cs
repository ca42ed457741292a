using System;

namespace XmlUtils.XmlProperties
{
    /// <summary>
    /// Flags a handler can set to steer what the caller does after the event. Each is false unless
    /// set.
    /// </summary>
    public class EventArgsBase : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EventArgsBase() :base ()
        {
        }

        /// <summary>
        /// Reset the property value to DefaultValue
        /// </summary>
        public bool ResetValue
        {
            get;
            set;
        }

        /// <summary>
        /// Restore the property value after Reset or Refresh
        /// </summary>
        public bool RestoreValue
        {
            get;
            set;
        }

        /// <summary>
        /// Continue the event propagation to the XmlProperiesManager
        /// </summary>
        public bool Continue
        {
            get;
            set;
        }

        /// <summary>
        /// The setter is internal, so handlers can read the property name but cannot change it.
        /// </summary>
        public string Name
        {
            internal set;
            get;
        }
    }
}

namespace XmlUtils.XmlProperties
{
    /// <summary>
    /// Values are carried as strings. Only this assembly can fill them in, because the setters are
    /// internal.
    /// </summary>
    public class ValueChangedEventArgs : EventArgsBase
    {
        #region constructors

        public ValueChangedEventArgs() : base()
        {
        }
        #endregion contructors

        #region properties

        #region public properties

        public string DefaultValue
        {
            internal set;
            get;
        }

        public string OldValue
        {
            internal set;
            get;
        }


        public string NewValue
        {
            internal set;
            get;
        }

        #endregion public properties


        #endregion properties


    }

    
}
