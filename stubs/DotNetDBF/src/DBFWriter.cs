// Stand-in for the DotNetDBF library: DBFField, NativeDbType and a DBFWriter that writes a real
// dBase III file (header, field descriptors, fixed-width records, end-of-file mark).
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace DotNetDBF
{
    public enum NativeDbType : byte
    {
        Char = (byte)'C',
        Numeric = (byte)'N',
        Logical = (byte)'L',
        Date = (byte)'D'
    }

    public class DBFField
    {
        public DBFField(string name, NativeDbType type, int length) : this(name, type, length, 0) { }

        public DBFField(string name, NativeDbType type, int length, int decimalCount)
        {
            if (name.Length > 10) throw new ArgumentException("A DBF field name is at most 10 characters: " + name);
            Name = name;
            DataType = type;
            FieldLength = length;
            DecimalCount = decimalCount;
        }

        public string Name { get; private set; }
        public NativeDbType DataType { get; private set; }
        public int FieldLength { get; private set; }
        public int DecimalCount { get; private set; }
    }

    public class DBFWriter : IDisposable
    {
        private readonly FileStream stream;
        private DBFField[] fields;
        private int records;

        public DBFWriter(string path)
        {
            stream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
            CharEncoding = Encoding.ASCII;
        }

        public Encoding CharEncoding { get; set; }

        public DBFField[] Fields
        {
            get { return fields; }
            set
            {
                if (fields != null) throw new InvalidOperationException("The fields are already set.");
                fields = value;
                WriteHeader();
            }
        }

        private int RecordLength
        {
            get { int n = 1; foreach (DBFField f in fields) n += f.FieldLength; return n; }
        }

        private void WriteHeader()
        {
            DateTime now = DateTime.Now;
            byte[] h = new byte[32];
            h[0] = 0x03;
            h[1] = (byte)(now.Year - 1900); h[2] = (byte)now.Month; h[3] = (byte)now.Day;
            BitConverter.GetBytes(records).CopyTo(h, 4);
            BitConverter.GetBytes((short)(32 + 32 * fields.Length + 1)).CopyTo(h, 8);
            BitConverter.GetBytes((short)RecordLength).CopyTo(h, 10);
            stream.Position = 0;
            stream.Write(h, 0, 32);
            foreach (DBFField f in fields)
            {
                byte[] d = new byte[32];
                Encoding.ASCII.GetBytes(f.Name.ToUpperInvariant()).CopyTo(d, 0);
                d[11] = (byte)f.DataType;
                d[16] = (byte)f.FieldLength;
                d[17] = (byte)f.DecimalCount;
                stream.Write(d, 0, 32);
            }
            stream.WriteByte(0x0D);
        }

        public void WriteRecord(params object[] values)
        {
            if (fields == null) throw new InvalidOperationException("The fields are not set.");
            if (values.Length != fields.Length) throw new ArgumentException("The record has " + values.Length + " values for " + fields.Length + " fields.");
            stream.Seek(0, SeekOrigin.End);
            if (records > 0) stream.Seek(-1, SeekOrigin.End);   // over the end-of-file mark
            stream.WriteByte((byte)' ');
            for (int i = 0; i < fields.Length; i++)
            {
                byte[] b = CharEncoding.GetBytes(Format(fields[i], values[i]));
                stream.Write(b, 0, fields[i].FieldLength);
            }
            stream.WriteByte(0x1A);
            records++;
        }

        private string Format(DBFField f, object v)
        {
            string s;
            switch (f.DataType)
            {
                case NativeDbType.Numeric:
                    if (v == null || v == DBNull.Value) s = "";
                    else if (v is string) s = ((string)v).Trim();
                    else s = Convert.ToDecimal(v, CultureInfo.InvariantCulture).ToString("F" + f.DecimalCount, CultureInfo.InvariantCulture);
                    if (s.Length > f.FieldLength) throw new ArgumentException("The value " + s + " does not fit field " + f.Name);
                    return s.PadLeft(f.FieldLength);
                case NativeDbType.Logical:
                    s = v == null || v == DBNull.Value ? "?" : (Convert.ToBoolean(v) ? "T" : "F");
                    break;
                case NativeDbType.Date:
                    s = v == null || v == DBNull.Value ? "" : Convert.ToDateTime(v).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                    break;
                default:
                    s = v == null || v == DBNull.Value ? "" : Convert.ToString(v, CultureInfo.InvariantCulture);
                    break;
            }
            if (s.Length > f.FieldLength) s = s.Substring(0, f.FieldLength);
            return s.PadRight(f.FieldLength);
        }

        public void Close()
        {
            if (!stream.CanWrite) return;
            if (fields != null)
            {
                if (records == 0) { stream.Seek(0, SeekOrigin.End); stream.WriteByte(0x1A); }
                WriteHeader();   // the record count is known now
            }
            stream.Close();
        }

        public void Dispose() { Close(); }
    }
}
