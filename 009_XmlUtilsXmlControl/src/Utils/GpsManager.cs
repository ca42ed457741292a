/*
 * Wraps a GPS.Gps device behind a shared instance and keeps its latest reading in Info. Open opens
 * the device, records in the static HashGps whether it reports opened, and starts a
 * System.Threading.Timer that runs UpdateData at once and then every SamplingRate milliseconds on
 * a pool thread; each tick replaces the stored position and Info. Reading Info opens the device
 * first when none is held, and Close shuts it, resets the stored reading and stops the timer.
 * GetGpsImage turns the last signal strength into a status image, and CalculateBetween gives
 * great-circle distances from degree coordinates.
 */
using System;
using System.Drawing;
using System.Threading;
using GPS;
using XmlUtils.XmlControl.Interfaces;

namespace XmlUtils.XmlControl.Utils

{
    public sealed class GpsManager : IXmlManager
    {
        /// <summary>
        /// Timer period in milliseconds; it is read only when Open creates the timer, so a new
        /// SamplingRate takes effect at the next Open.
        /// </summary>
        private Int32 _updateCycle = 8000;

        private GPS.Gps _gps = null;
        /// <summary>
        /// Flipped on every GetGpsImage read that falls through to the very-low case, so successive
        /// reads alternate between the two very-low images.
        /// </summary>
        private bool _HideSignal = false;

        /// <summary>
        /// Static, so it is shared by every GpsManager instance; Open sets it, Close clears it and
        /// UpdateData checks it on each tick.
        /// </summary>
        public static bool HashGps { get; private set; }
        
        public static GpsManager Instance
        {
            get { return _instance; }
        }

        public Bitmap GetGpsImage
        {
            get
            {
                // With no reading yet, or with a strength other than the four listed, control
                // drops through to the alternating very-low images below.
                if (_position != null)
                {
                    if (_position.SignalStrength == GpsPosition.GPSSignalStength.VeryHigh)
                        return ImageManager.Instance.SignalLevelVeryHigh;
                    else
                        if (_position.SignalStrength == GpsPosition.GPSSignalStength.High)
                            return ImageManager.Instance.SignalLevelHigh;
                        else
                            if (_position.SignalStrength == GpsPosition.GPSSignalStength.Medium)
                                return ImageManager.Instance.SignalLevelMedium;
                            else
                                if (_position.SignalStrength == GpsPosition.GPSSignalStength.Low)
                                    return ImageManager.Instance.SignalLevelLow;
                }
                _HideSignal = !_HideSignal;
                if (_HideSignal)
                    return ImageManager.Instance.SignalLevelVerylow1;                
                else
                    return ImageManager.Instance.SignalLevelVerylow2;
            }
        }


        #region GpsManager Instance

        private static readonly GpsManager _instance = new GpsManager();

        #endregion

        #region Constructor & Destructor

        public GpsManager()
        {

        }

        /// <summary>
        /// For the static singleton this cannot run while the static field still holds it.
        /// </summary>
        ~GpsManager()
        {
            Close();
        }

        #endregion

        private GpsInformation _info = new GpsInformation(null);
        public GpsInformation Info
        {
            get
            {
                // Close sets _gps back to null, so after a failed Open each read of Info tries
                // Open again, and each failure goes through Messages.Msg with dg false and so to
                // ErrorManager.Show.
                if (_gps == null)
                    Open();
                return _info;
            }
        }

        #region Manager Methods

        private AutoResetEvent _autoEvent = new AutoResetEvent(false); 

        GpsPosition _position = null;



        TimerCallback _timerDelegate;
        Timer _stateTimer;

        public bool Open()
        {
            try
            {
                if (_gps == null)
                    _gps = new GPS.Gps();

                if (_gps.Opened == false)
                    _gps.Open();
                
                HashGps = _gps.Opened;               
                
                _timerDelegate = new TimerCallback(UpdateData);
                // A due time of 0 makes the first UpdateData run right away; the auto-reset event
                // is passed in as the timer state.
                _stateTimer = new Timer(_timerDelegate, _autoEvent, 0, this.SamplingRate);

                return true;
            }
            catch (Exception ex)
            {
                // Close runs even when the failure came from the device's own Open, leaving _gps
                // null and HashGps false for the next attempt.
                Close();
                _info = new GpsInformation(null);
                Messages.Msg(ex, false, "GPS", "Open");
                return false;
            }
        }

        private void UpdateData(Object stateInfo)
        {   
            // When no device reported opened, each tick keeps Info at the empty reading.
            if (HashGps == false)
            {
                _info = new GpsInformation(null);
                return;
            }
            // Copied to a local so that a Close which nulls _gps between the check and GetPosition
            // cannot turn this tick into a null dereference.
            GPS.Gps gps = _gps;
            if (gps != null && gps.Opened == true)
            {
                // The position and the Info built from it are replaced inside one lock on this
                // instance, so other code locking on the same object sees them as a pair.
                lock (this)
                {
                    _position = gps.GetPosition();
                    _info = new GpsInformation(_position);                                      
                }
            }
        }

        /// <summary>
        /// Resets Info to an empty position, so readers right after Close see "N/A" until the
        /// next timer tick.
        /// </summary>
        public void Close()
        {
            // Cleared first, so a tick that runs while Close is still working takes the reset
            // branch in UpdateData.
            HashGps = false;

            if (_gps != null)
            {
                _gps.Close();
                _gps = null;
            }
            _position = null;
            _info = new GpsInformation(null);
            
            if (_stateTimer != null)
                _stateTimer.Dispose();
        }

        public int SamplingRate
        {
            get { return _updateCycle;}
            set {_updateCycle = value;}
        }

        #endregion


        #region Helper Methods

        /// <summary>
        /// Haversine formula on degree inputs, longitude before latitude for each point. Example:
        /// (0, 0) to (0, 1) gives a latitude step of 0.017453 rad, c ≈ 0.00007615 and d ≈ 0.017453,
        /// so the result is about 0.017453 × 3956.0 ≈ 69.04.
        /// </summary>
        public static double CalculateBetween(double lon1, double lat1, double lon2, double lat2)
        {
            // Multiplying by 2π/360 turns degrees into the radians that Math.Sin and Math.Cos
            // expect.
            lon1 *= ((2.0 * Math.PI) / 360.0);
            lat1 *= ((2.0 * Math.PI) / 360.0);
            lon2 *= ((2.0 * Math.PI) / 360.0);
            lat2 *= ((2.0 * Math.PI) / 360.0);
            double dlon = lon2 - lon1;
            double dlat = lat2 - lat1;
            double c = (Math.Pow(Math.Sin(dlat / 2.0), 2.0) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(dlon / 2.0), 2.0));
            // Twice the atan2 of √c and √(1−c) is the central angle between the two points, in
            // radians.
            double d = 2.0 * Math.Atan2(Math.Sqrt(c), Math.Sqrt(1.0 - c));
            double dKm = 3956.0 * d;
            return dKm;
        }

        public static double CalculateBetween(double lon2, double lat2)
        {
            // Measures from the current reading; reading Info here can start Open when no device
            // is held.
            double lon1 = Convert.ToDouble(GpsManager.Instance.Info.Longitude);
            double lat1 = Convert.ToDouble(GpsManager.Instance.Info.Latitude);
            return CalculateBetween(lon1, lat1, lon2, lat2);
        }

        #endregion


    }
}
