// Stand-in for Bluebird.Barcode: the scanner of Bluebird handhelds. This machine has none: the
// scanner opens and can be switched on, but no code is ever scanned by it.
using System;

namespace Bluebird.Barcode
{
    public class Barcode
    {
        private bool opened;
        private bool scanning;

        public void Open(bool exclusive)
        {
            opened = true;
        }

        public void SetBeep(int volume, bool enable, int tone)
        {
            if (!opened)
                throw new InvalidOperationException("Scanner not open");
        }

        public void ScanEnable(bool enable)
        {
            if (!opened)
                throw new InvalidOperationException("Scanner not open");
            scanning = enable;
        }

        public void Close()
        {
            scanning = false;
            opened = false;
        }
    }
}
