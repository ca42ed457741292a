// Stand-in for SharpAdbClient.DeviceData: one device, i.e. one subfolder of the device folder.
using System;

namespace SharpAdbClient
{
    public class DeviceData
    {
        public string Serial { get; set; }
        public string Model { get; set; }

        public override string ToString()
        {
            return Serial;
        }
    }

    public class DeviceDataEventArgs : EventArgs
    {
        public DeviceDataEventArgs(DeviceData device)
        {
            Device = device;
        }

        public DeviceData Device { get; private set; }
    }
}
