using System;

namespace ZaltaNix
{
	/// <summary>
	/// Szöveges adatbázis- és kontrollértékek átalakítása.
	/// </summary>
	public class Converts
	{
		/// <summary>
		/// "True"/"False", számok (nem nulla = igaz) és az I/IGEN jelzők logikai értéke; minden más hamis.
		/// </summary>
		public static bool ToBoolean(string value)
		{
			if (value == null)
			{
				return false;
			}
			value = value.Trim();
			bool b;
			if (bool.TryParse(value, out b))
			{
				return b;
			}
			double d;
			if (double.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d))
			{
				return d != 0;
			}
			value = value.ToUpper();
			return (value == "I" || value == "IGEN" || value == "Y" || value == "YES");
		}
	}
}
