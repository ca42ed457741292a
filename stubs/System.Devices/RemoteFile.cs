// Stand-in for System.Devices.RemoteFile, RemoteFileInfo and RemoteFileStream (files on a Windows
// CE device over RAPI): they act on the files of the device folder.
using System.IO;

namespace System.Devices
{
    public static class RemoteFile
    {
        public static bool Exists(RemoteDevice device, string fileName)
        {
            return File.Exists(device.LocalPath(fileName));
        }

        public static void CopyFileToDevice(RemoteDevice device, string desktopFileName, string deviceFileName, bool overwrite)
        {
            CopyFileToDevice(device, desktopFileName, deviceFileName, overwrite, null);
        }

        /// <summary>Copies a PC file to the device; progress gets the percent copied.</summary>
        public static void CopyFileToDevice(RemoteDevice device, string desktopFileName, string deviceFileName, bool overwrite, Action<float> progress)
        {
            string dest = device.LocalPath(deviceFileName);
            if (!overwrite && File.Exists(dest))
                throw new IOException("The file already exists on the device: " + deviceFileName);
            using (FileStream src = File.OpenRead(desktopFileName))
            using (FileStream dst = new FileStream(dest, FileMode.Create, FileAccess.Write))
            {
                byte[] buff = new byte[65536];
                int n;
                while ((n = src.Read(buff, 0, buff.Length)) > 0)
                {
                    dst.Write(buff, 0, n);
                    if (progress != null)
                        progress(src.Length == 0 ? 100f : 100f * src.Position / src.Length);
                }
            }
        }

        public static void Copy(RemoteDevice device, string existingFileName, string newFileName, bool overwrite)
        {
            File.Copy(device.LocalPath(existingFileName), device.LocalPath(newFileName), overwrite);
        }

        public static void Move(RemoteDevice device, string existingFileName, string newFileName)
        {
            File.Move(device.LocalPath(existingFileName), device.LocalPath(newFileName));
        }

        public static void Delete(RemoteDevice device, string fileName)
        {
            File.Delete(device.LocalPath(fileName));
        }

        public static void SetAttributes(RemoteDevice device, string fileName, FileAttributes attributes)
        {
            File.SetAttributes(device.LocalPath(fileName), attributes);
        }
    }

    public class RemoteFileInfo
    {
        private readonly string local;

        public RemoteFileInfo(RemoteDevice device, string fileName)
        {
            local = device.LocalPath(fileName);
        }

        public bool Exists { get { return File.Exists(local); } }
    }

    public class RemoteFileStream : FileStream
    {
        public RemoteFileStream(RemoteDevice device, string fileName, FileMode mode, FileAccess access)
            : base(device.LocalPath(fileName), mode, access)
        {
        }
    }
}
