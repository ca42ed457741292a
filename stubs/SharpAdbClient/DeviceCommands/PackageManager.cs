// Stand-in for SharpAdbClient.DeviceCommands.PackageManager: installing copies an APK named <name>.apk into
// the device folder as data/app/<name>.apk, and the version of package <name> is read from that file.
using System.IO;

namespace SharpAdbClient.DeviceCommands
{
    public class VersionInfo
    {
        public VersionInfo(int versionCode, string versionName)
        {
            VersionCode = versionCode;
            VersionName = versionName;
        }

        public int VersionCode { get; private set; }
        public string VersionName { get; private set; }
    }

    public class PackageManager
    {
        private readonly AdbClient client;
        private readonly DeviceData device;

        public PackageManager(AdbClient client, DeviceData device, bool thirdPartyOnly)
        {
            this.client = client;
            this.device = device;
        }

        private string PackageFile(string packageName)
        {
            return DeviceFolders.LocalPath(device, "/data/app/" + packageName + ".apk");
        }

        /// <summary>Version 0 when the package is not installed.</summary>
        public VersionInfo GetVersionInfo(string packageName)
        {
            string file = PackageFile(packageName);
            if (!File.Exists(file))
                return new VersionInfo(0, null);
            ApkReader.ApkInfo info = Read(file);
            return new VersionInfo(int.Parse(info.VersionCode), info.VersionName);
        }

        public void InstallPackage(string packageFilePath, bool reinstall)
        {
            // The package name is taken from the APK's file name, whereas Android takes it from
            // the APK's manifest; so app-release.apk installs here as package app-release.
            string package = Path.GetFileNameWithoutExtension(packageFilePath.Replace('\\', '/'));
            string file = PackageFile(package);
            if (File.Exists(file) && !reinstall)
                throw new IOException("INSTALL_FAILED_ALREADY_EXISTS: " + package);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.Copy(packageFilePath, file, true);
        }

        private static ApkReader.ApkInfo Read(string file)
        {
            using (FileStream fs = File.OpenRead(file))
                return new ApkReader.ApkReader().Read(fs);
        }
    }
}
