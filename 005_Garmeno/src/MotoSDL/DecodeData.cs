/*
 * Turns a raw buffer into a code type and UTF-8 text: byte 0 is the type, two header bytes are
 * dropped and the rest becomes RawData. A 0x99 type marks a segmented payload whose own first byte
 * holds the real type. The static flags are shared by all instances.
 */
using System;
using System.Text;

namespace MotoSDL
{
	public class DecodeData : EventArgs
	{
		public static bool writeFlag = false;

		public static Byte FN1SubCharacter = 0;

		int codeType;
		public string text;
		byte[] data;

		public DecodeData(byte[] dataBuf, int dataLen)
		{
			

			// Rejected input leaves CodeType at 0 and both RawData and Text null.
			if (dataBuf == null || dataLen < 2 || dataLen > dataBuf.Length)
			{
				if (writeFlag)
					Console.WriteLine("DecodeData: IGNORED!!! Length=\t{0,2}",dataLen);
                return;
			}

			// Init local members
			codeType = dataBuf[0];
			data = new byte[dataLen - 2];
			
			Array.Copy(dataBuf, 2, data, 0, dataLen - 2);


			if (writeFlag)
				Console.WriteLine("DecodeData-> Length=\t{0,2}", dataLen);

			if (dataBuf[0] == 0x99)
			{
				if (data.Length > 0)
					codeType = data[0];
				int segments = data.Length > 1 ? data[1] : 0;
				int offset = 2;

				StringBuilder dbuf = new StringBuilder(dataLen);
        
				// Example: the payload [t, 2, 0, 3, a, b, c, 1, d] skips the zero byte, reads
				// "abc" and then "d", and gives "abcd".
				while (segments-- > 0) 
				{
					while (offset < data.Length && data[offset] == 0)
						offset++;

					if (offset >= data.Length)
						break;

					int sublen = data[offset++];
					// Clamps a segment that claims more bytes than remain.
					if (sublen > data.Length - offset)
						sublen = data.Length - offset;
					dbuf.Append(Encoding.UTF8.GetString(data, offset, sublen));
					offset += sublen;
				}
				text = dbuf.ToString();
			}
			else
			{
				if (codeType == 15 && FN1SubCharacter != 0)
				{
					// Works on a copy so RawData keeps the original 0x1d bytes.
					Byte[] d = (byte[])data.Clone();
					for (int i = 0; i < d.Length; i++)
						if (d[i] == 0x1d)
							d[i] = FN1SubCharacter;
					text = System.Text.Encoding.UTF8.GetString(d, 0, d.Length);
				}
				else
				{
					text = System.Text.Encoding.UTF8.GetString(data, 0, data.Length);
				}
			}
		}

        
		public int CodeType 
		{
			get 
			{
				return codeType;
			}
		}
		public byte[] RawData 
		{
			 get 
			 {
				return data;
			 }
		}

		public string Text
		{
			get 
			{
				return text;
			}
		}
	}
}
