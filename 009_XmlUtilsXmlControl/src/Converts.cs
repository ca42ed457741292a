using System;
using System.Text;

namespace XmlUtils.XmlControl
{
    /// <summary>
    /// Kapcsolat és konverziók
    /// </summary>
    public sealed class Converts
	{
		/// <summary>
		/// ToInt16
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		public static Int16 ToInt16(UInt16 input)
		{
			// Here >> shifts the high byte of input down.
			int btemp = input >> 8;
			// Both bytes of input are kept and the value is reinterpreted as signed.
			Int16 ret = unchecked((Int16)((btemp << 8) + (input & 0xff)));
			return ret;
		}
		/// <summary>
		/// ToUInt16
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		public static UInt16 ToUInt16(UInt16 input)
		{
			int btemp = input >> 8;
			UInt16 ret = Convert.ToUInt16((btemp << 8) + (input & 0xff));
			return ret;
		}
       
		/// <summary>
		/// SelectType
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public static XmlControlSelectTypeEnum SelecType(string type)
		{
			XmlControlSelectTypeEnum ret = XmlControlSelectTypeEnum.SINGLE;
			if (type == "Multi")
			{
				ret = XmlControlSelectTypeEnum.MULTI;
			}
			return ret;
		}

        /// <summary>
        /// Kivesz 4 byte-ot
        /// </summary>
        /// <param name="aData"></param>
        /// <param name="Offset"></param>
        /// <returns></returns>
        public static uint GetUInt(byte[] aData, int Offset)
        {
            // Reads four bytes in platform byte order; throws if Offset+4 runs past the array end.
            return BitConverter.ToUInt32(aData, Offset);
        }

        /// <summary>
        /// Fog 4 byte-ot
        /// </summary>
        /// <param name="aData"></param>
        /// <param name="Offset"></param>
        /// <param name="Value"></param>
        public static void SetUInt(byte[] aData, int Offset, int Value)
        {
            byte[] bData;

            // Writes all four bytes of the int; aData needs room from Offset through Offset+3.
            bData = BitConverter.GetBytes(Value);
            Buffer.BlockCopy(bData, 0, aData, Offset, bData.Length);
        }

        /// <summary>
        /// Kivesz 2 byte-ot
        /// </summary>
        /// <param name="aData"></param>
        /// <param name="Offset"></param>
        /// <returns></returns>
        public static UInt16 GetUShort(byte[] aData, int Offset)
        {
            return BitConverter.ToUInt16(aData, Offset);
        }

        /// <summary>
        /// 2 byte-ot fog
        /// </summary>
        /// <param name="aData"></param>
        /// <param name="Offset"></param>
        /// <param name="Value"></param>
        public static void SetUShort(byte[] aData, int Offset, int Value)
        {
            byte[] bData;

            // Only the low 16 bits of Value are kept; for example 0x12345 is stored as 0x2345.
            bData = BitConverter.GetBytes((short)Value);
            Buffer.BlockCopy(bData, 0, aData, Offset, bData.Length);
        }

        /// <summary>
        /// String-et csinal a CET adatbol
        /// </summary>
        /// <param name="aData"></param>
        /// <param name="Offset"></param>
        /// <param name="Length"></param>
        /// <returns></returns>
        public static string GetString(byte[] aData, int Offset, int Length)
        {
            // Decodes UTF-16, so Length is a count of bytes, two per character.
            return Encoding.Unicode.GetString(aData, Offset, Length);
        }

        /// <summary>
        /// String-et CET adatta csinal
        /// </summary>
        /// <param name="aData"></param>
        /// <param name="Offset"></param>
        /// <param name="Value"></param>
        public static void SetString(byte[] aData, int Offset, string Value)
        {
            byte[] bData;
            // Encodes UTF-16, two bytes per character, as GetString reads them back.
            bData = Encoding.Unicode.GetBytes(Value);
            Buffer.BlockCopy(bData, 0, aData, Offset, bData.Length);
        }
	}
}
