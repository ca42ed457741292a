namespace C1Classes
{
	/// <summary>
	/// A könyvtár régi gyökér-névterének segédfüggvényei; a FrmProperties FNull álnéven hivatkozik rá.
	/// </summary>
	public static class Functions
	{
	}
}
