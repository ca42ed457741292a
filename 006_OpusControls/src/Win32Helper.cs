using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace OpusControls
{
	/// <summary>
	/// GradientFill of Windows CE (coredll) for prGrid.Fill, which is called only on Windows CE.
	/// </summary>
	public static class Win32Helper
	{
		[StructLayout(LayoutKind.Sequential)]
		public struct TRIVERTEX
		{
			public int x;
			public int y;
			public ushort Red;
			public ushort Green;
			public ushort Blue;
			public ushort Alpha;

			public TRIVERTEX(int x, int y, Color color)
			{
				this.x = x;
				this.y = y;
				// GradientFill takes 16-bit channels: the 8-bit value goes into the high byte.
				Red = (ushort)(color.R << 8);
				Green = (ushort)(color.G << 8);
				Blue = (ushort)(color.B << 8);
				Alpha = (ushort)(color.A << 8);
			}
		}

		[StructLayout(LayoutKind.Sequential)]
		public struct GRADIENT_RECT
		{
			public uint UpperLeft;
			public uint LowerRight;

			public GRADIENT_RECT(uint upperLeft, uint lowerRight)
			{
				UpperLeft = upperLeft;
				LowerRight = lowerRight;
			}
		}

		[DllImport("coredll.dll", SetLastError = true, EntryPoint = "GradientFill")]
		public extern static bool GradientFill(IntPtr hdc, TRIVERTEX[] pVertex, uint dwNumVertex,
			GRADIENT_RECT[] pMesh, uint dwNumMesh, uint dwMode);
	}
}
