/*
 * Wraps several handheld scanner SDKs behind one shared instance that passes each decoded barcode
 * to Program.ControlManager.CurrentControl.BarcodeRead. The constructor picks one backend from the
 * device name or the file system. StartRead, StopRead and Dispose then act on whichever backend
 * objects were created. Symbol and Datalogic reads arrive through handlers in this class, Bluebird
 * scanning is only switched on and off here, and on the ResidentFlash path decodes come from
 * Dravovik.GlobalCache's BarcodeMgr. Setup and most control calls swallow exceptions, so an SDK
 * that is missing or fails leaves that backend inert instead of stopping the program.
 */
using System;
using System.Diagnostics;
using System.IO;

using Symbol.Barcode;
using System.Runtime.InteropServices;
using Reader;
using XmlUtils.XmlControl;
using XmlUtils.XmlControl.Controls;
using Bluebird.Barcode;
using Garmeno.Base;
using System.Windows.Forms;
using Garmeno.PDACommon;

namespace Garmeno.Base
{
	class BarcodeClass : IDisposable
	{
		/// <summary>
		/// Built by the static initializer, so the scanner hardware is set up the first time the
		/// class is used and is then shared by every caller of Instance.
		/// </summary>
		static readonly BarcodeClass instance = new BarcodeClass();

		public static BarcodeClass Instance
		{
			get
			{
				return instance;
			}
		}

		[DllImport("coredll.dll", CharSet = CharSet.Auto, SetLastError = true)]
		static extern uint RegisterWindowMessage(String lpString);

        /// <summary>
        /// Symbology of the last successful Symbol read. Only MyReader_ReadNotify updates it, so on
        /// the other backends it stays EAN13.
        /// </summary>
        public static DecoderTypes lastType = DecoderTypes.EAN13;
		private Symbol.Barcode.Reader _reader = null;
		private ReaderData _readerData = null;
		private EventHandler _readNotifyHandler;
		private EventHandler _statusNotifyHandler;
		private Symbol.Barcode.BarcodeStatus _lastState;
        /// <summary>
        /// Window message id registered on the Cipher path; on every other backend it keeps its
        /// default of zero.
        /// </summary>
        public uint barcodeMsg;

        private Bluebird.Barcode.Barcode bc;

        private bool isBluebird;

        /// <summary>
        /// Marks the ResidentFlash path; Dispose uses it to stop BarcodeMgr and unhook the decode
        /// handler.
        /// </summary>
        private bool isI5;

        /// <summary>
        /// Checks run in order: a device name containing cipher, then one containing bluebird (both
        /// case-insensitive), then the \ResidentFlash directory. Only when none match is the Symbol
        /// reader tried, with a Datalogic fallback.
        /// </summary>
        public BarcodeClass()
        {
            string name = PDAInfo.GetName();

            isBluebird = false;
            if (name.ToLower().Contains("cipher"))
            {
                try
                {
                    // The init result is not checked, and if InitReader throws, the message is not
                    // registered either.
                    int result = Reader.ReaderEngineAPI.InitReader();

                    barcodeMsg = RegisterWindowMessage("WM_DECODEDATA");
                }
                catch
                {
                }
            }
            else if (name.ToLower().Contains("bluebird"))
            {
                try
                {
                    isBluebird = true;

                    bc = new Bluebird.Barcode.Barcode();
                    bc.Open(false);
                    bc.SetBeep(1, true, 1);
                }
                catch
                {
                }
            }
            else if (Directory.Exists("\\ResidentFlash"))
            {
                try
                {
                    isI5 = true;
                    // Start runs before DecodeEvent is subscribed, so if Start throws, the handler
                    // is never attached even though isI5 is already true.
                    Dravovik.GlobalCache.Instance.BarcodeMgr.Start();
                    Dravovik.GlobalCache.Instance.BarcodeMgr.DecodeEvent += BarcodeMgr_DecodeEvent;
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    // If this constructor throws, _reader stays null and the Datalogic fallback
                    // below gets its chance. A failure after this point leaves _reader set, so the
                    // fallback is skipped.
                    _reader = new Symbol.Barcode.Reader();
                    _readerData = new ReaderData(ReaderDataTypes.Text, ReaderDataLengths.MaximumLabel);
                    _readNotifyHandler = new EventHandler(this.MyReader_ReadNotify);
                    _statusNotifyHandler = new EventHandler(this.MyReader_StatusNotify);
                    // The handlers are kept in fields so Dispose can detach the same delegate
                    // instances.
                    _reader.StatusNotify += _statusNotifyHandler;
                    _reader.ReadNotify += _readNotifyHandler;
                    try
                    {
                        // A failure while enabling actions is caught on its own, so the decoder
                        // setup below still runs.
                        _reader.Actions.Enable();
                    }
                    catch
                    {
                    }
                    if (_reader.Decoders.UPCA.IsSupported)               // Check if reader supports
                    {                                                   // this decoder
                        _reader.Decoders.UPCA.Enabled = true;            // Enable UPC-A symbology
                        _reader.Decoders.UPCA.ReportCheckDigit = true;   // Include check digit
                    }
                }
                catch
                {
                }

                try
                {
                    if (_reader == null)
                    {
                        // The Datalogic laser is used only when no Symbol reader exists and its
                        // library file is present. It starts disabled, with a 2500 ms scan
                        // timeout, until StartRead enables it.
                        if (File.Exists("\\windows\\sedapi.dll"))
                        {
                            datalogicReader = new datalogic.datacapture.Laser();
                            datalogicReader.Init();
                            datalogicReader.ApplyDesignTimeConfiguration = false;
                            datalogicReader.ScannerEnabled = false;
                            datalogicReader.ScanTimeout = 2500;
                            datalogicReader.GoodReadEvent += new datalogic.datacapture.ScannerEngine.LaserEventHandler(datalogic_GoodReadEvent);
                        }
                    }
                }
                catch
                {
                    // Any setup failure drops the object, so StartRead and StopRead skip it.
                    datalogicReader = null;
                }
            }
        }

