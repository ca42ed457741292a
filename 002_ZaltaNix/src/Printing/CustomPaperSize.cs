/*
 * Builds PaperSize objects either from an explicit name and dimensions or from a PaperKind, taking
 * the size from a small built-in table, and formats them with a diagnostic ToString.
 */
using System.Windows.Forms;
using System.Drawing.Printing;

namespace ZaltaNix.Printing
{
	public class CustomPaperSize : PaperSize
	{
		/// <summary>
		/// Kind passed to the constructor; ToString reports the inherited Kind property, not this
		/// field.
		/// </summary>
		private PaperKind _kind;

		protected CustomPaperSize()
		{

		}

		public CustomPaperSize(string name, int width, int height)
		{
			_kind = PaperKind.Custom;
			PaperName = name;
			Width = width;
			Height = height;
		}

		

		public CustomPaperSize(PaperKind kind)
		{
			_kind = kind;
			PaperName = _kind.ToString();

			// Values are hundredths of an inch, as PaperSize uses: A4 827 by 1169 is 8.27 by 11.69
			// inches, and rotated kinds swap width and height.
			switch (_kind)
			{
				case PaperKind.A3:
					Width = 1169;
					Height = 1654;
					break;
				case PaperKind.A3Rotated:
					Width = 1654;
					Height = 1169;
					break;
				case PaperKind.A4:
					Width = 827;
					Height = 1169;
					break;
				case PaperKind.A4Rotated:
					Width = 1169;
					Height = 827;
					break;
				case PaperKind.Executive:
					Width = 725;
					Height = 1050;
					break;
				case PaperKind.Letter:
					Width = 850;
					Height = 1100;
					break;
				case PaperKind.LetterRotated:
					Width = 1100;
					Height = 850;
					break;
				// Any other kind keeps its own name but gets A4 portrait dimensions.
				default:
					Width = 827;
					Height = 1169;
					break;
			}
		}

		public override string ToString()
		{
			// Custom ToString to include more diags.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("[PaperSize ");
			sb.Append(PaperName);
			sb.Append(" Kind=");
			sb.Append(Kind.ToString());
			sb.Append(" Height=");
			sb.Append(Height.ToString());
			sb.Append(" Width=");
			sb.Append(Width.ToString());
			sb.Append(']');

			return sb.ToString();
		}
	}
}
