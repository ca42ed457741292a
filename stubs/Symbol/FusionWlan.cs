// Stand-in for Symbol.Fusion.WLAN: the Wi-Fi radio of Symbol handhelds. This machine's network is
// taken as the radio: one adapter, powered on, connected with a good signal, and one profile named
// "garmeno".
using System;

namespace Symbol.Fusion
{
    public enum FusionAccessType { Normal = 0, SharedAccess }
    public enum FusionResults { Success = 0, Failed }
}

namespace Symbol.Fusion.WLAN
{
    public class StatusChangeEventArgs : EventArgs
    {
        public enum StatusChanges { None = 0, UserDropped }

        public StatusChangeEventArgs(StatusChanges change) { StatusChange = change; }
        public StatusChanges StatusChange { get; private set; }
    }

    public class StatusChangeArgs : EventArgs
    {
        public StatusChangeArgs(Adapter adapter)
        {
            Adapter = adapter;
            SignalQuality = adapter.SignalQuality;
            SignalStrength = adapter.SignalStrength;
        }

        public Adapter Adapter { get; private set; }
        public Adapter.SignalQualityRange SignalQuality { get; private set; }
        public int SignalStrength { get; private set; }
    }

    public class Adapter
    {
        public enum PowerStates { Off = 0, On }
        public enum ConnectionStatuses { Disconnected = 0, Connected }
        public enum SignalQualityRange { NoSignal = 0, Quality1, Quality2, Quality3, Quality4, Quality5 }

        public delegate void SignalQualityHandler(object sender, StatusChangeArgs e);

        private PowerStates powerState = PowerStates.On;

        public event SignalQualityHandler SignalQualityChanged;

        public PowerStates PowerState
        {
            get { return powerState; }
            set
            {
                powerState = value;
                if (SignalQualityChanged != null)
                    SignalQualityChanged(this, new StatusChangeArgs(this));
            }
        }

        public ConnectionStatuses ConnectionStatus
        {
            get { return powerState == PowerStates.On ? ConnectionStatuses.Connected : ConnectionStatuses.Disconnected; }
        }

        public SignalQualityRange SignalQuality
        {
            get { return powerState == PowerStates.On ? SignalQualityRange.Quality5 : SignalQualityRange.NoSignal; }
        }

        /// <summary>Signal strength in dBm.</summary>
        public int SignalStrength
        {
            get { return powerState == PowerStates.On ? -40 : -100; }
        }
    }

    public class Profile
    {
        internal Profile(string name, Adapter adapter)
        {
            Name = name;
            CurrentAdapter = adapter;
        }

        public string Name { get; private set; }
        public Adapter CurrentAdapter { get; private set; }

        /// <summary>
        /// The persistent flag is ignored and the result is always Success, whereas the Symbol
        /// class can report a failed connection.
        /// </summary>
        public FusionResults Connect(bool persistent)
        {
            CurrentAdapter.PowerState = Adapter.PowerStates.On;
            return FusionResults.Success;
        }
    }

    public class WLAN : IDisposable
    {
        public delegate void StatusChangeHandler(object sender, StatusChangeEventArgs e);

        private Adapter[] adapters;
        private Profile[] profiles;

        public WLAN(FusionAccessType access)
        {
            adapters = new Adapter[] { new Adapter() };
            profiles = new Profile[] { new Profile("garmeno", adapters[0]) };
        }

        public event StatusChangeHandler StatusChanged;

        public Adapter[] Adapters { get { return adapters; } }
        public Profile[] Profiles { get { return profiles; } }

        public void Dispose()
        {
            StatusChanged = null;
            adapters = new Adapter[0];
            profiles = new Profile[0];
        }
    }
}
