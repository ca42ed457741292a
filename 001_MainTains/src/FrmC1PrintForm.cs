namespace MainTains
{
	/// <summary>
	/// A karbantartó rácsainak nyomtatási előnézete (a PrintInfo.PreviewFormClassName nevezi meg).
	/// </summary>
	public class FrmC1PrintForm : C1.Win.C1TrueDBGrid.PrintForm
	{
		public FrmC1PrintForm()
		{
			this.Text = "Nyomtatási előnézet";
		}
	}
}
