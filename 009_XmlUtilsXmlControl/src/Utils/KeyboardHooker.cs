using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections;

namespace XmlUtils.XmlControl.Utils
{
	/// <summary>
	/// Summary description for KeyboardHook.
	/// </summary>
	public class KeyboardHooker
	{
		#region WindowsHook ELEMENTS
		/// <summary>
		/// P/Invoke into the Windows CE core library; the low-level keyboard hook entry points live
		/// there rather than in user32.
		/// </summary>
		[DllImport("coredll.dll")]
		private static extern int SetWindowsHookEx(int type,HookProc hookProc , IntPtr hInstance , int m);
		[DllImport("coredll.dll")]
		private static extern IntPtr GetModuleHandle(String mod);
		[DllImport("coredll.dll")]
		private static extern int CallNextHookEx(HookProc hhk ,int nCode, IntPtr wParam , IntPtr lParam);
		[DllImport("coredll.dll")]
		private static extern int GetCurrentThreadId();
		[DllImport("coredll.dll",SetLastError=true)]
		private static extern int UnhookWindowsHookEx(int idHook);
		
		/// <summary>
		/// Callback signature the OS calls for every keyboard event while the hook is installed; a
		/// nonzero return swallows the event.
		/// </summary>
		public delegate int HookProc(int code , IntPtr wParam , IntPtr lParam );
		/// <summary>
		/// Static handle shared by the single instance; zero means no hook is installed, and Start
		/// relies on that to decide whether to unhook first.
		/// </summary>
		private static int hHook = 0;
		private const int WH_KEYBOARD_LL  = 20; //keyboard mode!
		/// <summary>
		/// Held in a field so the delegate passed to native code stays reachable; if it were
		/// collected the OS would call into freed code.
		/// </summary>
		private HookProc hookDeleg;

		/// <summary>
		/// Any nonzero value returned from the hook stops the key from reaching other hooks and the
		/// focused window.
		/// </summary>
		private const int MAGIC_RETURN_VALUE = 1;
		/// <summary>
		/// Field order and sizes must match the native low-level keyboard structure, because it is
		/// read straight from lParam by PtrToStructure.
		/// </summary>
		private struct KBDLLHOOKSTRUCT 
		{ 
			public int vkCode; 
			public int scanCode; 
			public int flags; 
			public int time; 
			public IntPtr dwExtraInfo; 
		} 
		#endregion WindowsHook ELEMENTS

		/// <summary>
		/// List of buttons user can press
		/// </summary>
		public enum ButtonTypeEnum 
		{
			/// <summary>
			/// NONE means the key is not one of the recognised buttons, and no ButtonPressed
			/// notification is raised for it.
			/// </summary>
			NONE = 0,
			BUTTON_0,
			BUTTON_1,
			BUTTON_2,
			BUTTON_3,
			BUTTON_4,
			BUTTON_5,
			BUTTON_6,
			BUTTON_7,
			BUTTON_8,
			BUTTON_9,
			BUTTON_WINDOWS,
			BUTTON_PHONE_UP,
			BUTTON_PHONE_DOWN,
			BUTTON_UP,
			BUTTON_DOWN,
			BUTTON_MIDDLEBLUE,
			BUTTON_TAB,
			BUTTON_STAR,
			BUTTON_BACKSPACE,
			BUTTON_ESC,
			BUTTON_HASHMARK,
			BUTTON_ENTER,
			BUTTON_DOT,
			BUTTON_LEFTSIDE_UP,
			BUTTON_LEFTSIDE_DOWN,
			BUTTON_RIGHTSIDE_UP,
			BUTTON_RIGHTSIDE_DOWN
		}

		/// <summary>
		/// event handler for sending notification down to user program
		/// </summary>
		/// <param name="pressedbutton"></param>
		public delegate void ButtonPressed(ButtonTypeEnum pressedbutton);

		#region singleton ctor boilerplate
		/// <summary>
		/// The one instance is created when the type is first used; the constructor is private so
		/// all callers share the hook and the access list.
		/// </summary>
		static readonly KeyboardHooker instance=new KeyboardHooker();

		private KeyboardHooker()
		{
			accesslist = new List<int>();
		}

		public static KeyboardHooker Instance
		{
			get
			{
				return instance; 
			}
		}
		#endregion singleton ctor boilerplate



		/// <summary>
		/// Virtual-key codes that may still reach the rest of the system; any key not listed here
		/// is swallowed by the hook.
		/// </summary>
		private IList<int> accesslist;


