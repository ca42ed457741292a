using System;
using System.IO;
using System.Text;

namespace OpusControls
{
	/// <summary>
	/// Identity of the device the program runs on. The ID has the form of a handheld's device ID,
	/// preset ID and platform ID in upper-case hex joined by '-', and stays the same on every start
	/// on one machine: it is taken from the machine ID of the system.
	/// </summary>
	public static class DeviceInformation
	{
		private static readonly string[] machineIdFiles = { "/etc/machine-id", "/var/lib/dbus/machine-id" };

		public static string GetDeviceID()
		{
			byte[] id = MachineIdBytes();
			StringBuilder sb = new StringBuilder();
			// Preset ID: the first 12 bytes, platform ID: the last 4.
			for (int i = 0; i < 12; i++)
				sb.Append(id[i].ToString("X2"));
			sb.Append("-");
			for (int i = 12; i < 16; i++)
				sb.Append(id[i].ToString("X2"));
			return sb.ToString();
		}

		/// <summary>Maker and model of the machine.</summary>
		public static string GetOEMInfo()
		{
			string vendor = ReadLine("/sys/class/dmi/id/sys_vendor");
			string product = ReadLine("/sys/class/dmi/id/product_name");
			string info = (vendor + " " + product).Trim();
			return info.Length > 0 ? info : Environment.OSVersion.ToString();
		}

		/// <summary>16 bytes: the system's machine ID, or else (Windows) its MachineGuid, or else
		/// the MD5 of the machine name.</summary>
		private static byte[] MachineIdBytes()
		{
			string hex = null;
			foreach (string f in machineIdFiles)
			{
				hex = ReadLine(f);
				if (hex.Length == 32) break;
			}
			if (hex == null || hex.Length != 32)
			{
				try
				{
					using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
						if (key != null) hex = Convert.ToString(key.GetValue("MachineGuid")).Replace("-", "");
				}
				catch { }
			}
			if (hex != null && hex.Length == 32)
			{
				try
				{
					byte[] b = new byte[16];
					for (int i = 0; i < 16; i++)
						b[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
					return b;
				}
				catch (FormatException) { }
			}
			using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
				return md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName));
		}

		private static string ReadLine(string path)
		{
			try
			{
				if (File.Exists(path))
					using (StreamReader sr = new StreamReader(path))
						return (sr.ReadLine() ?? string.Empty).Trim();
			}
			catch { }
			return string.Empty;
		}
	}
}
