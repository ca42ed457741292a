/*
 * Carries one decoded scan to event handlers: the barcode text and a type byte. Both are set by
 * the constructor and can still be changed afterwards.
 */
using System;

namespace Dravovik
{
    public class DecodeEventArgs : System.EventArgs
    {
        private string barcode;
        /// <summary>
        /// The type byte is stored exactly as given, without any check.
        /// </summary>
        private byte type;

        public DecodeEventArgs(string barcodeData, byte typeData)
        {
            barcode = barcodeData;
            type = typeData;
        }

        #region DecodeEventArgs properties

        public string Barcode			// read/write
        {
            set
            {
                barcode = value;
            }
            get
            {
                return barcode;
            }
        }

        public byte Type			// read/write
        {
            set
            {
                type = value;
            }
            get
            {
                return type;
            }
        }

        #endregion

    }
}
