// Stand-in for SharpAdbClient.DeviceMonitor: watches the device folder and raises
// DeviceConnected/DeviceDisconnected when a device subfolder appears or goes away.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace SharpAdbClient
{
    public class DeviceMonitor : IDisposable
    {
        private readonly IAdbSocket socket;
        private Timer timer;
        private HashSet<string> known = new HashSet<string>();

        public DeviceMonitor(IAdbSocket socket, object logger)
        {
            this.socket = socket;
        }

        public event EventHandler<DeviceDataEventArgs> DeviceConnected;
        public event EventHandler<DeviceDataEventArgs> DeviceDisconnected;

        public void Start()
        {
            if (timer == null)
                timer = new Timer(Poll, null, 0, 1000);
        }

        private void Poll(object state)
        {
            lock (known)
            {
                // Devices are found by polling the device folder once a second, not by tracking
                // through the socket as adb does, so a change can be seen up to a second late.
                List<DeviceData> devices = new AdbClient().GetDevices();
                foreach (DeviceData d in devices.Where(d => !known.Contains(d.Serial)))
                {
                    known.Add(d.Serial);
                    DeviceConnected?.Invoke(this, new DeviceDataEventArgs(d));
                }
                foreach (string serial in known.Where(s => !devices.Any(d => d.Serial == s)).ToList())
                {
                    known.Remove(serial);
                    DeviceDisconnected?.Invoke(this, new DeviceDataEventArgs(new DeviceData { Serial = serial }));
                }
            }
        }

        public void Dispose()
        {
            timer?.Dispose();
            timer = null;
            socket?.Dispose();
        }
    }
}
