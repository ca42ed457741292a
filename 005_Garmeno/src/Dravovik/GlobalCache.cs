using System;

namespace Dravovik
{
    public delegate void DecodeEventHandler(object sender, DecodeEventArgs e);

    /// <summary>
    /// Shared state of the 2D imager: whether the trigger key scans a code (0) or takes a picture,
    /// and the imager's manager.
    /// </summary>
    public class GlobalCache
    {
        private static readonly GlobalCache instance = new GlobalCache();
        private readonly Barcode2DManager barcodeMgr = new Barcode2DManager();

        public static GlobalCache Instance
        {
            get { return instance; }
        }

        public int IsScanOrCamera { get; set; }

        /// <summary>
        /// True while the imager takes a picture; codes decoded meanwhile are not passed on.
        /// </summary>
        public bool IsScanning { get; set; }

        public Barcode2DManager BarcodeMgr
        {
            get { return barcodeMgr; }
        }
    }

    /// <summary>
    /// Manager of the 2D imager (I5 devices). Its driver (MotoSDL over the imager's SDL driver) is not
    /// part of this build and no imager is attached here, so the manager never decodes a code: a
    /// decode session or a picture that is asked for ends with nothing read.
    /// </summary>
    public class Barcode2DManager
    {
        public event DecodeEventHandler DecodeEvent;

        /// <summary>The last error code the imager's driver reported.</summary>
        public static uint Event_Error_Code;

        public void Start()
        {
        }

        public void Stop()
        {
            GlobalCache.Instance.IsScanning = false;
        }

        public void Scanning()
        {
        }

        public void ScanImage()
        {
        }
    }
}
