using System;
using System.Windows.Forms;

namespace OpusControls
{
	/// <summary>
	/// Label of the handheld screens; the screens set only the Label members.
	/// </summary>
	public class prLabel : Label
	{
	}
}
