/*
 * A plain holder for the layout of a block of pixel memory: width, height, stride, the Scan0
 * pointer and the pixel format. Each property just stores and returns its field, with no check
 * that Stride, Width and PixelFormat agree or that Scan0 points anywhere, so filling them
 * consistently is up to the caller.
 */
using System;

namespace XmlUtils.XmlControl.Drawing.Imaging
{
    public class BitmapData
    {

        int width;
        int height;
        int stride;
        IntPtr scan0;
        PixelFormat pixelFormat;

        public BitmapData()
        { }

        public PixelFormat PixelFormat
        {
            get { return pixelFormat; }
            set { pixelFormat = value; }
        }


        public IntPtr Scan0
        {
            get { return scan0; }
            set { scan0 = value; }
        }

        public int Stride
        {
            get { return stride; }
            set { stride = value; }
        }

        public int Width
        {
            get { return width; }
            set {width = value;  }
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }

    }
}
