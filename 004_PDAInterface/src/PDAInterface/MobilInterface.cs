/*
 * Builds license data for PDA devices. LicenseClass reads a registered-device count and a maximum
 * from two parallel name/value lists, then RegisterPDA writes a new hardware-locked license file
 * with the count raised by one. PDALicense separately turns a device identifier into a Base64
 * code.
 */
using IntelliLock.LicenseManager;
using IntelliLock.Licensing;
using System;
using System.Collections;




namespace PDAInterface
{
    [Serializable]
    public class mobillicense
    {
        public string company;
        public string adoszam;
    }

    public class LicenseClass
    {
        #region Alap bejegyzések
        /// <summary>
        /// Parallel lists: a name's position in keys selects its value at the same position in
        /// values.
        /// </summary>
        IList keys;
        IList values;

        public frmInterface frm;
        #endregion

        #region Konstruktorok, és változók
        public LicenseClass(frmInterface _frm)
        {
            frm = _frm;
            Init();
        }
        private void Init()
        {

        }
        public int PDAMaxNumber
        {
            get { return Convert.ToInt32(values[keys.IndexOf("PDAMaxNumber")]); }
        }

        public int PDARegistered
        {
            get { return Convert.ToInt32(values[keys.IndexOf("PDARegistered")]); }
        }

        #endregion

        public bool CanRegLicense()
        {
            return true;
        }
        public void RegisterPDA()
        {
            //az aktuális regisztrált bejegyezést betöltenem, és felülírom

            int regpda = PDARegistered;

            // The license project settings come from the embedded egyebinfo resource.
            ProjectFile pf = new IntelliLock.LicenseManager.ProjectFile(Properties.Resources.egyebinfo);
            
            pf.LicenseInformation["PDARegistered"] = (regpda + 1).ToString();
            // The maximum is copied over unchanged, so registering a device only changes the
            // count.
            pf.LicenseInformation["PDAMaxNumber"] = PDAMaxNumber.ToString();

            //
            //Hardware Lock
            //
            pf.HardwareLock_BIOS = true;
            pf.HardwareLock_CPU = true;
            pf.HardwareLock_HDD = true;
            pf.HardwareLock_MAC = false;
            pf.HardwareLock_Mainboard = true;
            pf.HardwareLock_OS = false;
            pf.HardwareIDToleranceLevel = 2;
            // The hardware ID is read on the running machine, so the written license is bound to
            // it.
            pf.Hardware_ID = HardwareID.GetHardwareID(true, true, false, true, true, false);

            //
            //Advanced Hardware Lock
            //
            pf.CustomLock_Enabled = true;

            // The relative path writes pda.license into the current working directory.
            IntelliLock.LicenseManager.LicenseGenerator.CreateLicenseFile(pf, "pda.license");

            Init();
        }
        

        public string PDALicense(string pdaazon)
        {
            byte[] key = { 1, 2, 3, 4, 5 };


            // ASCII encoding turns each non-ASCII character into '?', and an empty identifier
            // returns an empty string.
            byte[] all = System.Text.Encoding.ASCII.GetBytes(pdaazon);


            //bájtonként kódolom, kulccsal egyesíteve
            for (int i = 0, j = 0; i < all.Length; i++)
            {
                all[i] ^= key[j]; //XOR
                j++;
                // The key repeats, so for a 7-byte identifier, bytes 5 and 6 use key[0] and
                // key[1].
                if (j == key.Length) j = 0;
            }

            return Convert.ToBase64String(all);
        }
    }

    //ezek lesznek szerializálva.
    [Serializable]
    public class pdaiface
    {
        public string zipcrc32;
        public string zipcrc32_lite;
        public string utolso;
        public bool mindig_latszik;
        public long egyseg;
        public int elotte_nap;
        public int utana_nap;
    }
}
