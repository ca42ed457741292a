/*
 * Answers license checks with a fixed true result; a private helper XORs a string's ASCII bytes
 * with a repeating key and Base64-encodes them.
 */
using System;
using System.Text;
using Microsoft.Win32;

namespace Garmeno.Base
{
    class LicenseClass
    {
        public static bool isValidLicense()
        {
            return true;
        }

        static string PDALicense(string pdaazon)
        {
            byte[] arrKey = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00 };
            byte[] ikwszo = ASCIIEncoding.ASCII.GetBytes(pdaazon);
            // j wraps to 0 at the key length, so input byte 5 reuses key byte 0.
            for (int i = 0, j = 0; i < ikwszo.Length; i++)
            {
                ikwszo[i] ^= arrKey[j];
                j++;
                    if (j == arrKey.Length)
                        j = 0;
            }
            return Convert.ToBase64String(ikwszo);
        }

    }
}
