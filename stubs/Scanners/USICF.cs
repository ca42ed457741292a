// Stand-in for USICF (the scanner interface of USI handhelds). This machine has no such scanner, so
// DataReady is never raised; scanned codes reach the program as typed keys.
using System;

namespace USICF
{
    public class USIEventArgs : EventArgs
    {
        public USIEventArgs(string barcodeData) { BarcodeData = barcodeData; }
        public string BarcodeData { get; private set; }
    }

    public class USIClass
    {
        public delegate void USIEventHandler(object sender, USIEventArgs e);

        public event USIEventHandler DataReady;
    }
}
