using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace OpusControls
{
	/// <summary>
	/// TextBox of the handheld screens. InputMode lets only the characters of its kind be typed,
	/// EnterNextControl moves on to the next control on Enter, LeftEscape moves back to the previous
	/// control on Left at the start of the text, and Required refuses to leave the box empty.
	/// </summary>
	public class prTextbox : TextBox
	{
		public enum ModeList
		{
			/// <summary>Any character.</summary>
			All,
			/// <summary>Letters, digits and spaces.</summary>
			Normal,
			/// <summary>A decimal number, negative too.</summary>
			Numeric,
			/// <summary>A decimal number, zero or more.</summary>
			NonNegativeDecimal,
			/// <summary>A whole number, negative too.</summary>
			IntegerValue,
			/// <summary>A whole number, zero or more.</summary>
			WholeNumberPositiveOrZero,
			/// <summary>The keys of a phone keypad: digits, '*' and '#'.</summary>
			KeypadInput,
			/// <summary>A date: digits and the separators '.', '-' and '/'.</summary>
			Date
		}

		private ModeList inputMode = ModeList.All;
		private bool enterNextControl;
		private bool leftEscape;
		private bool required;

		public ModeList InputMode
		{
			get { return inputMode; }
			set { inputMode = value; }
		}

		public bool EnterNextControl
		{
			get { return enterNextControl; }
			set { enterNextControl = value; }
		}

		public bool LeftEscape
		{
			get { return leftEscape; }
			set { leftEscape = value; }
		}

		public bool Required
		{
			get { return required; }
			set { required = value; }
		}

		/// <summary>
		/// True when the text that typing c would give still fits InputMode.
		/// </summary>
		private bool Accepts(char c)
		{
			if (char.IsControl(c)) return true;
			string text = Text ?? string.Empty;
			int start = Math.Min(SelectionStart, text.Length);
			int length = Math.Min(SelectionLength, text.Length - start);
			string result = text.Substring(0, start) + c + text.Substring(start + length);
			string dec = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			string neg = CultureInfo.CurrentCulture.NumberFormat.NegativeSign;

			switch (inputMode)
			{
				case ModeList.Normal:
					return char.IsLetterOrDigit(c) || c == ' ';
				case ModeList.Numeric:
					return IsNumber(result, true, true, dec, neg);
				case ModeList.NonNegativeDecimal:
					return IsNumber(result, false, true, dec, neg);
				case ModeList.IntegerValue:
					return IsNumber(result, true, false, dec, neg);
				case ModeList.WholeNumberPositiveOrZero:
					return IsNumber(result, false, false, dec, neg);
				case ModeList.KeypadInput:
					return char.IsDigit(c) || c == '*' || c == '#';
				case ModeList.Date:
					return char.IsDigit(c) || c == '.' || c == '-' || c == '/';
				default:
					return true;
			}
		}

		/// <summary>A number being typed: optional sign (when allowed) at the front, digits, at most
		/// one decimal separator (when allowed); '+' or '-' between numbers makes a sum the callers work out.</summary>
		private static bool IsNumber(string s, bool signed, bool decimals, string dec, string neg)
		{
			if (signed && s.StartsWith(neg)) s = s.Substring(neg.Length);
			int op = s.IndexOfAny(new char[] { '+', '-' });
			if (op > 0) return IsNumber(s.Substring(0, op), false, decimals, dec, neg) && IsNumber(s.Substring(op + 1), false, decimals, dec, neg);
			int sep = s.IndexOf(dec);
			if (sep >= 0)
			{
				if (!decimals || s.IndexOf(dec, sep + dec.Length) >= 0) return false;
				s = s.Remove(sep, dec.Length);
			}
			foreach (char ch in s)
				if (!char.IsDigit(ch)) return false;
			return true;
		}

		/// <summary>False when Required and the text is empty.</summary>
		private bool HasRequiredValue()
		{
			return !required || (Text ?? string.Empty).Trim().Length > 0;
		}

		protected override bool IsInputKey(Keys keyData)
		{
			if (keyData == Keys.Enter && enterNextControl) return true;
			return base.IsInputKey(keyData);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!Accepts(e.KeyChar))
				e.Handled = true;
			// Enter moving on is done in OnKeyDown; its character is not typed.
			if (e.KeyChar == '\r' && enterNextControl)
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Handled) return;
			if (e.KeyCode == Keys.Enter && enterNextControl)
			{
				e.Handled = true;
				if (HasRequiredValue() && Parent != null)
					Parent.SelectNextControl(this, true, true, true, true);
			}
			else if (e.KeyCode == Keys.Left && leftEscape && SelectionStart == 0 && SelectionLength == 0)
			{
				e.Handled = true;
				if (Parent != null)
					Parent.SelectNextControl(this, false, true, true, true);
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
