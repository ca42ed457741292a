using System;

namespace Garmeno.Base
{
    /// <summary>
    /// The device's identity and clock.
    /// </summary>
    class PDAInfo
    {
        public static string GetDeviceID()
        {
            return OpusControls.DeviceInformation.GetDeviceID();
        }

        /// <summary>
        /// The maker and model of the device; the scanner kind is chosen by it.
        /// </summary>
        public static string GetName()
        {
            return OpusControls.DeviceInformation.GetOEMInfo() ?? string.Empty;
        }

        public static void SetSystemTime(DateTime ido)
        {
            OpenNETCF.Win32.DateTimeEx.SetLocalTime(ido);
        }
    }
}
