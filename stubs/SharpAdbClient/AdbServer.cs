// Stand-in for SharpAdbClient.AdbServer: "starting" the adb server makes sure the device folder
// exists and that the adb program named by the caller is there.
using System.IO;

namespace SharpAdbClient
{
    public enum StartServerResult
    {
        AlreadyRunning,
        RestartedOutdatedDaemon,
        Started
    }

    public class AdbServer
    {
        private static bool running;

        public StartServerResult StartServer(string adbPath, bool restartServerIfNewer)
        {
            if (!File.Exists(adbPath))
                throw new FileNotFoundException("adb not found", adbPath);
            Directory.CreateDirectory(DeviceFolders.Root);
            if (running)
                return StartServerResult.AlreadyRunning;
            running = true;
            return StartServerResult.Started;
        }

        internal static void Stop()
        {
            running = false;
        }
    }
}