		#region public interface
		
		/// <summary>
		/// Duplicates are ignored, so one Remove call is always enough to take a code out again.
		/// </summary>
		public void AddCodeToAccessList(int keycode)
		{
			if(!accesslist.Contains(keycode))
				accesslist.Add(keycode);
		}

		public void RemoveCodeFromAccessList(int keycode)
		{
			if(accesslist.Contains(keycode))
				accesslist.Remove(keycode);
		}

		public void ClearAccessList()
		{
			accesslist.Clear();
		}


		//event handler implementation
		ButtonPressed db;
		
		/// <summary>
		/// Public and private events share the same delegate field db, so subscribing through
		/// either one reaches the same handlers.
		/// </summary>
		public event ButtonPressed ButtonPressedEvent
		{
			add {db+=value;}
			remove {db-=value;}
		}
		
		private event ButtonPressed buttonpressed
		{
			[MethodImplAttribute(MethodImplOptions.Synchronized)] 
			add {db+=value;}
			[MethodImplAttribute(MethodImplOptions.Synchronized)] 
			remove {db-=value;}
		}


		/// <summary>
		/// Installs a system-wide low-level keyboard hook; an earlier hook is removed first so that
		/// calling Start twice does not leave two hooks running.
		/// </summary>
		public void Start()
		{
			if(hHook != 0)
				Stop();

			hookDeleg = new HookProc(this.HookProcedure);

			// Thread id 0 together with this module's handle makes the hook global instead of
			// limited to one thread.
			hHook = SetWindowsHookEx(WH_KEYBOARD_LL, hookDeleg , GetModuleHandle(null), 0);
			//If the SetWindowsHookEx function fails.
			if (hHook == 0)
			{
				throw new SystemException("Failed acquiring of the hook.");
			}
		}

		/// <summary>
		/// hHook is not reset to zero here, so a later Start calls UnhookWindowsHookEx again on the
		/// old handle before installing a new one.
		/// </summary>
		public void Stop()
		{
			UnhookWindowsHookEx(hHook);
		}

		/// <summary>
		/// ha igazra allitod akkor a forwarding elmarad, es nem kapod meg a billyentyu esemenyt.
		/// </summary>
		public bool BlockKeyMessages { get; set; }
		#endregion public interface

		#region static helpers

		/// <summary>
		/// When the sign bit is set, the arithmetic shift keeps the high bits, so the result is
		/// negative instead of a 16-bit value; for example 0x80010000 gives -32767.
		/// </summary>
		private static int HiWord(int number)
		{
			if ((number & 0x80000000)==0x80000000)
				return (number >> 16);
			else
				return (number >> 16) & 0xffff;
		}

		private static int LoWord(int number)
		{
			return number & 0xffff;
		}
		#endregion static helpers

		#region static fields

		/// <summary>
		/// Runs on every key event system-wide, so handlers attached to ButtonPressedEvent are
		/// called from inside the hook and should return quickly.
		/// </summary>
		private int HookProcedure(int code , IntPtr wParam , IntPtr lParam )
		{

			int wParamTemp = wParam.ToInt32();
			int message = HiWord(wParamTemp);
			int keydata = LoWord(wParamTemp);

			KBDLLHOOKSTRUCT kbllStruct = (KBDLLHOOKSTRUCT)Marshal.PtrToStructure(lParam, typeof(KBDLLHOOKSTRUCT));
			// A negative code means the hook must pass the message on without handling it.
			if (code < 0)//let pass through every msg, which code suggest not to process
				return CallNextHookEx(hookDeleg, code, wParam, lParam);

			HookEventArgs e = new HookEventArgs();

			e.Code = code;
			e.wParam = wParam;
			e.lParam = lParam;
			
			KeyBoardInfo keyinfo = new KeyBoardInfo();
			keyinfo.vkCode = kbllStruct.vkCode;
			keyinfo.scanCode = kbllStruct.scanCode;


			// Only key-up messages are mapped to buttons, so each physical press notifies at most
			// once, when the key is released.
			ButtonTypeEnum pressedbutton = GetButton(e, keyinfo);

			if(pressedbutton != ButtonTypeEnum.NONE)
			{
				if(db != null) 
					db(pressedbutton);//only if anybody elso registered
			}


			// A key is forwarded only if its code is in the access list and blocking is off; in
			// every other case it is swallowed.
			if(accesslist.Contains(keyinfo.vkCode) && BlockKeyMessages==false)//if the current message is not blocked then forward it
				return CallNextHookEx(hookDeleg, code, wParam, lParam);

			//if this button combination shouldn't generate any other event return some stupid nonzero value
			return MAGIC_RETURN_VALUE;
		}


