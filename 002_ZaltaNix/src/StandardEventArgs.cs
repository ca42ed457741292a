/*
 * Carries a return code, sender, wrapped EventArgs, error text and event type, all starting at 0,
 * null, empty string and EventTypeEnums.None. They are changed only through plain read/write
 * properties with no checks.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;

namespace ZaltaNix
{
	/// <summary>
	/// Class containing standard event arguments
	/// </summary>
	[ToolboxItem(false)]
	public class StandardEventArgs : EventArgs
	{
        private int _retval = 0;
        /// <summary>
        /// Stays null until ParentEvent is assigned.
        /// </summary>
        private EventArgs _origEvent = null;
        private object _sender = null;
        /// <summary>
        /// Starts as an empty string rather than null, so SendError can be read without a null
        /// check unless a caller assigns null.
        /// </summary>
        private string _error = "";
        private EventTypeEnums _type = EventTypeEnums.None;

        public int ReturnValue
        {
            get {return _retval;}				
            set {_retval = value;} 
        }
        public object Sender
        {
            get {return _sender;}
            set { _sender = value; }
        }
        public EventArgs ParentEvent
        {
            get {return _origEvent;}			
            set {_origEvent = value;} 
        }
        public string SendError
        {
            get {return _error;}
            set {_error = value; }
        }
        public EventTypeEnums EventType
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public StandardEventArgs()
		{
		
		}
	}
}
