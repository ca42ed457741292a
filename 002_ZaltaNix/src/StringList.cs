using System.Collections.Generic;

namespace ZaltaNix
{
	/// <summary>
	/// Szövegek listája (pl. oszlopnevek, feliratok).
	/// </summary>
	public class StringList : List<string>
	{
	}
}
