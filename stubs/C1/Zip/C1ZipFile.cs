// Stand-in for ComponentOne C1.C1Zip (C1ZipFile): writes and reads real zip files through
// System.IO.Compression. Each call opens the archive, does its work and closes it again, so the
// file on disk is a complete zip after every Add.
using System;
using System.IO;
using System.IO.Compression;

namespace C1.C1Zip
{
    public enum CompressionLevelEnum
    {
        NoCompression,
        BestSpeed,
        DefaultCompression,
        BestCompression
    }

    public class ZipProgressEventArgs : EventArgs
    {
        public ZipProgressEventArgs(long position, long fileLength)
        {
            Position = position;
            FileLength = fileLength;
        }

        public long Position { get; private set; }
        public long FileLength { get; private set; }
    }

    public delegate void ZipProgressEventHandler(object sender, ZipProgressEventArgs e);

    public class C1ZipFile
    {
        private string _fileName;
        private Stream _stream;
        private C1ZipEntryCollection _entries;

        public event ZipProgressEventHandler Progress;

        public C1ZipFile()
        {
            CompressionLevel = CompressionLevelEnum.DefaultCompression;
            _entries = new C1ZipEntryCollection(this);
        }

        public C1ZipFile(string fileName) : this(fileName, false)
        {
        }

        public C1ZipFile(string fileName, bool create) : this()
        {
            if (create) Create(fileName); else Open(fileName);
        }

        public C1ZipFile(Stream stream) : this()
        {
            _stream = stream;
            using (OpenArchive(ZipArchiveMode.Read)) { }
        }

        public CompressionLevelEnum CompressionLevel { get; set; }

        /// <summary>Entries smaller than this are packed in memory; bigger ones go through TempFileName.</summary>
        public int MemoryThreshold { get; set; }

        /// <summary>Temporary file used while extracting entries bigger than MemoryThreshold.</summary>
        public string TempFileName { get; set; }

        public C1ZipEntryCollection Entries
        {
            get { return _entries; }
        }

        private void Create(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite))
            using (new ZipArchive(fs, ZipArchiveMode.Create)) { }
            _fileName = fileName;
            _stream = null;
        }

        public void Open(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("Zip file not found", fileName);
            _fileName = fileName;
            _stream = null;
            using (OpenArchive(ZipArchiveMode.Read)) { }
        }

        public void Close()
        {
            _fileName = null;
            _stream = null;
        }

        internal ZipArchive OpenArchive(ZipArchiveMode mode)
        {
            if (_stream != null)
            {
                _stream.Position = 0;
                return new ZipArchive(_stream, mode, true);
            }
            if (_fileName == null)
                throw new InvalidOperationException("No zip file is open");
            FileStream fs = mode == ZipArchiveMode.Read
                ? new FileStream(_fileName, FileMode.Open, FileAccess.Read, FileShare.Read)
                : new FileStream(_fileName, FileMode.Open, FileAccess.ReadWrite);
            return new ZipArchive(fs, mode, false);
        }

        internal System.IO.Compression.CompressionLevel ArchiveLevel
        {
            get
            {
                switch (CompressionLevel)
                {
                    case CompressionLevelEnum.NoCompression: return System.IO.Compression.CompressionLevel.NoCompression;
                    case CompressionLevelEnum.BestSpeed: return System.IO.Compression.CompressionLevel.Fastest;
                    default: return System.IO.Compression.CompressionLevel.Optimal;
                }
            }
        }

        /// <summary>Copies source to target in blocks, reporting the position through Progress.</summary>
        internal void Copy(string name, Stream source, Stream target, long length, Crc32 crc)
        {
            byte[] buffer = new byte[81920];
            long position = 0;
            int read;
            while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                if (target != null) target.Write(buffer, 0, read);
                if (crc != null) crc.Update(buffer, 0, read);
                position += read;
                if (Progress != null) Progress(this, new ZipProgressEventArgs(position, length));
            }
        }
    }
}
