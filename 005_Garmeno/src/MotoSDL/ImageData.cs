/*
 * Event data carrying an image decoded from a byte buffer, plus a private copy of those bytes.
 * Instances come from ImageDataFactory.CreateImageData because the decoding constructor is
 * protected. A separate public constructor creates a hidden control's handle so that ImageCallback
 * can marshal subscribers onto the thread that built it.
 */
using System;
using System.IO;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace MotoSDL
{
	public class ImageData : EventArgs
	{
		public delegate void ImageCallbackDelegate(Image e);

		public static bool writeFlag = false;

		private Image image;
		private byte[] rawData;

		private ImageCallbackDelegate imageInvoke = null;

		public event ImageCallbackDelegate ImageInvoke
		{
			// Synchronized accessors lock on this instance, so concurrent subscribe and
			// unsubscribe calls are serialised.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				imageInvoke += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
            remove
			{
				imageInvoke -= value;
			}
		}

        private System.Windows.Forms.Control invokeCtl = new System.Windows.Forms.Control();

		public ImageData()
		{
			// Create the control's window handle on the constructing thread so calls from other threads can be marshalled to it.
			IntPtr handle = invokeCtl.Handle;
			
		}

		public void ImageCallback( Image e )
		{
			if ( imageInvoke != null)
			{
				// Invoke blocks the calling thread until the handlers finish on the control's
				// thread.
				if (invokeCtl.InvokeRequired)
					invokeCtl.Invoke(new ImageCallbackDelegate(imageInvoke), new object[] {e});
				else
					imageInvoke(e);
			}
		}

		/// <summary>
		/// If decoding or the callback throws, a message box reports the exception and the raw copy
		/// stays null.
		/// </summary>
		protected ImageData(byte[] rawData, int len)
		{
			try
			{
				// Create an in-memory *image* of the new image data
				MemoryStream ms = new MemoryStream(rawData, 0, len);

				// The MemoryStream is left open because a Bitmap built from a stream needs that
				// stream for the image's lifetime.
				image = new Bitmap(ms);

				if (writeFlag)
					Console.WriteLine("In ImageData...");
                ImageCallback(image);

				// copy data to rawData
				this.rawData = new byte[len];
				Array.Copy(rawData, 0, this.rawData, 0, len);

				if (writeFlag)
					Console.WriteLine("Leaving ImageData...");
			}
			catch(Exception e)
			{
				System.Windows.Forms.MessageBox.Show("Unable to display image " + e, "Error",
						System.Windows.Forms.MessageBoxButtons.OK, 
						System.Windows.Forms.MessageBoxIcon.Asterisk, 
						System.Windows.Forms.MessageBoxDefaultButton.Button1);
			}
		}

		public Image Image
		{
			get 
			{
				return image;
			}
		}
		
		private void SaveTo(string Filename)
		{
			BinaryWriter br = new BinaryWriter(File.Create(Filename));
			br.Write(rawData);
			br.Close();
		}
	}

	internal class ImageDataFactory : ImageData
	{
		protected ImageDataFactory(byte[] rawData, int len)
			: base(rawData, len)
		{
		}
		public static ImageData CreateImageData(byte[] rawData, int len)
		{
			return new ImageDataFactory(rawData, len);
		}
	}
}
