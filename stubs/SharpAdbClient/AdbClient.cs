// Stand-in for SharpAdbClient.AdbClient: lists the device folders and answers the shell commands
// that the callers send (echo, ls, rm, am, monkey) on the device folder's files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace SharpAdbClient
{
    public interface IShellOutputReceiver
    {
        bool ParsesErrors { get; }
        void AddOutput(string line);
        void Flush();
    }

    public class AdbClient
    {
        public const int AdbServerPort = 5037;

        public List<DeviceData> GetDevices()
        {
            List<DeviceData> list = new List<DeviceData>();
            if (!Directory.Exists(DeviceFolders.Root))
                return list;
            foreach (string dir in Directory.GetDirectories(DeviceFolders.Root).OrderBy(x => x))
            {
                string serial = Path.GetFileName(dir);
                list.Add(new DeviceData { Serial = serial, Model = serial });
            }
            return list;
        }

        public void ExecuteShellCommand(DeviceData device, string command, IShellOutputReceiver receiver)
        {
            List<string> output = new List<string>();
            string[] args = SplitArgs(command);
            if (args.Length > 0)
            {
                switch (args[0])
                {
                    case "echo":
                        // Only the word $EXTERNAL_STORAGE is expanded, and always to /sdcard,
                        // whereas a device shell expands every variable to that device's value.
                        output.Add(string.Join(" ", args.Skip(1).Select(a => a == "$EXTERNAL_STORAGE" ? "/sdcard" : a)));
                        break;
                    case "ls":
                        // Option words are dropped, so ls -l prints bare names here instead of the
                        // long listing that a device's ls prints.
                        foreach (string a in args.Skip(1).Where(a => !a.StartsWith("-")))
                        {
                            string local = DeviceFolders.LocalPath(device, a);
                            if (Directory.Exists(local))
                                output.AddRange(Directory.GetFileSystemEntries(local).Select(Path.GetFileName).OrderBy(x => x));
                            else if (File.Exists(local))
                                output.Add(a);
                            else
                                output.Add("ls: " + a + ": No such file or directory");
                        }
                        break;
                    case "rm":
                        foreach (string a in args.Skip(1).Where(a => !a.StartsWith("-")))
                        {
                            string local = DeviceFolders.LocalPath(device, a);
                            if (File.Exists(local))
                                File.Delete(local);
                        }
                        break;
                    // Any other command gives no output here, whereas a device runs it and returns
                    // its output.
                    default:
                        // am broadcast, monkey ...: written to the device's shell log
                        Directory.CreateDirectory(DeviceFolders.DeviceDir(device));
                        File.AppendAllText(Path.Combine(DeviceFolders.DeviceDir(device), "shell.log"), command + Environment.NewLine);
                        break;
                }
            }
            if (receiver != null)
            {
                foreach (string line in output)
                    receiver.AddOutput(line);
                receiver.Flush();
            }
        }

        public void KillAdb()
        {
            AdbServer.Stop();
        }

        /// <summary>Splits a shell line into words, honouring single and double quotes.</summary>
        private static string[] SplitArgs(string command)
        {
            List<string> args = new List<string>();
            foreach (Match m in Regex.Matches(command ?? string.Empty, @"(?:'[^']*'|""[^""]*""|[^\s'""]+)+"))
                args.Add(Regex.Replace(m.Value, @"'([^']*)'|""([^""]*)""", x => x.Groups[1].Success ? x.Groups[1].Value : x.Groups[2].Value));
            return args.ToArray();
        }
    }
}
