// Stand-in for System.Devices.RemoteDevice (a Windows CE device over ActiveSync/RAPI): the device
// is a subfolder of the device folder. Its platform, OS version, memory and ID come from the
// optional file device.ini in it (key=value lines); started programs are written to process.log.
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;

namespace System.Devices
{
    public enum ProcessCreationFlags
    {
        CREATE_NEW_CONSOLE = 0x10
    }

    public class MemoryStatus
    {
        public long TotalPhysical { get; internal set; }
    }

    /// <summary>The connected devices: the subfolders of the device folder.</summary>
    public class RemoteDeviceManager
    {
        internal static string DeviceFolder
        {
            get
            {
                string root = ConfigurationManager.AppSettings["System.Devices.DeviceFolder"];
                if (string.IsNullOrEmpty(root)) root = "cedevices";
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, root);
            }
        }

        /// <summary>The first device, or null when none is connected.</summary>
        public RemoteDevice FirstConnectedDevice
        {
            get
            {
                if (!Directory.Exists(DeviceFolder))
                    return null;
                string dir = Directory.GetDirectories(DeviceFolder).OrderBy(x => x).FirstOrDefault();
                return dir == null ? null : new RemoteDevice(dir);
            }
        }
    }

    public class RemoteDevice
    {
        private readonly Dictionary<string, string> ini = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        internal RemoteDevice(string root)
        {
            Root = root;
            string file = Path.Combine(root, "device.ini");
            if (File.Exists(file))
                foreach (string line in File.ReadAllLines(file).Where(l => l.Contains("=")))
                    ini[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
            MemoryStatus = new MemoryStatus { TotalPhysical = long.Parse(Value("TotalPhysical", "67108864")) };
        }

        /// <summary>The local folder that holds the device's files.</summary>
        internal string Root { get; private set; }

        private string Name { get { return Path.GetFileName(Root); } }
        public string Platform { get { return Value("Platform", "PocketPC"); } }
        public Version OSVersion { get { return new Version(Value("OSVersion", "5.2")); } }
        public MemoryStatus MemoryStatus { get; private set; }

        /// <summary>
        /// The device's DEVICE_ID block: size, preset ID offset and length, platform ID offset and
        /// length, then the two IDs (PresetID and PlatformID in device.ini, as hex; by default the
        /// device's name and platform).
        /// </summary>
        public byte[] GetDeviceID()
        {
            byte[] preset = Bytes("PresetID", Name);
            byte[] platform = Bytes("PlatformID", Platform);
            byte[] buff = new byte[20 + preset.Length + platform.Length];
            BitConverter.GetBytes(buff.Length).CopyTo(buff, 0);
            BitConverter.GetBytes(20).CopyTo(buff, 4);
            BitConverter.GetBytes(preset.Length).CopyTo(buff, 8);
            BitConverter.GetBytes(20 + preset.Length).CopyTo(buff, 12);
            BitConverter.GetBytes(platform.Length).CopyTo(buff, 16);
            preset.CopyTo(buff, 20);
            platform.CopyTo(buff, 20 + preset.Length);
            return buff;
        }

        /// <summary>Starts a program on the device: it must be there; the start is logged.</summary>
        public void CreateProcess(string fileName, string arguments, ProcessCreationFlags flags)
        {
            if (!File.Exists(LocalPath(fileName)))
                throw new FileNotFoundException("The program is not on the device.", fileName);
            File.AppendAllText(Path.Combine(Root, "process.log"), (fileName + " " + arguments).Trim() + Environment.NewLine);
        }

        private string Value(string key, string def)
        {
            string v;
            return ini.TryGetValue(key, out v) && v.Length > 0 ? v : def;
        }

        private byte[] Bytes(string key, string def)
        {
            string hex = Value(key, null);
            if (hex == null)
                return Encoding.ASCII.GetBytes(def);
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
        }

        /// <summary>
        /// The local path of a device path (\dir\file, with \ or / between the parts). Windows CE
        /// names are case-insensitive, so each part takes the name of an entry that already exists.
        /// </summary>
        internal string LocalPath(string devicePath)
        {
            string path = Root;
            foreach (string part in (devicePath ?? string.Empty).Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string found = Directory.Exists(path)
                    ? Directory.GetFileSystemEntries(path).FirstOrDefault(e => string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase))
                    : null;
                path = found ?? Path.Combine(path, part);
            }
            return path;
        }
    }
}
