using System;
using Microsoft.Win32;

namespace Garmeno.Base
{
    /// <summary>
    /// Device timeouts, kept where Windows CE reads them: the backlight and the power-off time on
    /// battery, in seconds (0 = never).
    /// </summary>
    class UtilsClass
    {
        public static void SetBackLighTime(int masodperc)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"ControlPanel\Backlight"))
                key.SetValue("BatteryTimeout", masodperc);
        }

        public static void SetPowerOffTime(int masodperc)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"System\CurrentControlSet\Control\Power\Timeouts"))
                key.SetValue("BattSuspendTimeout", masodperc);
        }
    }
}
