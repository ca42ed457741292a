// Stand-in for ComponentOne C1.C1Zip (C1ZipEntryCollection, C1ZipEntry): the entries of a
// C1ZipFile, read from and written to the real zip through System.IO.Compression. CRC32 is the
// real CRC-32 of the entry's data, computed over the unpacked bytes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace C1.C1Zip
{
    public class C1ZipEntryCollection : IEnumerable<C1ZipEntry>
    {
        private readonly C1ZipFile _owner;

        internal C1ZipEntryCollection(C1ZipFile owner)
        {
            _owner = owner;
        }

        private List<C1ZipEntry> Load()
        {
            List<C1ZipEntry> list = new List<C1ZipEntry>();
            using (ZipArchive archive = _owner.OpenArchive(ZipArchiveMode.Read))
            {
                foreach (ZipArchiveEntry e in archive.Entries)
                    list.Add(new C1ZipEntry(_owner, e.FullName, e.Length));
            }
            return list;
        }

        public int Count
        {
            get { return Load().Count; }
        }

        public C1ZipEntry this[int index]
        {
            get { return Load()[index]; }
        }

        /// <summary>The entry of that name, or null when the zip holds none.</summary>
        public C1ZipEntry this[string name]
        {
            get
            {
                int i = IndexOf(name);
                return i < 0 ? null : Load()[i];
            }
        }

        private int IndexOf(string name)
        {
            List<C1ZipEntry> list = Load();
            for (int i = 0; i < list.Count; i++)
                if (string.Equals(list[i].FileName, name, StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }

        /// <summary>Packs the file under its own name (without folders), replacing an entry of the same name.</summary>
        public void Add(string fileName)
        {
            string name = EntryName(fileName);
            using (FileStream source = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (ZipArchive archive = _owner.OpenArchive(ZipArchiveMode.Update))
            {
                ZipArchiveEntry old = archive.GetEntry(name);
                if (old != null) old.Delete();
                ZipArchiveEntry entry = archive.CreateEntry(name, _owner.ArchiveLevel);
                entry.LastWriteTime = File.GetLastWriteTime(fileName);
                using (Stream target = entry.Open())
                    _owner.Copy(name, source, target, source.Length, null);
            }
        }

        public void Add(string[] fileNames)
        {
            foreach (string f in fileNames)
                Add(f);
        }

        public void Extract(int index, string destFileName)
        {
            this[index].Extract(destFileName);
        }

        public void Extract(string name, string destFileName)
        {
            C1ZipEntry entry = this[name];
            if (entry == null)
                throw new ArgumentException("No such entry in the zip file: " + name);
            entry.Extract(destFileName);
        }

        public IEnumerator<C1ZipEntry> GetEnumerator()
        {
            return Load().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>The file's name after the last '\' or '/', as the zip stores it.</summary>
        internal static string EntryName(string fileName)
        {
            int i = fileName.LastIndexOfAny(new char[] { '\\', '/' });
            return i < 0 ? fileName : fileName.Substring(i + 1);
        }
    }

    public class C1ZipEntry
    {
        private readonly C1ZipFile _owner;
        private long? _crc;

        internal C1ZipEntry(C1ZipFile owner, string fileName, long sizeUncompressed)
        {
            _owner = owner;
            FileName = fileName;
            SizeUncompressed = sizeUncompressed;
        }

        public string FileName { get; private set; }
        internal long SizeUncompressed { get; private set; }

        /// <summary>CRC-32 of the unpacked data.</summary>
        public long CRC32
        {
            // Unlike C1Zip, which reports the CRC-32 stored in the entry's header, this stub
            // unpacks the whole entry on the first read, computes the CRC-32 over the unpacked
            // bytes and caches it. Extract also refreshes that cache.
            get
            {
                if (_crc == null)
                {
                    Crc32 crc = new Crc32();
                    using (ZipArchive archive = _owner.OpenArchive(ZipArchiveMode.Read))
                    using (Stream source = archive.GetEntry(FileName).Open())
                        _owner.Copy(FileName, source, null, SizeUncompressed, crc);
                    _crc = crc.Value;
                }
                return _crc.Value;
            }
        }

        /// <summary>Unpacks the entry into destFileName. Entries above MemoryThreshold go
        /// through TempFileName first when one is set.</summary>
        public void Extract(string destFileName)
        {
            string temp = _owner.TempFileName;
            bool viaTemp = !string.IsNullOrEmpty(temp) && SizeUncompressed > _owner.MemoryThreshold;
            string target = viaTemp ? temp : destFileName;
            Crc32 crc = new Crc32();
            using (ZipArchive archive = _owner.OpenArchive(ZipArchiveMode.Read))
            using (Stream source = archive.GetEntry(FileName).Open())
            using (FileStream dest = new FileStream(target, FileMode.Create, FileAccess.Write))
                _owner.Copy(FileName, source, dest, SizeUncompressed, crc);
            _crc = crc.Value;
            if (viaTemp)
            {
                if (File.Exists(destFileName)) File.Delete(destFileName);
                File.Move(temp, destFileName);
            }
        }
    }

    /// <summary>CRC-32 (IEEE 802.3, the one zip files use).</summary>
    internal class Crc32
    {
        private static readonly uint[] Table = MakeTable();
        private uint _crc = 0xFFFFFFFF;

        private static uint[] MakeTable()
        {
            uint[] table = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                table[n] = c;
            }
            return table;
        }

        public void Update(byte[] buffer, int offset, int count)
        {
            for (int i = offset; i < offset + count; i++)
                _crc = Table[(_crc ^ buffer[i]) & 0xFF] ^ (_crc >> 8);
        }

        public long Value
        {
            get { return _crc ^ 0xFFFFFFFF; }
        }
    }
}
