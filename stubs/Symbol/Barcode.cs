// Stand-in for Symbol.Barcode: the laser scanner of Symbol handhelds. This machine has no scanner,
// so a read that is started stays pending until it is flushed; scanned codes reach the program as
// typed keys instead.
using System;
using System.Collections.Generic;

namespace Symbol.Barcode
{
    public enum DecoderTypes { UNKNOWN = 0, UPCA, EAN8, EAN13, CODE39 }
    public enum Results { SUCCESS = 0, CANCELED, FAILURE }
    public enum ReaderDataTypes { Text = 0, Binary }
    public enum ReaderDataLengths { DefaultText = 0, MaximumLabel = 2710 }
    public enum States { IDLE = 0, WAITING, READY }

    public class BarcodeStatus
    {
        internal BarcodeStatus(States state) { State = state; }
        public States State { get; private set; }
    }

    public class ReaderData : IDisposable
    {
        /// <summary>
        /// Both arguments are ignored and no buffer is allocated, whereas the Symbol class sizes
        /// the read buffer from the data type and length.
        /// </summary>
        public ReaderData(ReaderDataTypes type, ReaderDataLengths length)
        {
            Result = Results.CANCELED;
            Text = string.Empty;
        }

        public bool IsPending { get; internal set; }
        public Results Result { get; internal set; }
        public DecoderTypes Type { get; internal set; }
        public string Text { get; internal set; }

        public void Dispose()
        {
            IsPending = false;
        }
    }

    public class Decoder
    {
        public bool IsSupported { get { return true; } }
        public bool Enabled { get; set; }
        public bool ReportCheckDigit { get; set; }
    }

    public class Decoders
    {
        private readonly Decoder upca = new Decoder();
        public Decoder UPCA { get { return upca; } }
    }

    public class Actions
    {
        private readonly Reader reader;
        internal Actions(Reader reader) { this.reader = reader; }

        public void Enable() { reader.enabled = true; }
        public void Disable() { Flush(); reader.enabled = false; }

        /// <summary>Arms a read; with no scan engine it waits until Flush.</summary>
        public void Read(ReaderData data)
        {
            if (!reader.enabled)
                throw new InvalidOperationException("Reader not enabled");
            data.IsPending = true;
            reader.pending.Add(data);
            reader.Status(States.WAITING);
        }

        /// <summary>Cancels the pending reads.</summary>
        public void Flush()
        {
            foreach (ReaderData d in reader.pending)
            {
                d.IsPending = false;
                d.Result = Results.CANCELED;
            }
            reader.pending.Clear();
            reader.Status(States.IDLE);
        }
    }

    public class Reader : IDisposable
    {
        internal bool enabled;
        internal readonly List<ReaderData> pending = new List<ReaderData>();
        private readonly Queue<BarcodeStatus> statuses = new Queue<BarcodeStatus>();
        private readonly Actions actions;
        private readonly Decoders decoders = new Decoders();

        public Reader()
        {
            actions = new Actions(this);
        }

        public event EventHandler ReadNotify;
        public event EventHandler StatusNotify;

        public Actions Actions { get { return actions; } }
        public Decoders Decoders { get { return decoders; } }

        internal void Status(States state)
        {
            statuses.Enqueue(new BarcodeStatus(state));
            if (StatusNotify != null)
                StatusNotify(this, EventArgs.Empty);
        }

        public BarcodeStatus GetNextStatus()
        {
            return statuses.Count > 0 ? statuses.Dequeue() : new BarcodeStatus(States.IDLE);
        }

        /// <summary>The next completed read; none completes without a scan engine.</summary>
        public ReaderData GetNextReaderData()
        {
            ReaderData none = new ReaderData(ReaderDataTypes.Text, ReaderDataLengths.MaximumLabel);
            none.Result = Results.FAILURE;
            return none;
        }

        public void Dispose()
        {
            pending.Clear();
            ReadNotify = null;
            StatusNotify = null;
        }
    }
}
