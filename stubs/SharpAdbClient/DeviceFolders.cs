// Stand-in for SharpAdbClient: where the device folders are. Each subfolder of the device folder
// is one device; a device path like /sdcard/x.json is the file sdcard/x.json inside it.
using System;
using System.Configuration;
using System.IO;

namespace SharpAdbClient
{
    internal static class DeviceFolders
    {
        public static string Root
        {
            get
            {
                string root = ConfigurationManager.AppSettings["SharpAdbClient.DeviceFolder"];
                if (string.IsNullOrEmpty(root)) root = "adbdevices";
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, root);
            }
        }

        public static string DeviceDir(DeviceData device)
        {
            return Path.Combine(Root, device.Serial);
        }

        /// <summary>The local file behind a path on the device.</summary>
        public static string LocalPath(DeviceData device, string remotePath)
        {
            string rel = (remotePath ?? string.Empty).Replace('\\', '/').TrimStart('/');
            return Path.Combine(DeviceDir(device), rel.Replace('/', Path.DirectorySeparatorChar));
        }
    }
}
