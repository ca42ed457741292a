using System;
using System.ComponentModel;

namespace ZaltaNix
{
	/// <summary>
	/// A fejléc és lábléc gombjainak kattintási eseményparamétere: melyik művelet gombját nyomták meg.
	/// </summary>
	[ToolboxItem(false)]
	public class ClickedEventArgs : EventArgs
	{
		private EventTypeEnums _type = EventTypeEnums.None;

		public ClickedEventArgs()
		{
		}

		public ClickedEventArgs(EventTypeEnums type)
		{
			_type = type;
		}

		public EventTypeEnums EventType
		{
			get { return _type; }
			set { _type = value; }
		}
	}
}
