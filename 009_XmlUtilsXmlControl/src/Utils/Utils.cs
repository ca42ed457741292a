/*
 * Provides static device helpers. These cover the assembly version and device serial, and a
 * saved-date file that can move the system clock forward. They also cover battery image and
 * percentage text, primary screen bounds and orientation, formatted memory figures, and a device
 * reset. The fields screen, resolution and orientation are shared between the screen members and
 * are refreshed on each read. CheckDate and SaveTime share the same date file, written as text in
 * the current culture's DateTime format and read back with DateTime.Parse.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace XmlUtils.XmlControl.Utils
{
    /// <summary>
    /// Utility class with general purpose
    /// </summary>
    public sealed class SystemManager
    {
        /// <summary>
        /// The file name is resolved through PathManager.CompleteWithPath on every use.
        /// </summary>
        private const string DATE_FILENAME = "date.txt";

        /// <summary>
        /// The earliest time CheckDate will accept as the system clock.
        /// </summary>
        static readonly DateTime releasedate = new DateTime(2008, 9, 16, 12, 0, 0);

        /// <summary>
        /// Replaced by Screen.PrimaryScreen on every screen query. resolution keeps its last value
        /// whenever the primary screen comes back null.
        /// </summary>
        static Screen screen = Screen.PrimaryScreen;
        static Rectangle resolution = Rectangle.Empty;

        /// <summary>
        /// Holds the orientation from the last screen query or the last change made through
        /// CurrentOrientation. The setter compares against this value.
        /// </summary>
        private static ScreenAngleTypeEnum orientation = ScreenAngleTypeEnum.ANGLE0;

        private static System.Version _version;
        /// <summary>
        /// Reads the executing assembly's version once, then returns the cached object.
        /// </summary>
        public static System.Version GetVersion
        {
            get
            {
                if (_version == null)
                {
                    _version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                }
                return _version;
            }
        }

        public static string GetSerialNumber
        {
            get
            {
                return Win32.GetDeviceID();
            }
        }

        /// <summary>
        /// Returns false whenever it has moved the system clock, and true otherwise. With no date
        /// file, it writes the later of releasedate and now, moving the clock to releasedate if the
        /// clock was earlier. With a file, it moves the clock forward to the saved time if that
        /// time is still in the future. If reading or parsing the file throws, it falls back to the
        /// releasedate comparison.
        /// </summary>
        public static bool CheckDate()
        {
            bool result = true;
            System.IO.FileInfo file_date = new System.IO.FileInfo(PathManager.CompleteWithPath(DATE_FILENAME));

            if (!file_date.Exists)
            {
                // The value written is never earlier than releasedate, so later runs compare
                // against at least that time.
                DateTime date_now = (releasedate > DateTime.Now ? releasedate : DateTime.Now);
                if (releasedate > DateTime.Now)
                {
                    Win32.SetSystemDateTime(releasedate);
                    result = false;
                }
                using (System.IO.FileStream file = file_date.Create())
                {
                    byte[] data = System.Text.Encoding.Default.GetBytes(date_now.ToString());
                    file.Write(data, 0, data.Length);

                    file.Close();
                }
            }
            else
            {
                try
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(PathManager.CompleteWithPath(DATE_FILENAME)))
                    {
                        string stringaData = sr.ReadToEnd();
                        // Parse uses the current culture, matching the DateTime.ToString format
                        // written by SaveTime and by the branch above.
                        DateTime dateTime = DateTime.Parse(stringaData);
                        if (dateTime > DateTime.Now)
                        {
                            Win32.SetSystemDateTime(dateTime);
                            result = false;
                        }
                        sr.Close();
                    }
                }
                catch
                {
                    if (System.DateTime.Now < releasedate)
                    {
                        Win32.SetSystemDateTime(releasedate);
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Save current time in the file
        /// </summary>
        public static void SaveTime()
        {
            // Overwrites the date file with the current time, which raises the floor that
            // CheckDate enforces on the next call.
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(PathManager.CompleteWithPath(DATE_FILENAME)))
            {
                sw.Write(DateTime.Now);
                sw.Close();
            }
        }
        #region Battery
        /// <summary>
        /// Flips on every read at 20 % or below, so successive reads alternate between the two
        /// very-low images.
        /// </summary>
        static bool _HideBattery = false;
        /// <summary>
        /// Chooses the image by charge: above 80 very high, above 60 high, above 50 medium, above
        /// 20 low. For example, 55 picks medium, and exactly 20 falls through to the alternating
        /// very-low pair.
        /// </summary>
        public static Bitmap GetBatteryImage
        {
            get
            {
                int battery_life = Win32.BatteryLyfe();
                if (battery_life > 80)
                {
                    return ImageManager.Instance.BatteryLevelVeryHigh;
                }
                else if (battery_life > 60)
                {
                    return ImageManager.Instance.BatteryLevelHigh;
                }
                else if (battery_life > 50)
                {
                    return ImageManager.Instance.BatteryLevelMedium;
                }
                else if (battery_life > 20)
                {
                    return ImageManager.Instance.BatteryLevelLow;
                }
                else
                {
                    _HideBattery = !_HideBattery;
                    if (_HideBattery)
                    {
                        return ImageManager.Instance.BatteryLevelVeryLow1;
                    }
                    else
                    {
                        return ImageManager.Instance.BatteryLevelVeryLow2;
                    }
                }
            }
        }

        public static string GetBatteryState
        {
            get
            {
                int battery_life = Win32.BatteryLyfe();
                // Produces text such as "75 %".
                return string.Format("{0} %", Convert.ToString(battery_life));
            }
        }
        #endregion

        #region Screen Resolution
        public static Rectangle PrimaryScreen
        {
            get
            {
                ScreenResolutionUpdate();
                return resolution;
            }
        }

        public static Rectangle WorkingArea
        {
            get
            {
                ScreenResolutionUpdate();
                return screen.WorkingArea;
            }
        }

        /// <summary>
        /// Re-reads the primary screen bounds and maps the reported orientation into
        /// ScreenAngleTypeEnum. Orientation starts at ANGLE0 and stays there for unknown values or
        /// if the query throws.
        /// </summary>
        private static void ScreenResolutionUpdate()
        {
            screen = Screen.PrimaryScreen;
            if (screen != null)
            {
                resolution = screen.Bounds;
            }
            orientation = ScreenAngleTypeEnum.ANGLE0;
            try
            {
                Win32.ScreenOrientation s = Win32.GetScreenOrientation();
                switch (s)
                {
                    case Win32.ScreenOrientation.DMDO_180:
                        orientation = ScreenAngleTypeEnum.ANGLE180;
                        break;
                    case Win32.ScreenOrientation.DMDO_270:
                        orientation = ScreenAngleTypeEnum.ANGLE270;
                        break;
                    case Win32.ScreenOrientation.DMDO_90:
                        orientation = ScreenAngleTypeEnum.ANGLE90;
                        break;
                    case Win32.ScreenOrientation.DMDO_0:
                        orientation = ScreenAngleTypeEnum.ANGLE0;
                        break;
                    default:
                        orientation = ScreenAngleTypeEnum.ANGLE0;
                        break;
                }
            }
            catch
            {
                orientation = ScreenAngleTypeEnum.ANGLE0;
            }
        }

        public static ScreenAngleTypeEnum CurrentOrientation
        {
            get
            {
                ScreenResolutionUpdate();
                return orientation;
            }
            // Calls into Win32 only when the value differs from the cached orientation. The setter
            // does not refresh first, so the comparison uses the last read or set value.
            set
            {
                if (orientation != value)
                {
                    switch (value)
                    {
                        case ScreenAngleTypeEnum.ANGLE180:
                            Win32.SetScreenOrientation(Win32.ScreenOrientation.DMDO_180);
                            break;
                        case ScreenAngleTypeEnum.ANGLE270:
                            Win32.SetScreenOrientation(Win32.ScreenOrientation.DMDO_270);
                            break;
                        case ScreenAngleTypeEnum.ANGLE90:
                            Win32.SetScreenOrientation(Win32.ScreenOrientation.DMDO_90);
                            break;
                        case ScreenAngleTypeEnum.ANGLE0:
                            Win32.SetScreenOrientation(Win32.ScreenOrientation.DMDO_0);
                            break;
                        default:
                            Win32.SetScreenOrientation(Win32.ScreenOrientation.DMDO_0);
                            break;
                    }
                    orientation = value;
                }
            }
        }
        #endregion Screen Resolution

        #region Memory Status

        /// <summary>
        /// Filled in place by GlobalMemoryStatus before each total or free memory read.
        /// </summary>
        private static Win32.MEMORYSTATUS memorystatus;

        /// <summary>
        /// Scales by 1024 for "KB" or 1024 * 1024 for "MB"; any other unit leaves the value
        /// unchanged. It then inserts a comma before every third digit from the right and left-pads
        /// to 10 characters. For example, 3145728 with "KB" becomes 3072, then "3,072", padded to "
        /// 3,072 KB".
        /// </summary>
        private static string SetFormat(uint value, string type)
        {
            if (type == "KB")
            {
                value = value / 1024;
            }
            else if (type == "MB")
            {
                value = value / (1024 * 1024);
            }

            string s1 = value.ToString();
            System.Text.StringBuilder s = new System.Text.StringBuilder(string.Empty);

            // Digits are taken from the end of s1 and inserted at the front, so i counts digits
            // from the right and the comma lands before each group of three.
            for (int i = 0; i < s1.Length; i++)
            {
                //every 3rd character, add a comma, except right before the first digit.
                if (i % 3 == 0 && i != 0)
                {
                    s.Insert(0, ",");
                }
                s.Insert(0, s1[s1.Length - i - 1].ToString());
            }

            if (s.Length < 10)
            {
                s.Insert(0, " ", 10 - s.Length);
            }

            return string.Format("{0} {1}", s, type);
        }

        private static void GetMemoryStatus()
        {
            Win32.GlobalMemoryStatus(ref memorystatus);
        }

        public static string GetTotalMemory(string type)
        {
            GetMemoryStatus();
            return SetFormat(memorystatus.dwTotalPhys, type);
        }

        public static string GetFreeMemory(string type)
        {
            GetMemoryStatus();
            return SetFormat(memorystatus.dwAvailPhys, type);
        }

        public static string GetUsedMemory(string type)
        {
            // Reports the managed heap size after a forced collection (the true argument), not
            // physical memory, cast to uint before formatting.
            return SetFormat((uint)GC.GetTotalMemory(true), type);
        }

        /// <summary>
        /// Resets the device
        /// </summary>
        public static int Reboot()
        {
            return Win32.ResetPocketPC();
        }
        #endregion

    }


    /// <summary>
    /// Carries no data of its own. The internal constructor means only this assembly can create it.
    /// </summary>
    public class PowerStatusChangedEventArgs : EventArgs
    {
        internal PowerStatusChangedEventArgs()
            : base()
        {
        }
    }// PowerStatusChangedEventArgs

}
