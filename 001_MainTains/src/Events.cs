using ZaltaNix;

namespace MainTains.Events
{
	/// <summary>
	/// A karbantartó fejlécének kattintási eseménye (csoportosítás, szűrés).
	/// </summary>
	public delegate void HeaderClickEvent(object sender, ClickedEventArgs e);

	/// <summary>
	/// A karbantartó láblécének kattintási eseménye (felvitel, módosítás, törlés, mentés, mégsem, nyomtatás, kilépés).
	/// </summary>
	public delegate void FooterClickEvent(object sender, ClickedEventArgs e);
}
