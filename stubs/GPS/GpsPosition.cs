// Stand-in for the GPS intermediate driver wrapper's position (GPS.GpsPosition): a position with
// no fix; every *Valid flag is false and the signal strength is unknown.
using System;

namespace GPS
{
    public class GpsPosition
    {
        public enum GPSSignalStength
        {
            Unknown,
            VeryLow,
            Low,
            Medium,
            High,
            VeryHigh
        }

        public GPSSignalStength SignalStrength { get { return GPSSignalStength.Unknown; } }

        public bool LatitudeValid { get { return false; } }
        public double Latitude { get { return 0; } }
        public bool LongitudeValid { get { return false; } }
        public double Longitude { get { return 0; } }
        public bool SeaLevelAltitudeValid { get { return false; } }
        public float SeaLevelAltitude { get { return 0; } }
        public int SatelliteCount { get { return 0; } }
        public int SatellitesInViewCount { get { return 0; } }
        public float PositionDilutionOfPrecision { get { return 0; } }
        public float Speed { get { return 0; } }
        public bool TimeValid { get { return false; } }
        public DateTime Time { get { return DateTime.MinValue; } }
    }
}
