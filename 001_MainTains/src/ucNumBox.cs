using System;
using System.ComponentModel;
using System.Drawing;

namespace MainTains
{
	/// <summary>
	/// Szám beviteli mező (C1NumericEdit), amely engedélyezett és tiltott állapotban a megadott
	/// háttérszínt veszi fel.
	/// </summary>
	public class ucNumBox : C1.Win.C1Input.C1NumericEdit
	{
		private Color _enabledColor = SystemColors.Window;
		private Color _disabledColor = SystemColors.Control;

		/// <summary>
		/// Háttérszín engedélyezett állapotban.
		/// </summary>
		[Category("_Egyedi Paraméterek")]
		public Color UserEnabledColor
		{
			get { return _enabledColor; }
			set { _enabledColor = value; SetColor(); }
		}

		/// <summary>
		/// Háttérszín tiltott állapotban.
		/// </summary>
		[Category("_Egyedi Paraméterek")]
		public Color UserDisbledColor
		{
			get { return _disabledColor; }
			set { _disabledColor = value; SetColor(); }
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			SetColor();
		}

		private void SetColor()
		{
			this.BackColor = this.Enabled ? _enabledColor : _disabledColor;
		}
	}
}
