// Stand-in for OpenNETCF.Win32 time zone and clock calls. The zone is read from this machine;
// the machine's zone and clock belong to its owner, so the setters leave them unchanged.
using System;
using System.Collections;
using System.Collections.Generic;

namespace OpenNETCF.Win32
{
    public class TimeZoneInformation
    {
        public TimeZoneInformation()
            : this(TimeZoneInfo.Local)
        {
        }

        internal TimeZoneInformation(TimeZoneInfo zone)
        {
            StandardName = zone.StandardName;
            DisplayName = zone.DisplayName;
        }

        public string StandardName { get; set; }
        public string DisplayName { get; set; }
    }

    /// <summary>The time zones this machine knows.</summary>
    public class TimeZoneCollection : IEnumerable
    {
        private readonly List<TimeZoneInformation> zones = new List<TimeZoneInformation>();

        public void Initialize()
        {
            zones.Clear();
            foreach (TimeZoneInfo tz in TimeZoneInfo.GetSystemTimeZones())
                zones.Add(new TimeZoneInformation(tz));
        }

        public IEnumerator GetEnumerator()
        {
            return zones.GetEnumerator();
        }
    }

    public static class DateTimeEx
    {
        public static void GetTimeZoneInformation(ref TimeZoneInformation tzi)
        {
            tzi = new TimeZoneInformation(TimeZoneInfo.Local);
        }

        /// <summary>Leaves the machine's zone as it is.</summary>
        public static void SetTimeZoneInformation(TimeZoneInformation tzi)
        {
        }

        /// <summary>Leaves the machine's clock as it is.</summary>
        public static void SetLocalTime(DateTime time)
        {
        }
    }
}
