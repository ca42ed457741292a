namespace MainTains
{
	/// <summary>
	/// A fej-tétel karbantartó lábléce: a sorok számát mutatja (HeaderText, pl. "12/3.db tétel").
	/// </summary>
	public class ucMaintainFooterItem : ZaltaNix.Outputs.ucHeaderBase
	{
		public ucMaintainFooterItem()
		{
			this.Name = "ucMaintainFooterItem";
		}
	}
}
