namespace MainTains.Enums
{
	/// <summary>
	/// A karbantartó gombjainak állapot-készletei.
	/// </summary>
	public enum MainTainButtons
	{
		Standard,
		Insert,
		Undo,
		NotUpdate,
		All
	}

	/// <summary>
	/// A karbantartó típusa: csak fej (Simple) vagy fej-tétel (Multi).
	/// </summary>
	public enum MainTainType
	{
		Simple,
		Multi
	}

	/// <summary>
	/// A karbantartó rácsai: fej, tétel, illetve a szerkesztő panel.
	/// </summary>
	public enum MainTainGridType
	{
		Header,
		Item,
		Update
	}
}