		/// <summary>
		/// wParam holds the message id; 0x0101 is the key-up message, and any other message id
		/// gives NONE.
		/// </summary>
		private ButtonTypeEnum GetButton(HookEventArgs e, KeyBoardInfo keyinfo)
		{
			int wParamTemp = e.wParam.ToInt32();

			switch(wParamTemp)
			{
				case 0x0101:
					//handle keyboard input
					if(keyinfo.vkCode==91) return ButtonTypeEnum.BUTTON_WINDOWS; 
					if(keyinfo.vkCode==114) return ButtonTypeEnum.BUTTON_PHONE_UP;
					if(keyinfo.vkCode==38) return ButtonTypeEnum.BUTTON_UP;
					// A virtual-key code of 0 is treated as the middle blue button.
					if(keyinfo.vkCode==0) return ButtonTypeEnum.BUTTON_MIDDLEBLUE;
					if(keyinfo.vkCode==40) return ButtonTypeEnum.BUTTON_DOWN;
					if(keyinfo.vkCode==115) return ButtonTypeEnum.BUTTON_PHONE_DOWN;
					if(keyinfo.vkCode==9) return ButtonTypeEnum.BUTTON_TAB;
					if(keyinfo.vkCode==8) return ButtonTypeEnum.BUTTON_BACKSPACE;
					if(keyinfo.vkCode==190) return ButtonTypeEnum.BUTTON_DOT;
					if(keyinfo.vkCode==13) return ButtonTypeEnum.BUTTON_ENTER;
					if(keyinfo.vkCode==27) return ButtonTypeEnum.BUTTON_ESC; 
					// Codes 48 to 57 are the ASCII digits '0' to '9', which are the virtual-key
					// codes for the top-row number keys.
					if(keyinfo.vkCode==48) return ButtonTypeEnum.BUTTON_0; 
					if(keyinfo.vkCode==49) return ButtonTypeEnum.BUTTON_1; 
					if(keyinfo.vkCode==50) return ButtonTypeEnum.BUTTON_2; 
					if(keyinfo.vkCode==51) return ButtonTypeEnum.BUTTON_3; 
					if(keyinfo.vkCode==52) return ButtonTypeEnum.BUTTON_4; 
					if(keyinfo.vkCode==53) return ButtonTypeEnum.BUTTON_5; 
					if(keyinfo.vkCode==54) return ButtonTypeEnum.BUTTON_6; 
					if(keyinfo.vkCode==55) return ButtonTypeEnum.BUTTON_7; 
					if(keyinfo.vkCode==56) return ButtonTypeEnum.BUTTON_8; 
					if(keyinfo.vkCode==57) return ButtonTypeEnum.BUTTON_9; 

					break;

				default:
					break;
			}
			return ButtonTypeEnum.NONE;
		}

		#endregion static fields

	}

	/// <summary>
	/// Plain holder for the raw hook arguments handed to GetButton.
	/// </summary>
	internal class HookEventArgs : EventArgs
	{
		public int      Code;		// Hook code
		public IntPtr   wParam;		// WPARAM argument
		public IntPtr   lParam;		// LPARAM argument
	}

	/// <summary>
	/// Data of a single keyboard event.
	/// </summary>
	internal class KeyBoardInfo
	{
		/// <summary>
		/// {Specifies a virtual-key code. The code must be a value in the range 1 to 254.}
		///  http://msdn.microsoft.com/library/default.asp?url=/library/en-us/winui/winui/windowsuserinterface/userinput/virtualkeycodes.asp
		/// /// </summary>
		public int vkCode;
		/// <summary>
		/// {Specifies a hardware scan code for the key}
		/// </summary>
		public int scanCode;
		/// <summary>
		/// {Specifies the extended-key flag, event-injected Flags, context code, and transition-state flag.}
		/// http://msdn.microsoft.com/library/default.asp?url=/library/en-us/winui/winui/windowsuserinterface/userinput/keyboardinput/aboutkeyboardinput.asp
		/// </summary>
		public int flags;
		/// <summary>
		/// {Specifies the time stamp for this message}
		/// </summary>
		public int time;
	}
}
