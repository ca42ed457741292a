// Stand-in for SharpAdbClient.SyncService: push, pull and list act on the files of the device
// folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace SharpAdbClient
{
    public class FileStatistics
    {
        public string Path { get; set; }

        public override string ToString()
        {
            return Path;
        }
    }

    public class SyncService : IDisposable
    {
        private readonly IAdbSocket socket;
        private readonly DeviceData device;

        public SyncService(IAdbSocket socket, DeviceData device)
        {
            this.socket = socket;
            this.device = device;
        }

        public void Push(Stream stream, string remotePath, int permissions, DateTime timestamp, IProgress<int> progress, CancellationToken cancellationToken)
        {
            // The permissions and cancellation token are ignored, and progress is reported only
            // once, as 100 after the copy, whereas adb's push sends the file mode and reports
            // progress as it goes.
            string local = DeviceFolders.LocalPath(device, remotePath);
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(local));
            using (FileStream fs = File.Create(local))
                stream.CopyTo(fs);
            File.SetLastWriteTime(local, timestamp);
            progress?.Report(100);
        }

        public void Pull(string remotePath, Stream stream, IProgress<int> progress, CancellationToken cancellationToken)
        {
            using (FileStream fs = File.OpenRead(DeviceFolders.LocalPath(device, remotePath)))
                fs.CopyTo(stream);
            progress?.Report(100);
        }

        /// <summary>The entries of a device folder; Path is the entry's name, as adb gives it.</summary>
        public IEnumerable<FileStatistics> GetDirectoryListing(string remotePath)
        {
            List<FileStatistics> list = new List<FileStatistics>();
            string local = DeviceFolders.LocalPath(device, remotePath);
            if (!Directory.Exists(local))
                return list;
            list.Add(new FileStatistics { Path = "." });
            list.Add(new FileStatistics { Path = ".." });
            foreach (string entry in Directory.GetFileSystemEntries(local))
            {
                list.Add(new FileStatistics { Path = System.IO.Path.GetFileName(entry) });
            }
            return list;
        }

        public void Dispose()
        {
            socket?.Dispose();
        }
    }
}
