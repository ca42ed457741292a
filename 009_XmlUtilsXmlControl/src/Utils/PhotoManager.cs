/*
 * Wraps a native camera library behind a shared instance, keeping the handle it returns along with
 * the window handles and rectangle used to create it. Open stores the window, the message window
 * and the area, then calls Init, which releases any earlier handle before asking the library for a
 * new one. Close and the finalizer release the handle through DeInit. Show, Hide and Capture act
 * on the stored handle according to CameraMode: STANDARD switches live view on a kept handle,
 * while M3 creates the handle to show and releases it to hide. Set CameraMode before Open, because
 * in any other mode Init returns false.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;

namespace XmlUtils.XmlControl.Utils
{
	public class PhotoManager
	{
		[DllImport("PrCameraDLL.dll", EntryPoint = "Init")]
		private static extern IntPtr Init(IntPtr hwnd, int left, int top, int right, int bottom, IntPtr messagehwnd);

		[DllImport("PrCameraDLL.dll", EntryPoint = "CleanUp")]
		private static extern int CleanUp(IntPtr g_graph);

		[DllImport("PrCameraDLL.dll", EntryPoint = "prCapture")]
		private static extern int prCapture(IntPtr g_graph, string filename, bool ticket);

		[DllImport("PrCameraDLL.dll", EntryPoint = "LiveView")]
		private static extern int LiveView(IntPtr g_graph, bool visible);

		public static PhotoManager Instance { get { return _instance; } }
		/// <summary>
		/// Shared instance created when the type loads; the public constructor still allows
		/// separate instances, each with its own handle.
		/// </summary>
		private static PhotoManager _instance = new PhotoManager();
		
		private IntPtr _graph = IntPtr.Zero;
		private IntPtr _hwnd = IntPtr.Zero;
		private IntPtr _msgHwnd = IntPtr.Zero;
		private Rectangle _r = Rectangle.Empty;

		public PhotoManager()
		{
			_graph = IntPtr.Zero;
		}

		~PhotoManager()
		{
			Close();
		}

		public bool Open(IntPtr hwnd, IntPtr msghwnd, Rectangle r)
		{
			if(hwnd == IntPtr.Zero)
			{
				ErrorManager.Instance.Show(ErrorTypeEnum.MSG_ERR_INVALID_OBJECTS, "PhotoManager", true);
				return false;
			}
			
			// Opening again first releases the existing handle and clears the old window handles.
			if(_hwnd != IntPtr.Zero) Close();
			_hwnd = hwnd;
			_msgHwnd = msghwnd;
			_r = r;
			return Init();

		}

		public bool ReOpen()
		{
			// Needs an earlier Open; Close clears both window handles, so ReOpen after Close
			// returns false.
			if(_hwnd == IntPtr.Zero || _msgHwnd == IntPtr.Zero || _r == Rectangle.Empty) return false;
			return Open(_hwnd, _msgHwnd, _r);
		}

		public void Close()
		{
			DeInit();
			_hwnd = IntPtr.Zero;
			_msgHwnd = IntPtr.Zero;
		}

		public CameraModeEnum CameraMode { get; set; }

		public bool IsShow { get; private set; }
		public bool IsInit { get; private set; }

		private bool Init()
		{
			bool ret = false;
			try
			{
				DeInit();

				if(CameraMode == CameraModeEnum.STANDARD || CameraMode == CameraModeEnum.M3)
				{			
					_graph = Init(_hwnd, _r.Left, _r.Top, _r.Right, _r.Bottom, _msgHwnd);
					// Fixed one-second pause before the handle is checked, so each Init in these
					// modes blocks for at least that long.
					Thread.Sleep(1000);
				
					ret = (_graph != IntPtr.Zero);
				}
			}
			catch(Exception ex)
			{
				Messages.Msg(ex, false, "Camera", "Init");
			}
			
			// On failure or exception any handle already obtained is released, keeping IsInit and
			// the handle consistent.
			if(!ret) DeInit();
			IsInit = ret;
			// In M3 a created handle means the view is showing, so IsShow follows the result.
			if(CameraMode == CameraModeEnum.M3) IsShow = ret;
			return ret;
						
		}

		private void DeInit()
		{
			if(_graph != IntPtr.Zero)
			{
				CleanUp(_graph);
				Thread.Sleep(1000);
				_graph = IntPtr.Zero;
				IsInit = false;
				IsShow = false;
			}
		}

		public int Show()
		{
			int ret = 0;
			if(CameraMode == CameraModeEnum.STANDARD)
			{
				// Returns 0 without calling the library when there is no handle or live view is
				// already on.
				if(_graph == IntPtr.Zero || IsShow) return 0;
				ret = LiveView(_graph, true);
				Thread.Sleep(500);
				IsShow = true;
			}
			else if(CameraMode == CameraModeEnum.M3)
			{
				// Init runs again both when not initialised and when already showing, which
				// recreates the handle; the result becomes 1 for success, 0 for failure.
				if(!IsInit || IsShow)
				{
					ret = Convert.ToInt32(Init());
				}
				else
				{
					ret = 1;
				}

				if(ret == 1 && _graph != IntPtr.Zero)
				{
					IsShow = true;
				}
			}
			return ret;
		}

		public int Hide()
		{
			if(_graph == IntPtr.Zero || !IsShow) return 0;
			int ret = 0;

			if(CameraMode == CameraModeEnum.STANDARD)
			{
				ret = LiveView(_graph, false);	
				Thread.Sleep(500);
			}
			else if(CameraMode == CameraModeEnum.M3)
			{
				// M3 hides by releasing the handle entirely, so the next Show must create it
				// again.
				DeInit();
				ret = 1;
			}

			IsShow = false;
			return ret;
		}

		public int Capture(string filename)
		{
			if(CameraMode == CameraModeEnum.STANDARD)
			{
				if(_graph == IntPtr.Zero) return 0;
				return prCapture(_graph, filename, false);
			}
			else if(CameraMode == CameraModeEnum.M3)
			{
				if(_graph == IntPtr.Zero) return 0;
				return prCapture(_graph, filename, false);
			}
			
			return 0;			
		}

		public static string GetFilename(string path, string prefix)
		{
			string sFileNo = "001";
			
			sFileNo = DateTime.Now.ToString("MMddHHmmss");

			// Trailing backslashes are trimmed so exactly one separator joins path and name: path
			// "C:\pics\" with prefix "IMG" gives "C:\pics\IMG", then ten digits of month, day,
			// hour, minute and second, then ".jpg". Two calls within the same second return the
			// same name.
			return string.Format("{0}\\{1}{2}.jpg", path.TrimEnd(new []{'\\'}), prefix, sFileNo);
		}
	}
}
