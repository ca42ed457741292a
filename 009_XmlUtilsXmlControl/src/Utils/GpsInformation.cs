/*
 * Turns a GPS fix into display strings and converts coordinates between decimal degrees and
 * degree, minute and second text. Every property returns "N/A" when no position was given, and
 * most of them also check the matching validity flag of the fix. ParseFPM produces the text forms
 * with invariant formatting and ParseDouble reads them back, so a string written by one can be
 * parsed by the other. ParseDouble returns 0 for anything it cannot read.
 */
using System;
using GPS;
using System.Globalization;

namespace XmlUtils.XmlControl.Utils
{
    public class GpsInformation
    {
        public const string GPS_NA = "N/A";

        private GpsPosition _pos;

        public GpsInformation(GpsPosition pos)
        {
            _pos = pos;
        }

        /// <summary>
        /// Leaves the position null, so every property of such an instance reports GPS_NA.
        /// </summary>
        protected GpsInformation()
        {
        }

        public string Latitude
        {
            get
            {
                if (this.Valid && _pos.LatitudeValid)
                {
                    return GpsInformation.ParseFPM(_pos.Latitude, "F");
                }
                return GPS_NA;
            }
        }

        /// <summary>
        /// Gives degrees, minutes and seconds, so 47.5125 becomes 47°30'45".
        /// </summary>
        public string LatitudeDMS
        {
            get
            {
                if (this.Valid && _pos.LatitudeValid)
                {
                    return GpsInformation.ParseFPM(_pos.Latitude, "FPM");
                }
                return GPS_NA;
            }
        }

        public string Longitude
        {
            get
            {
                if (this.Valid && _pos.LongitudeValid)
                {
                    return GpsInformation.ParseFPM(_pos.Longitude, "F");
                }
                return GPS_NA;
            }
        }

        public string LongitudeDMS
        {
            get
            {
                if (this.Valid && _pos.LongitudeValid)
                {
                    return GpsInformation.ParseFPM(_pos.Longitude, "FPM");
                }
                return GPS_NA;
            }
        }
        public string SeaLevelAltitude
        {
            get
            {
                if (this.Valid && _pos.SeaLevelAltitudeValid)
                {
                    return _pos.SeaLevelAltitude.ToString();
                }
                return GPS_NA;
            }
        }

        /// <summary>
        /// Reads as the first count over the in-view count, for example "5/9"; no validity flag is
        /// checked beyond having a position.
        /// </summary>
        public string Satellite
        {
            get
            {
                if (this.Valid)
                {
                    return string.Format("{0}/{1}",
                        _pos.SatelliteCount, 
                        _pos.SatellitesInViewCount);
                }
                return GPS_NA;
            }
        }

        public string Dilution
        {
            get
            {
                if (this.Valid)
                {
                    return _pos.PositionDilutionOfPrecision.ToString();
                }
                return GPS_NA;
            }
        }

        /// <summary>
        /// The number is formatted with the current culture, unlike the coordinate strings, which
        /// use the invariant culture.
        /// </summary>
        public string Speed
        {
            get
            {
                if (this.Valid)
                {
                    return string.Format("{0} km/h", Convert.ToString(_pos.Speed * 1.852));
                }
                return GPS_NA;
            }
        }

        /// <summary>
        /// Uses the current culture's long time pattern.
        /// </summary>
        public string Time
        {
            get
            {
                if (this.Valid && _pos.TimeValid)
                {
                    return _pos.Time.ToLongTimeString();
                }
                return GPS_NA;
            }
        }

        private bool Valid
        {
            get
            {
                return (_pos != null) ? true : false;
            }
        }

