using System;

namespace MainTains.Exceptions
{
	/// <summary>
	/// A karbantartó saját kivétele: egy általános üzenet és az eredeti hiba szövege.
	/// </summary>
	[Serializable]
	public class MyExceptions : Exception
	{
		public MyExceptions(string message, string detail)
			: base(message + "\n\n(" + detail + ")")
		{
		}
	}
}
