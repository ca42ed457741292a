using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace OpusControls
{
	/// <summary>
	/// ComboBox of the handheld screens. EnterNextControl moves on to the next control on Enter,
	/// Required refuses to leave the box without a value.
	/// </summary>
	public class prComboBox : ComboBox
	{
		private bool enterNextControl;
		private bool required;

		public bool EnterNextControl
		{
			get { return enterNextControl; }
			set { enterNextControl = value; }
		}

		public bool Required
		{
			get { return required; }
			set { required = value; }
		}

		/// <summary>False when Required and nothing is chosen or typed.</summary>
		private bool HasRequiredValue()
		{
			return !required || (Text ?? string.Empty).Trim().Length > 0;
		}

		protected override bool IsInputKey(Keys keyData)
		{
			if (keyData == Keys.Enter && enterNextControl) return true;
			return base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (!e.Handled && e.KeyCode == Keys.Enter && enterNextControl)
			{
				e.Handled = true;
				if (HasRequiredValue() && Parent != null)
					Parent.SelectNextControl(this, true, true, true, true);
			}
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			base.OnValidating(e);
			if (!HasRequiredValue())
				e.Cancel = true;
		}
	}
}
