// Stand-in for System.Devices.RemoteDirectory and RemoteDirectoryInfo (folders on a Windows CE
// device over RAPI): they act on the folders of the device folder.
using System.IO;
using System.Linq;

namespace System.Devices
{
    public static class RemoteDirectory
    {
        public static bool Exists(RemoteDevice device, string path)
        {
            return Directory.Exists(device.LocalPath(path));
        }

        public static void CreateDirectory(RemoteDevice device, string path)
        {
            Directory.CreateDirectory(device.LocalPath(path));
        }

        /// <summary>
        /// The names of the files in a device folder; the path may end in a pattern (\dir\*.*).
        /// </summary>
        public static string[] GetFiles(RemoteDevice device, string path)
        {
            string dir = path, pattern = "*";
            int last = Math.Max(path.LastIndexOf('\\'), path.LastIndexOf('/'));
            if (path.IndexOfAny(new[] { '*', '?' }, last + 1) >= 0)
            {
                dir = path.Substring(0, last + 1);
                pattern = path.Substring(last + 1);
                if (pattern == "*.*")
                    pattern = "*";      // on the device *.* matches names without a dot as well
            }
            string local = device.LocalPath(dir);
            if (!Directory.Exists(local))
                return new string[0];
            return Directory.GetFiles(local, pattern).Select(Path.GetFileName).OrderBy(x => x).ToArray();
        }
    }

    public class RemoteDirectoryInfo
    {
        private readonly string local;

        public RemoteDirectoryInfo(RemoteDevice device, string path)
        {
            local = device.LocalPath(path);
        }

        public bool Exists { get { return Directory.Exists(local); } }
    }
}
