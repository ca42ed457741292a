// Stand-in for IntelliLock.Licensing.HardwareID: an ID of this machine from the parts the caller
// selects (machine name, processor count, OS).
using System;
using System.Security.Cryptography;
using System.Text;

namespace IntelliLock.Licensing
{
    public static class HardwareID
    {
        public static string GetHardwareID(bool bios, bool cpu, bool hdd, bool mainboard, bool mac, bool os)
        {
            StringBuilder sb = new StringBuilder(Environment.MachineName);
            if (cpu) sb.Append("|" + Environment.ProcessorCount);
            if (os) sb.Append("|" + Environment.OSVersion);
            using (SHA1 sha = SHA1.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(sb.ToString()))).Replace("-", "").Substring(0, 20);
        }
    }
}
