/*
 * Shared base for the socket server: it holds the desktop notifier, the paths of the settings file
 * and the database zip, and the length-prefixed file transfer. SendFile writes an 8-byte length
 * and then the whole file with one asynchronous send, blocking on a static event until
 * SendCallback signals. GetFile reads the first four bytes of that prefix as the length and keeps
 * receiving until that many bytes have been written.
 */
using System;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using C1.C1Zip;
using System.Reflection;

using System.Data.SqlServerCe;
using System.Data.Common;
using XmlUtils;
using XmlUtils.XmlProperties;


namespace SocketClass
{
	public class SocketBase
	{

		// ManualResetEvent instances signal completion.
		private static ManualResetEvent connectDone = new ManualResetEvent(false);
		/// <summary>
		/// Static, so it is shared by every instance; concurrent SendFile calls would wake each
		/// other.
		/// </summary>
		private static ManualResetEvent sendDone = new ManualResetEvent(false);
		private static ManualResetEvent receiveDone = new ManualResetEvent(false);
        protected CustomUIControls.TaskbarNotifier taskbarNotifier;
        /// <summary>
        /// Loaded again by getIfaceParm on every SendDB, so changes to pdaiface.xml take effect
        /// without a restart.
        /// </summary>
        protected PDAInterface.pdaiface iparm;
		protected string iparmPath;
		/// <summary>
		/// The file that SendDB sends when the client replies GET.
		/// </summary>
		protected string sdfzip;
		
		/// <summary>
		/// Size of every receive buffer; commands and replies must fit in one read of this size.
		/// </summary>
		protected readonly int pocketsize = 1024;
		private Exception sendFileError;

		public SocketBase()
		{
			iparmPath = PDAInterface.SettingsRW.GetCurrentDirectory()+"\\pdaiface.xml";
			sdfzip = PDAInterface.SettingsRW.GetCurrentDirectory()+"\\garmeno.zip";
			


            taskbarNotifier = new CustomUIControls.TaskbarNotifier();
            taskbarNotifier.SetBackgroundBitmap(new Bitmap(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName), "skin2.bmp")), Color.FromArgb(255, 0, 255));
            taskbarNotifier.SetCloseBitmap(new Bitmap(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName), "close2.bmp")), Color.FromArgb(255, 0, 255), new Point(300, 74));
            taskbarNotifier.TitleRectangle = new Rectangle(40, 9, 70, 25);
            taskbarNotifier.ContentRectangle = new Rectangle(8, 41, 133, 68);

            taskbarNotifier.CloseClickable = true;
            taskbarNotifier.TitleClickable = false;
            taskbarNotifier.ContentClickable = false;
            taskbarNotifier.EnableSelectionRectangle = true;

            taskbarNotifier.KeepVisibleOnMousOver = true;
            taskbarNotifier.ReShowOnMouseOver = true;
            
		}

		protected void getIfaceParm()
		{
			iparm = (PDAInterface.pdaiface)PDAInterface.SettingsRW.Load(iparmPath, typeof(PDAInterface.pdaiface));
		}

		/// <summary>
		/// Receives a length-prefixed file: the first read carries the prefix and possibly data
		/// from offset 8 onward, and each later read is appended until the expected byte count is
		/// reached or the peer closes.
		/// </summary>
		public void GetFile(Socket sworker, string filename) 
		{
			int rf = -1;
			int byte_received; 
			byte[] tmpbuf = new byte[pocketsize];
			bool first_time = true;
			if (File.Exists(filename)) File.Delete(filename);

			byte_received=sworker.Receive(tmpbuf);
            rf = BitConverter.ToInt32(tmpbuf, 0);

			using (BinaryWriter writer = new BinaryWriter(File.Open(filename, FileMode.Create)))
			{
				do
				{
					// Example: for a 1500-byte file whose first read returns 1024 bytes, 1016 are
					// written and rf becomes 484; the next read returns 484, which brings rf to 0
					// and ends the loop.
					if (first_time && (byte_received > 8))
					{
						writer.Write(tmpbuf, 8, byte_received - 8);
						rf = rf - (byte_received - 8);
					}
					if (rf > 0)
					{
						first_time = false;
						byte_received=sworker.Receive(tmpbuf);
						// A zero-byte read means the peer closed, and the loop ends with whatever
						// has been written so far.
						if (byte_received == 0) break;
						writer.Write(tmpbuf, 0, byte_received);
					}
					rf -= byte_received;
				}
				while (rf > 0);

				writer.Flush();
				writer.Close();
			}
		}

		/// <summary>
		/// Sends the length as an 8-byte long and then the whole file in memory with one BeginSend,
		/// waiting for SendCallback before returning.
		/// </summary>
		public void SendFile(Socket sworker, string filename)
		{
			
			FileInfo file = new FileInfo(filename);
			byte[] toBytes = new byte[pocketsize];
			toBytes = BitConverter.GetBytes(file.Length);
			//Elküldi csak a fájl hosszát
			sworker.Send(toBytes);
			//elküldi a fájlt
			IAsyncResult result = sworker.BeginSend(File.ReadAllBytes(filename), 0, (int)file.Length, SocketFlags.None, new AsyncCallback(SendCallback), sworker);
			// Waiting turns the asynchronous send into a blocking call, and the Reset prepares the
			// shared event for the next transfer.
			sendDone.WaitOne();
			sendDone.Reset();
			// An error caught by SendCallback is cleared and rethrown here, on the caller's
			// thread.
			if (sendFileError != null)
			{
				Exception err = sendFileError;
				sendFileError = null;
				throw err;
			}
		}

		private void FileSendCallback(IAsyncResult ar)
		{
			// Retrieve the socket from the state object.
			Socket handler = (Socket) ar.AsyncState;
			// Complete sending the data to the remote device.
			handler.EndSendFile(ar);
			// Signal that all bytes have been sent.
			sendDone.Set();
		}

		/// <summary>
		/// Completes the send on the callback thread and records any error before signalling, so
		/// SendFile sees the error once it wakes.
		/// </summary>
		private void SendCallback(IAsyncResult ar)
		{
			// Retrieve the socket from the state object.
			Socket handler = (Socket) ar.AsyncState;
			// Complete sending the data to the remote device.
			try
			{
				int bytesSent = handler.EndSend(ar);
			}
			catch (Exception ex)
			{
				sendFileError = ex;
			}
			// Signal that all bytes have been sent.
			sendDone.Set();
		}

	}
}
