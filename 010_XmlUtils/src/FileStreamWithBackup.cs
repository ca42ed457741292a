/*
 * Provides a write-only stream over one file. Before a write that would push the file past a byte
 * limit, it closes the file, shifts the numbered copies up by one, and starts a new empty file
 * under the same name. Only Write checks the limit. All other members pass through to the current
 * FileStream or throw NotSupportedException.
 */
using System;
using System.IO;

namespace XmlUtils
{
    /// <summary>
    /// Napló fájl folyam, amely a méret határnál számozott mentésekre vált: a teli fájl "név.1.kit" lesz,
    /// a korábbi mentések eggyel hátrébb lépnek, a maxFileCount-nál régebbiek törlődnek.
    /// </summary>
    public class FileStreamWithBackup : Stream
    {
        private readonly string _fileName;
        private readonly long _maxFileLength;
        private readonly int _maxFileCount;
        private readonly FileShare _share;
        /// <summary>
        /// This is the only mutable state. Roll replaces it, so other members must read it each
        /// time rather than keep a copy.
        /// </summary>
        private FileStream _stream;

        public FileStreamWithBackup(string fileName, long maxFileLength, int maxFileCount, FileMode mode)
            : this(fileName, maxFileLength, maxFileCount, mode, FileShare.Read)
        {
        }

        public FileStreamWithBackup(string fileName, long maxFileLength, int maxFileCount, FileMode mode, FileShare share)
        {
            _fileName = fileName;
            _maxFileLength = maxFileLength;
            _maxFileCount = maxFileCount;
            _share = share;
            // The file is opened for writing only. That matches CanRead and CanSeek returning
            // false below.
            _stream = new FileStream(fileName, mode, FileAccess.Write, share);
        }

        /// <summary>
        /// A hívók hamisra állítják: a határt átlépő írás egészben az új fájlba kerül.
        /// </summary>
        public bool CanSplitData { get; set; }

        /// <summary>
        /// Az n. mentés neve: "log.txt" → "log.1.txt".
        /// </summary>
        private string BackupName(int n)
        {
            string ext = Path.GetExtension(_fileName);
            // The number is inserted before the extension: "log.txt" becomes "log.3.txt" for n =
            // 3, and a name with no extension, "log", becomes "log.3".
            return _fileName.Substring(0, _fileName.Length - ext.Length) + "." + n + ext;
        }

        private void Roll()
        {
            // The file must be closed before it can be moved or recreated.
            _stream.Close();
            if (_maxFileCount > 0)
            {
                // The oldest copy is deleted first, and the loop then moves copies from the
                // highest number down, so each move target is already free. For example, with a
                // count of 3: .3 is deleted, .2 becomes .3, .1 becomes .2, and the live file
                // becomes .1.
                if (File.Exists(BackupName(_maxFileCount)))
                    File.Delete(BackupName(_maxFileCount));
                for (int i = _maxFileCount - 1; i >= 1; i--)
                    if (File.Exists(BackupName(i)))
                        File.Move(BackupName(i), BackupName(i + 1));
                File.Move(_fileName, BackupName(1));
            }
            // FileMode.Create always starts an empty file. When _maxFileCount is zero or less, no
            // copy is made, so this step discards the old content.
            _stream = new FileStream(_fileName, FileMode.Create, FileAccess.Write, _share);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            // A limit of zero or less disables rolling. After one Roll the length is 0, so the
            // loop ends at once. For example, with a limit of 100 and a length of 90, a 20-byte
            // write rolls first and then writes 20 bytes to the new file.
            while (_maxFileLength > 0 && _stream.Length + count > _maxFileLength)
            {
                // egyben nem fér el egy üres fájlba sem
                if (_stream.Length == 0)
                    break;
                // A write larger than the whole limit still goes, in one piece, into an empty
                // file. So a file can exceed the limit only through a single oversized write.
                Roll();
            }
            _stream.Write(buffer, offset, count);
        }

        public override void Flush()
        {
            _stream.Flush();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the stream open at the time is closed. Files already rolled away were closed in
            // Roll.
            if (disposing && _stream != null)
                _stream.Close();
            base.Dispose(disposing);
        }

        public override bool CanRead { get { return false; } }
        public override bool CanSeek { get { return false; } }
        /// <summary>
        /// These members read the current file after any roll, so Length and Position restart near
        /// zero after each roll.
        /// </summary>
        public override bool CanWrite { get { return _stream.CanWrite; } }
        public override long Length { get { return _stream.Length; } }
        public override long Position
        {
            get { return _stream.Position; }
            set { throw new NotSupportedException(); }
        }
        public override int Read(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
        public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
        public override void SetLength(long value) { throw new NotSupportedException(); }
    }
}
