/*
 * Writes and checks a device-bound key file: generation joins a timestamp, device ID and OEM info
 * with tabs, chains the ASCII bytes by XOR and saves one Base64 line, while validation undoes the
 * chain and compares the second field with the current device ID.
 */
using System;
using OpusControls;
using System.IO;

namespace Regisztracio
{

public class Regisztracio
{
   public bool KeyFileValidation(string keyfile)
   {
      byte[] orig = null;
      
      if (File.Exists(keyfile))
      {
         TextReader tr = new StreamReader(keyfile);
         try
         {
            string readline = tr.ReadLine();

            orig = Convert.FromBase64String(readline);
         }
         finally
         {
            if (tr != null) tr.Dispose();
         }


         if (orig != null && orig.Length > 0)
         {
            // Runs from the end so each byte is XORed with a predecessor that is still encoded.
            // For example, A'=A^FF and B'=B^A' give B'^A'=B, then A'^FF=A.
            for (int i = orig.Length - 1; i > 0; i--) orig[i] ^= orig[i - 1];
            orig[0] ^= 0xFF;

            System.Text.ASCIIEncoding asc = new System.Text.ASCIIEncoding();
            string origString = asc.GetString(orig, 0, orig.Length);
            string[] Fields = origString.Split('\t');
            // Field 1 is the device ID, matching the order KeyFileGenerate writes.
            return (Fields[1] == DeviceInformation.GetDeviceID());
         }
      }

      return false;
   }

   public void KeyFileGenerate()
   {
      string keyfile = "\\storage card\\garmeno.key";
      string origString = DateTime.Now.ToString("yyyy.MM.dd hh:mm:ss");
      origString += "\t";
      
      origString += DeviceInformation.GetDeviceID();
      origString += "\t";
      origString += DeviceInformation.GetOEMInfo();

      System.Text.ASCIIEncoding asc = new System.Text.ASCIIEncoding();
      byte[] orig = asc.GetBytes(origString);

      if (File.Exists(keyfile)) File.Delete(keyfile);
      orig[0] ^= 0xFF;
      // Each byte is XORed with the already-encoded previous byte, which KeyFileValidation undoes
      // in reverse order.
      for (int i = 1; i < orig.Length; i++) orig[i] ^= orig[i - 1];

      TextWriter writer = new StreamWriter(keyfile, false);
      try
      {
         writer.Write(Convert.ToBase64String(orig));
      }
      finally
      {
         if (writer != null) writer.Dispose();
      }
   }

}
}