        /// <summary>
        /// val_deg truncates toward zero, and the minutes and seconds come from the absolute
        /// remainder, so only the degrees carry the sign. For 47.5125 the degrees are 47, the
        /// remainder 0.5125×60 = 30.75 gives 30 minutes, and 0.75×60 = 45 seconds, so the result is
        /// 47°30'45" with the seconds rounded to 3 places.
        /// </summary>
        public static string ParseFPM(double val, string format)
        {
            int val_deg = (int)val;
            // Truncating -0.5 gives 0, which would lose the sign; writing "-0" keeps it, so -0.5
            // becomes -0°30'0".
            string val_deg_text = (val < 0 && val_deg == 0) ? "-0" : val_deg.ToString(CultureInfo.InvariantCulture);
            double val_drmm = ((Math.Abs(val) - Math.Abs(val_deg)) * 60);
            int val_min = (int)val_drmm;
            double val_mmss = ((val_drmm - val_min) * 60);
            string s = GPS_NA;

            // "F" gives the decimal value rounded to 7 places. "FP" gives degrees and decimal
            // minutes rounded to 5 places. Any other format string, "FPM" included, gives degrees,
            // minutes and seconds.
            if (format == "F")
            {
                s = string.Format(CultureInfo.InvariantCulture, "{0}°", Math.Round(val, 7));
            }
            else if (format == "FP")
            {
                s = string.Format(CultureInfo.InvariantCulture, "{0}°{1}'", val_deg_text, Math.Round(val_drmm, 5));
            }
            else
            {
                s = string.Format(CultureInfo.InvariantCulture, "{0}°{1}'{2}{3}", val_deg_text, val_min, Math.Round(val_mmss, 3), '"');
            }

            return s;
        }

        /// <summary>
        /// Reverses ParseFPM for the same format names, reading minutes and seconds with a dot as
        /// the decimal separator. Missing markers, an unknown format or any conversion error all
        /// give 0, so a real 0 cannot be told apart from a failure.
        /// </summary>
        public static double ParseDouble(string val, string format)
        {
            double r = 0;
            try
            {
                System.Globalization.NumberFormatInfo numberFormatInfo = 
                    new NumberFormatInfo();
                numberFormatInfo.NumberDecimalSeparator = ".";
                if (format == "F")
                {
                    int deg = val.IndexOf("°");
                    if (deg != -1)
                    {
                        // Only the degree sign is removed, so "47.5125°" gives 47.5125; text
                        // without the sign stays 0.
                        r = Convert.ToDouble(val.Replace("°",""), numberFormatInfo);
                    }
                }
                else if (format == "FP")
                {
                    int deg = val.IndexOf("°");
                    int min = val.IndexOf("'");
                    if (deg != -1 && min != -1)
                    {
                        // The degrees use the current culture; for a negative value the minutes
                        // are subtracted, so the result moves away from zero.
                        int d = Convert.ToInt32(val.Substring(0, deg));
                        string m = val.Substring(deg + 1, min - deg - 1);
                        double v = Convert.ToDouble(m, numberFormatInfo);
                        // Testing the sign on the text rather than on d handles "-0°30'", where d
                        // is 0: the result is 0 - 30/60 = -0.5.
                        r = val.TrimStart().StartsWith("-", StringComparison.Ordinal) ? d - v / 60 : d + v / 60;
                    }
                }
                else if (format == "FPM")
                {
                    int deg = val.IndexOf("°");
                    int min = val.IndexOf("'");
                    int sec = val.IndexOf('"');
                    if (deg != -1 && min != -1 && sec != -1)
                    {
                        int d = Convert.ToInt32(val.Substring(0, deg));
                        string m = val.Substring(deg + 1, min - deg - 1);
                        string s = val.Substring(min + 1, sec - min - 1);
                        double vm = Convert.ToDouble(m, numberFormatInfo);
                        double vs = Convert.ToDouble(s, numberFormatInfo);
                        // For "47°30'45"" this gives 47 + (30 + 45/60)/60 = 47 + 30.75/60 =
                        // 47.5125, which matches ParseFPM's output.
                        r = val.TrimStart().StartsWith("-", StringComparison.Ordinal) ? d - (vm + vs / 60) / 60 : d + (vm + vs / 60) / 60;
                    }
                }
                else
                {
                    r = 0;
                }
            }
            catch
            {
                r = 0;
            }
            return r;
        }
    }
}
