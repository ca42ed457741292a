/*
 * A C1FlexGrid subclass that can paint its own cells on Windows CE. Setting ExtendedVisualStyle
 * switches the grid to owner drawing, and the handler then draws the default cell and repaints any
 * text after the first line break in Font2 on the lower half. For every row but row 0 it also adds
 * light and dark gradient bands at the top and bottom, using the static Fill method, which calls a
 * native GradientFill on the device context. A static constructor sets a shared flag from the
 * screen size, and that flag turns the bands off.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace OpusControls
{
	/// <summary>
	/// Summary description for prGrid.
	/// </summary>
	public class prGrid : C1.Win.C1FlexGrid.C1FlexGrid
	{
		/// <summary>
		/// Shared by all grids and set once by the static constructor; when true, the gradient
		/// bands are skipped.
		/// </summary>
		static private bool monokrom;
		private System.ComponentModel.IContainer components;
		private System.Drawing.Font font2;
		public System.Drawing.Font Font2
		{
			get {return font2;}
			set {font2 = value;}
		}
		private bool extendedvisualstyle;
		/// <summary>
		/// True sets DrawMode to OwnerDraw so the OwnerDrawCell handler runs; false returns to
		/// Normal drawing.
		/// </summary>
		public bool ExtendedVisualStyle
		{ get { return extendedvisualstyle; } set { extendedvisualstyle = value; if (value) this.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw; else this.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.Normal; } }
    
		/// <summary>
		/// Passed to GradientFill as its mode after a cast to uint, so LeftToRight is 0 and
		/// TopToBottom is 1.
		/// </summary>
		public enum FillDirection
		{
			LeftToRight,
			TopToBottom
		}
        
		/// <summary>
		/// Amount added to or taken from each colour channel for the gradient ends, kept within 0
		/// to 255.
		/// </summary>
		readonly int sotet=100;

		public prGrid()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.prGrid_OwnerDrawCell);
		}

		private void prGrid_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
		{
			if (Environment.OSVersion.Platform == PlatformID.WinCE)
			{
				int magassag=5;

				e.DrawCell();
				{
					if (e.Text !=null)
						if (Font2!=null )
							if ( e.Text.IndexOf("\r\n")>=0 && e.Text.Substring(e.Text.IndexOf("\r\n")+"\r\n".Length).Trim()!=string.Empty)
							{
								Rectangle bounds = new Rectangle(e.Bounds.Left,e.Bounds.Top+e.Bounds.Height/2,e.Bounds.Width, e.Bounds.Height / 2 - 2);

								RectangleF alsoresz = new RectangleF(e.Bounds.Left + e.Style.Margins.Left, e.Bounds.Top + e.Style.Margins.Top+e.Bounds.Height/2 +2 , e.Bounds.Width - e.Style.Margins.Right - e.Style.Margins.Left - e.Style.Border.Width, e.Bounds.Height / 2-3);
								string alsoszovege=e.Text.Substring(e.Text.IndexOf("\r\n")+"\r\n".Length);
								// Covers what DrawCell already painted on the lower half before
								// the second line is drawn.
								e.Graphics.FillRectangle(new SolidBrush(e.Style.BackColor), bounds);
								e.Graphics.DrawString(alsoszovege , Font2, new SolidBrush(e.Style.ForeColor), alsoresz);

							}
					if (e.Row!=0)
						if (!monokrom)
				//rectangle felsõ része
						try
						{
							Rectangle felsorect =new Rectangle(e.Bounds.Left,e.Bounds.Top, e.Bounds.Width-1, magassag-3);
							// Top band from the lightened background to the background; a channel
							// of 50 becomes 150, and 200 is capped at 255.
							Fill (e.Graphics,felsorect, Color.FromArgb(e.Style.BackColor.R<255-sotet ?e.Style.BackColor.R+sotet:255,e.Style.BackColor.G<255-sotet ?e.Style.BackColor.G+sotet:255,e.Style.BackColor.B<255-sotet ?e.Style.BackColor.B+sotet:255) ,e.Style.BackColor,FillDirection.TopToBottom);
					//alsórész
							Rectangle alsoresz= new Rectangle(e.Bounds.Left,e.Bounds.Top + e.Bounds.Height - magassag -1,e.Bounds.Width-1,magassag);
							// Bottom band, 5 pixels high, from the background to a darkened
							// background; 180 becomes 80, and 50 becomes 0.
							Fill (e.Graphics,alsoresz, e.Style.BackColor,Color.FromArgb(e.Style.BackColor.R>sotet?e.Style.BackColor.R-sotet:0,e.Style.BackColor.G>sotet?e.Style.BackColor.G-sotet:0,e.Style.BackColor.B>sotet?e.Style.BackColor.B-sotet:0),FillDirection.TopToBottom);
						
						}
						catch	{}			

				// Tells the grid the cell is fully drawn; this is only reached on Windows CE.
				e.Handled = true;
				}
			}


		}

		public static	bool Fill (Graphics gr, Rectangle rc, Color startColor, Color endColor, FillDirection fillDir)
			{
			Win32Helper.TRIVERTEX[] tva = new Win32Helper.TRIVERTEX[2];
						
			tva[0] = new Win32Helper.TRIVERTEX(rc.X, rc.Y, startColor);
			tva[1] = new Win32Helper.TRIVERTEX(rc.Right, rc.Bottom, endColor);

			Win32Helper.GRADIENT_RECT[] gr1 = null;
				gr1 = new Win32Helper.GRADIENT_RECT[]{new Win32Helper.GRADIENT_RECT(0,1)};

			// The Graphics object must not be drawn on until ReleaseHdc, so only the native call
			// sits between them.
			IntPtr hdc = gr.GetHdc();
			bool bReturn = false;
			bReturn = Win32Helper.GradientFill(
				hdc, tva, (uint)tva.Length, gr1, (uint)gr1.Length, (uint)fillDir);
			gr.ReleaseHdc(hdc);
			return bReturn;
		}        

#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		
		#region " Monokrom flag "
		static prGrid()
		{
			monokrom=Screen.PrimaryScreen.Bounds.Width==240 && Screen.PrimaryScreen.Bounds.Height==240;
		}
		#endregion
#endregion
    }
}
