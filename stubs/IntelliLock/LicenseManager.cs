// Stand-in for IntelliLock.LicenseManager (licence generation): a licence service that always
// refuses; CreateLicenseFile writes nothing and throws.
using System;
using System.Collections.Generic;

namespace IntelliLock.LicenseManager
{
    public class ProjectFile
    {
        public ProjectFile(byte[] projectData)
        {
            LicenseInformation = new Dictionary<string, string>();
        }

        public Dictionary<string, string> LicenseInformation { get; private set; }
        public bool HardwareLock_BIOS { get; set; }
        public bool HardwareLock_CPU { get; set; }
        public bool HardwareLock_HDD { get; set; }
        public bool HardwareLock_MAC { get; set; }
        public bool HardwareLock_Mainboard { get; set; }
        public bool HardwareLock_OS { get; set; }
        public int HardwareIDToleranceLevel { get; set; }
        public string Hardware_ID { get; set; }
        public bool CustomLock_Enabled { get; set; }
    }

    public static class LicenseGenerator
    {
        public static void CreateLicenseFile(ProjectFile projectFile, string licenseFile)
        {
            throw new UnauthorizedAccessException("No licence service is available: the licence is refused.");
        }
    }
}