        datalogic.datacapture.Laser datalogicReader = null;
        /// <summary>
        /// Completes short reads with a computed mod-10 check digit before passing them on. For
        /// type 257 with 7 digits, characters at even indexes weigh 3 and odd ones weigh 1; for
        /// type 258 with 12 digits the weights are swapped. Other types and lengths pass through
        /// unchanged.
        /// </summary>
        void datalogic_GoodReadEvent(datalogic.datacapture.ScannerEngine sender)
        {
            string barcode = sender.BarcodeDataAsText;
            if ((int)sender.BarcodeTypeAsIdentifier == 257 &&
                barcode.Length == 7)
            {
                // Example: 1234567 gives (1+3+5+7)*3 + (2+4+6) = 60, and the check is 10-0 = 10,
                // which becomes 0, so 12345670 is reported.
                int total = 0;
                for (int i = 0; i < barcode.Length; i += 2)
                {
                    char ch = barcode[i];
                    total += ch - '0';
                }
                total *= 3;
                for (int i = 1; i < barcode.Length; i += 2)
                {
                    char ch = barcode[i];
                    total += ch - '0';
                }
                // A remainder of 0 yields 10, which the next line turns into 0 so the appended
                // check digit is a single character.
                total = (10 - (total % 10));
                if (total == 10)
                    total = 0;
                barcode += total.ToString();
            }
            if ((int)sender.BarcodeTypeAsIdentifier == 258 &&
                barcode.Length == 12)
            {
                // Example: 012345678901 gives (1+3+5+7+9+1)*3 + (0+2+4+6+8+0) = 98, and the check
                // is 10-8 = 2, so 0123456789012 is reported.
                int total = 0;
                for (int i = 1; i < barcode.Length; i += 2)
                {
                    char ch = barcode[i];
                    total += ch - '0';
                }
                total *= 3;
                for (int i = 0; i < barcode.Length; i += 2)
                {
                    char ch = barcode[i];
                    total += ch - '0';
                }
                total = (10 - (total % 10));
                if (total == 10)
                    total = 0;
                barcode += total.ToString();
            }
            Program.ControlManager.CurrentControl.BarcodeRead(barcode);
        }
		
