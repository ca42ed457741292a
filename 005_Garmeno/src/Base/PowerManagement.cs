/*
 * Reads the battery and mains state from the directories under /sys/class/power_supply and maps it
 * onto an AC line status, battery flags and a charge percent. EnableNotifications starts a timer
 * that calls Check at once and then every five seconds. Check reads the state, keeps it in
 * lastInfo and raises PowerNotify only when it differs from the previous reading. GetNextPowerInfo
 * returns that stored state, or reads a fresh one when none has been stored yet. Dispose stops the
 * timer.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace Garmeno.Base
{
    /// <summary>
    /// Power state of the machine: battery and mains as the system reports them
    /// (/sys/class/power_supply). While notifications are on, the state is checked every few seconds
    /// and PowerNotify is raised whenever it changes.
    /// </summary>
    public class PowerManagement : IDisposable
    {
        public enum SystemPowerStates : uint { On = 0x00010000, Off = 0x00020000, Critical = 0x00040000, BackLightOn = 0x01000000 }

        [Flags]
        public enum BatteryFlags : byte { High = 0x01, Low = 0x02, Critical = 0x04, Charging = 0x08, NoBattery = 0x80, Unknown = 0xff }

        public enum ACLineStatus : byte { OffLine = 0, OnLine = 1, BackupPower = 2, Unknown = 0xff }

        /// <summary>
        /// The defaults mean nothing could be read: Unknown status and flags and a percent of 0xff.
        /// ReadPowerInfo overwrites only the fields it finds.
        /// </summary>
        public class PowerInfo
        {
            public ACLineStatus ACLineStatus = ACLineStatus.Unknown;
            public BatteryFlags BatteryFlag = BatteryFlags.Unknown;
            public byte BatteryLifePercent = 0xff;

            /// <summary>
            /// Compares field by field. A null argument gives false, so the first Check after start
            /// always counts as a change and raises the event.
            /// </summary>
            public bool Equals(PowerInfo other)
            {
                return other != null && other.ACLineStatus == ACLineStatus && other.BatteryFlag == BatteryFlag && other.BatteryLifePercent == BatteryLifePercent;
            }
        }

        private const string powerSupplyDir = "/sys/class/power_supply";
        private Timer timer;
        private PowerInfo lastInfo;

        public event EventHandler PowerNotify;

        public void EnableNotifications()
        {
            // The null test stops a second call from starting a second timer. A due time of 0 runs
            // Check immediately, then every 5000 ms on a thread-pool thread.
            if (timer == null)
                timer = new Timer(Check, null, 0, 5000);
        }

        public void DisableNotifications()
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
        }

        private void Check(object state)
        {
            PowerInfo info = ReadPowerInfo();
            if (info.Equals(lastInfo))
                return;
            lastInfo = info;
            try
            {
                // If DisableNotifications has already cleared timer while a callback is still
                // running, that callback does not raise the event.
                if (PowerNotify != null && timer != null)
                    PowerNotify(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // the window that listened may already be closing
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// The latest state read by the notifications, or the current one.
        /// </summary>
        public PowerInfo GetNextPowerInfo()
        {
            return lastInfo ?? ReadPowerInfo();
        }

        /// <summary>
        /// Returns 0 and the state name; the machine is on while the program runs.
        /// </summary>
        public int GetSystemPowerState(StringBuilder nev, out SystemPowerStates allapot)
        {
            // The caller's builder is cleared first, so the name replaces any earlier content. The
            // result is fixed: "on", On and 0.
            nev.Length = 0;
            nev.Append("on");
            allapot = SystemPowerStates.On;
            return 0;
        }

        private static string ReadValue(string dir, string name)
        {
            string p = Path.Combine(dir, name);
            // Returns null when the file is missing. Trim drops the line break at the end of sysfs
            // values, so comparisons such as == "1" can match.
            return File.Exists(p) ? File.ReadAllText(p).Trim() : null;
        }

        private static PowerInfo ReadPowerInfo()
        {
            PowerInfo info = new PowerInfo();
            try
            {
                if (!Directory.Exists(powerSupplyDir))
                    return info;
                bool battery = false;
                // Each subdirectory is one supply. A later Mains entry overwrites an earlier one,
                // while the battery flag lets only the first Battery entry through.
                foreach (string dir in Directory.GetDirectories(powerSupplyDir))
                {
                    string type = ReadValue(dir, "type");
                    if (type == "Mains")
                        info.ACLineStatus = ReadValue(dir, "online") == "1" ? ACLineStatus.OnLine : ACLineStatus.OffLine;
                    else if (type == "Battery" && !battery)
                    {
                        battery = true;
                        int percent;
                        if (int.TryParse(ReadValue(dir, "capacity"), out percent))
                        {
                            // The percent is clamped to 0–100 to fit the byte, but the flag uses
                            // the raw value: 21 gives High, 20 gives Low, 5 gives Critical, and
                            // 150 stores 100 with High.
                            info.BatteryLifePercent = (byte)Math.Max(0, Math.Min(100, percent));
                            info.BatteryFlag = percent > 20 ? BatteryFlags.High : (percent > 5 ? BatteryFlags.Low : BatteryFlags.Critical);
                            if (ReadValue(dir, "status") == "Charging")
                                info.BatteryFlag |= BatteryFlags.Charging;
                        }
                    }
                }
                // With no battery found and mains online, the flags say NoBattery. With mains
                // offline or absent, they stay Unknown.
                if (!battery && info.ACLineStatus == ACLineStatus.OnLine)
                    info.BatteryFlag = BatteryFlags.NoBattery;
            }
            catch (Exception ex)
            {
                // Any failure is only traced and the partly filled info is returned, so this
                // method never lets an exception out.
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
            return info;
        }

        public void Dispose()
        {
            DisableNotifications();
        }
    }
}
