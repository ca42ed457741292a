namespace XmlUtils.XmlControl.Utils
{
    /// <summary>
    /// Energiaellátás: a PowerStatusInfoChangedEventArgs hordozza az állapotát.
    /// </summary>
    public static class PowerManager
    {
        /// <summary>
        /// Egy állapotfelvétel (a hívók csak továbbadják)
        /// </summary>
        public class PowerStatusInfo
        {
        }
    }
}