		/// <summary>
		/// Runs when the Symbol reader delivers data. On success it first re-arms the reader with
		/// _readerData so the next scan is queued, then records the symbology and passes the text
		/// on. If a read is still pending, the scan is not forwarded, and non-success results are
		/// ignored.
		/// </summary>
		private void MyReader_ReadNotify(object Sender, EventArgs e)
		{
            System.Diagnostics.Trace.WriteLine("ReadNotify start");

			ReaderData myData = _reader.GetNextReaderData();
			Results result = myData.Result;

            switch(result)
            {
                case Results.SUCCESS:
                    if (_readerData.IsPending == false)
                    {
                        _reader.Actions.Read(_readerData);
                        lastType = myData.Type;
                        Program.ControlManager.CurrentControl.BarcodeRead(myData.Text);
                    }
                    break;
                default:
                    break;
            }

            System.Diagnostics.Trace.WriteLine("ReadNotify stop");
        }
		
		private void MyReader_StatusNotify(object Sender, EventArgs e)
		{
			// Only the latest status is kept.
			_lastState = _reader.GetNextStatus();
		}

		/// <summary>
		/// Enables scanning on whichever backend exists: Bluebird when flagged, otherwise the
		/// Symbol reader (if no read is pending) and the Datalogic laser. On the ResidentFlash path
		/// none of these objects exist, so nothing is started here.
		/// </summary>
		public void StartRead()
		{
            System.Diagnostics.Trace.WriteLine("Startread start");
            if (isI5)
            {
            }

            if (isBluebird)
            {
                try
                {
                    bc.ScanEnable(true);
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    if (_reader != null)
                        if (_readerData.IsPending == false)
                            _reader.Actions.Read(_readerData);
                }
                catch
                {
                }
                try
                {
                    if (datalogicReader != null)
                        datalogicReader.ScannerEnabled = true;
                }
                catch
                {
                }
            }
            System.Diagnostics.Trace.WriteLine("Startread stop");
        }

		/// <summary>
		/// Unlike StartRead, each backend is stopped based only on whether its object is non-null.
		/// Each call has its own try, so one failure does not skip the others.
		/// </summary>
		public void StopRead()
		{
            System.Diagnostics.Trace.WriteLine("Stopread start");
            try
            {
                if (bc != null)
                    bc.ScanEnable(false);
            }
            catch
            {
            }
            try
            {
                if (_reader != null)
                    _reader.Actions.Flush();
            }
            catch
            {
            }
            try
            {
                if (datalogicReader != null)
                    datalogicReader.ScannerEnabled = false;
            }
            catch
            {
            }
            System.Diagnostics.Trace.WriteLine("Stopread stop");
        }

        /// <summary>
        /// Releases Bluebird and BarcodeMgr first. The Symbol part returns early when _reader is
        /// null, so _readerData is only disposed together with a Symbol reader. The handlers are
        /// detached before Disable and Dispose so they are not invoked against a released reader.
        /// </summary>
        public void Dispose()
        {
            if (isBluebird)
            {
                if (bc != null)
                {
                    bc.Close();
                    bc = null;
                }
            }

            if (isI5)
            {
                Dravovik.GlobalCache.Instance.BarcodeMgr.Stop();
                Dravovik.GlobalCache.Instance.BarcodeMgr.DecodeEvent -= BarcodeMgr_DecodeEvent;
            }

            if (_reader == null)
                return;
            _reader.ReadNotify -= _readNotifyHandler;
            _reader.StatusNotify -= _statusNotifyHandler;
            _readNotifyHandler = null;
            _statusNotifyHandler = null;

            if (_reader != null)
            {
                /* Disable all general purpose reader */
                _reader.Actions.Disable();
                _reader.Dispose();
                _reader = null;
            }

            if (_readerData != null)
            {
                _readerData.Dispose();
                _readerData = null;
            }
        }

        /// <summary>
        /// Removes embedded NUL characters and drops null or empty results. A result is passed on,
        /// with a default beep, only while GlobalCache reports IsScanning as false; results
        /// arriving while it is true are dropped here.
        /// </summary>
        private void BarcodeMgr_DecodeEvent(object sender, Dravovik.DecodeEventArgs e)
        {
            string barcode = e.Barcode == null ? "" : e.Barcode.Replace("\0", "");
            if (string.IsNullOrEmpty(barcode))
                return;
            if (!Dravovik.GlobalCache.Instance.IsScanning)
            {
                Program.ControlManager.CurrentControl.BarcodeRead(barcode);
                SoundClass.MessageBeep(SoundClass.MessageBeepType.Default);
            }
        }
    }
}
