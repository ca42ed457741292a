// Stand-in for the ApkReader library: opens the APK (a zip), and reads the <manifest> element of
// its binary AndroidManifest.xml (Android's compiled XML: a string pool, then element chunks)
// for versionCode and versionName.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace ApkReader
{
    public class ApkInfo
    {
        public string VersionCode { get; set; }
        public string VersionName { get; set; }
    }

    public class ApkReader<TApkInfo> where TApkInfo : ApkInfo, new()
    {
        private const int ResVersionCode = 0x0101021b;
        private const int ResVersionName = 0x0101021c;

        public TApkInfo Read(Stream apk)
        {
            byte[] manifest;
            using (ZipArchive zip = new ZipArchive(apk, ZipArchiveMode.Read, true))
            {
                ZipArchiveEntry entry = zip.GetEntry("AndroidManifest.xml");
                if (entry == null)
                    throw new InvalidDataException("AndroidManifest.xml is missing from the APK.");
                using (Stream s = entry.Open())
                using (MemoryStream ms = new MemoryStream())
                {
                    s.CopyTo(ms);
                    manifest = ms.ToArray();
                }
            }
            return ReadManifest(manifest);
        }

        private static TApkInfo ReadManifest(byte[] b)
        {
            if (BitConverter.ToUInt16(b, 0) != 0x0003)
                throw new InvalidDataException("AndroidManifest.xml is not a binary XML file.");
            string[] strings = new string[0];
            int[] resIds = new int[0];
            int pos = BitConverter.ToUInt16(b, 2);
            while (pos + 8 <= b.Length)
            {
                int type = BitConverter.ToUInt16(b, pos);
                int headerSize = BitConverter.ToUInt16(b, pos + 2);
                int size = BitConverter.ToInt32(b, pos + 4);
                if (size <= 0) break;
                if (type == 0x0001)
                    strings = ReadStringPool(b, pos);
                else if (type == 0x0180)
                {
                    resIds = new int[(size - headerSize) / 4];
                    for (int i = 0; i < resIds.Length; i++)
                        resIds[i] = BitConverter.ToInt32(b, pos + headerSize + i * 4);
                }
                else if (type == 0x0102)
                {
                    int name = BitConverter.ToInt32(b, pos + 20);
                    if (name >= 0 && name < strings.Length && strings[name] == "manifest")
                        return ReadAttributes(b, pos, strings, resIds);
                }
                pos += size;
            }
            throw new InvalidDataException("The manifest element is missing.");
        }

        private static TApkInfo ReadAttributes(byte[] b, int pos, string[] strings, int[] resIds)
        {
            TApkInfo info = new TApkInfo();
            int attrStart = BitConverter.ToUInt16(b, pos + 24);
            int attrSize = BitConverter.ToUInt16(b, pos + 26);
            int attrCount = BitConverter.ToUInt16(b, pos + 28);
            int a = pos + 16 + attrStart;
            for (int i = 0; i < attrCount; i++, a += attrSize)
            {
                int name = BitConverter.ToInt32(b, a + 4);
                int raw = BitConverter.ToInt32(b, a + 8);
                int dataType = b[a + 15];
                int data = BitConverter.ToInt32(b, a + 16);
                string attr = name >= 0 && name < strings.Length ? strings[name] : string.Empty;
                int resId = name >= 0 && name < resIds.Length ? resIds[name] : 0;
                // 0x03 = string, 0x10 = decimal integer, 0x11 = hex integer
                string value = dataType == 0x03 || raw >= 0 ? (raw >= 0 && raw < strings.Length ? strings[raw] : strings[data])
                    : dataType == 0x10 || dataType == 0x11 ? data.ToString() : null;
                if (attr == "versionCode" || resId == ResVersionCode)
                    info.VersionCode = value;
                else if (attr == "versionName" || resId == ResVersionName)
                    info.VersionName = value;
            }
            return info;
        }

        private static string[] ReadStringPool(byte[] b, int pos)
        {
            int count = BitConverter.ToInt32(b, pos + 8);
            int flags = BitConverter.ToInt32(b, pos + 16);
            int stringsStart = BitConverter.ToInt32(b, pos + 20);
            bool utf8 = (flags & 0x100) != 0;
            int headerSize = BitConverter.ToUInt16(b, pos + 2);
            string[] result = new string[count];
            for (int i = 0; i < count; i++)
            {
                int p = pos + stringsStart + BitConverter.ToInt32(b, pos + headerSize + i * 4);
                if (utf8)
                {
                    p += (b[p] & 0x80) != 0 ? 2 : 1;              // length in UTF-16 units
                    int len = b[p] & 0x7f;
                    if ((b[p] & 0x80) != 0) { len = (len << 8) | b[p + 1]; p += 2; } else p += 1;
                    result[i] = Encoding.UTF8.GetString(b, p, len);
                }
                else
                {
                    int len = BitConverter.ToUInt16(b, p);
                    if ((len & 0x8000) != 0) { len = ((len & 0x7fff) << 16) | BitConverter.ToUInt16(b, p + 2); p += 4; } else p += 2;
                    result[i] = Encoding.Unicode.GetString(b, p, len * 2);
                }
            }
            return result;
        }
    }

    public class ApkReader : ApkReader<ApkInfo>
    {
    }
}
