using System;

namespace XmlUtils.XmlControl.Utils
{
    /// <summary>
    /// Egy földrajzi koordináta fok, perc, másodperc alakban. A konstruktor radiánt kap (ahogy a
    /// GpsConvert adja); a GpsConvert.WGS842EOV a Degrees/Minutes/Seconds értékeket olvassa.
    /// </summary>
    public class GpsCoordinate
    {
        public GpsCoordinate(double radians, GpsCoordinateTypeEnum type)
        {
            double deg = Math.Abs(radians * 180.0 / Math.PI);
            Degrees = Math.Floor(deg);
            double min = (deg - Degrees) * 60.0;
            Minutes = Math.Floor(min);
            Seconds = (min - Minutes) * 60.0;
            if (radians < 0) Degrees = -Degrees;
        }

        public double Degrees { get; private set; }
        public double Minutes { get; private set; }
        public double Seconds { get; private set; }
    }
}
