// Stand-in for datalogic.datacapture: the laser scanner of Datalogic handhelds. This machine has
// none: the laser can be set up and enabled, but it never reads a code by itself.
using System;

namespace datalogic.datacapture
{
    public class ScannerEngine
    {
        public delegate void LaserEventHandler(ScannerEngine sender);

        public event LaserEventHandler GoodReadEvent;

        public string BarcodeDataAsText { get; protected set; }
        public int BarcodeTypeAsIdentifier { get; protected set; }
        public bool ScannerEnabled { get; set; }
        public int ScanTimeout { get; set; }
        public bool ApplyDesignTimeConfiguration { get; set; }
    }

    public class Laser : ScannerEngine
    {
        public void Init()
        {
            BarcodeDataAsText = string.Empty;
            ScannerEnabled = false;
        }
    }
}
