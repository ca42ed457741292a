// Stand-in for Symbol.WPAN.Bluetooth (the Bluetooth radio of Symbol handhelds). The only remote
// device in reach is the stand-in label printer "SPP-R200" on serial port 8 (see the Bixolon
// stand-in, which prints to files).
using System;
using System.Collections.Generic;

namespace Symbol.WPAN.Bluetooth
{
    public enum RefreshStatus { In_Progress = 0, Service_Query, Device_Found, Complete, Cancelled }

    public class RemoteDevice
    {
        internal RemoteDevice(string name, int localComPort)
        {
            Name = name;
            LocalComPort = localComPort;
        }

        public string Name { get; private set; }
        public int LocalComPort { get; private set; }
        /// <summary>
        /// The body is empty and the pin is ignored, whereas the Symbol class pairs with the remote
        /// device.
        /// </summary>
        public void Pair(string pin)
        {
        }
    }

    public class RefreshNotifyEventArgs : EventArgs
    {
        internal RefreshNotifyEventArgs(RefreshStatus status, RemoteDevice device)
        {
            Status = status;
            RemoteDevice = device;
        }

        public RefreshStatus Status { get; private set; }
        public RemoteDevice RemoteDevice { get; private set; }
    }

    public class RemoteDevices
    {
        public delegate void RefreshNotifyEventHandler(object sender, RefreshNotifyEventArgs e);

        private readonly List<RemoteDevice> known = new List<RemoteDevice>();
        private readonly RemoteDevice[] inRange = new RemoteDevice[] { new RemoteDevice("SPP-R200", 8) };

        public event RefreshNotifyEventHandler RefreshNotify;

        public int Length { get { return known.Count; } }
        public RemoteDevice this[int index] { get { return known[index]; } }

        /// <summary>Searches the devices in range, reporting each one found and then the end.</summary>
        public void Refresh()
        {
            Notify(RefreshStatus.In_Progress, null);
            foreach (RemoteDevice d in inRange)
            {
                if (!known.Contains(d))
                    known.Add(d);
                Notify(RefreshStatus.Device_Found, d);
            }
            Notify(RefreshStatus.Complete, null);
        }

        public void RefreshCancel()
        {
        }

        private void Notify(RefreshStatus status, RemoteDevice device)
        {
            if (RefreshNotify != null)
                RefreshNotify(this, new RefreshNotifyEventArgs(status, device));
        }
    }

    public class Bluetooth
    {
        private readonly RemoteDevices remoteDevices = new RemoteDevices();

        public RemoteDevices RemoteDevices { get { return remoteDevices; } }
        public bool Enabled { get; private set; }

        public void Enable()
        {
            Enabled = true;
        }
    }
}
