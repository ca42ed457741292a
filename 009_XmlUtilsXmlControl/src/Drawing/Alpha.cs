/*
 * Draws a bitmap, or the contents of another Graphics, onto a target Graphics at one constant
 * opacity. Off Windows CE the bitmap overload scales alpha through a GDI+ colour matrix. On
 * Windows CE both overloads take device contexts and call AlphaBlend through the Win32 interop
 * wrapper, releasing both contexts afterwards.
 */
namespace XmlUtils.XmlControl.Drawing
{
	using System;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using XmlUtils.XmlControl.Utils;

	/// <summary>
	/// Alpha Blend
	/// </summary>
	public sealed class Alpha
	{
		public static void Draw(System.Drawing.Graphics gx, Bitmap image, byte transp, int x, int y)
		{
			int i = 0;
			if(gx == null)
				throw new ArgumentNullException ("gx", "Hibás paraméter (Alpha.Draw)");
			if(image == null)
				throw new ArgumentNullException ("image", "Hibás paraméter (Alpha.Draw)");

			// Off Windows CE the same constant-alpha blend is drawn through ImageAttributes.
			if (Environment.OSVersion.Platform != PlatformID.WinCE)
			{
				using (System.Drawing.Imaging.ImageAttributes ia = new System.Drawing.Imaging.ImageAttributes())
				{
					System.Drawing.Imaging.ColorMatrix cm = new System.Drawing.Imaging.ColorMatrix();
					// The colour matrix starts as the identity, so only the alpha scale changes:
					// transp 128 gives about 0.502 opacity, 255 keeps the image opaque and 0 makes
					// it invisible.
					cm.Matrix33 = transp / 255f;
					ia.SetColorMatrix(cm);
					gx.DrawImage(image, new Rectangle(x, y, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, ia);
				}
				// Returning here keeps the Windows CE branch from drawing the image a second time.
				return;
			}

			// A Graphics opened on the bitmap supplies a source device context that holds the
			// bitmap's pixels.
			using (Graphics xd = Graphics.FromImage (image))
			{
				IntPtr xgDC = gx.GetHdc();
				IntPtr xdDC = xd.GetHdc();

				Win32.BLENDFUNCTION bf = new Win32.BLENDFUNCTION();
				bf.BlendOp = 0;
				bf.BlendFlags = 0;
				// The same alpha applies to every pixel, and AlphaFormat 0 ignores any per-pixel
				// alpha in the source.
				bf.SourceConstantAlpha = transp;
				bf.AlphaFormat = 0;
				i = Win32.AlphaBlend (xgDC, x, y, image.Width, image.Height, xdDC, 0, 0, image.Width, image.Height, bf);
				if(i == 0)
					Marshal.GetLastWin32Error();

				gx.ReleaseHdc(xgDC);
				xd.ReleaseHdc(xdDC);
			}
		}
		/// <summary>
		/// Alpha Blend
		/// </summary>
		/// <param name="gx"></param>
		/// <param name="gxSrc"></param>
		/// <param name="transp"></param>
		/// <param name="r"></param>
		internal static void Draw(System.Drawing.Graphics gx, Graphics gxSrc, byte transp, Rectangle r)
		{
			int i = 0;
			IntPtr xgDC = gx.GetHdc();
			IntPtr xdDC = gxSrc.GetHdc();

			Win32.BLENDFUNCTION bf = new Win32.BLENDFUNCTION();
			bf.BlendOp = 0;
			bf.BlendFlags = 0;
			bf.SourceConstantAlpha = transp;
			bf.AlphaFormat = 0;
			// The source starts at 0,0 with the same width and height as r, so the top-left part
			// of the source is copied into r without scaling.
			i = Win32.AlphaBlend (xgDC, r.X, r.Y, r.Width, r.Height, xdDC, 0, 0, r.Width, r.Height, bf);
			if(i == 0)
				Marshal.GetLastWin32Error();

			gx.ReleaseHdc(xgDC);
			gxSrc.ReleaseHdc(xdDC);
		}
	}
}
