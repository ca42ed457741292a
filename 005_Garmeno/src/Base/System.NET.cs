/*
 * Shows device and build information on the system-info screen and manages a per-device printer
 * licence. CreateVisualControl builds the control and wires the activation button, and Init
 * depends on that control already existing. Init then fills in the last-transfer value from the
 * registry, the assembly version and build time, the device ID with its public code, and the
 * licence state. PublicKod and then LicenceKod derive the licence code from the first four
 * characters of the device ID. Typing that code activates the printer, and an empty file named
 * after the code in Program.dbDir marks it as licensed.
 */
using System;
using Garmeno.PDACommon;
using System.Reflection;
using System.Windows.Forms;
using OpusControls;
using Microsoft.Win32;

namespace Garmeno.Base
{
    class SystemInfoClass : BusinessObject
    {
        private SystemInfo visualcontrol;
        private string pdaazon;
        public SystemInfo VisualControl
        {
            get { return visualcontrol; }
            set { visualcontrol = value; }
        }


        public override BaseControl CreateVisualControl()
        {
            VisualControl = (SystemInfo)Program.ControlManager.CreateControl("SystemInfo");
            VisualControl.btnNyomtatoAktival.Click +=new EventHandler(btnNyomtatoAktival_Click);
            return visualcontrol;
        }

        public override void Init(BaseControl bc, object[] initparm)
        {
            RegistryKey rendszer = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Garmeno", true);
            if (rendszer != null)
            {
                try
                {
                    // GetValue returns null when the value is missing, so ToString throws and the
                    // empty catch leaves the label unchanged; finally still closes the key.
                    VisualControl.lblDatum.Text = rendszer.GetValue("utolso_atvetel").ToString();
                }
                catch { }
                finally
                {
                    rendszer.Close();
                }
            }
            Version executingAssemblyVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            VisualControl.lblVerzio.Text = executingAssemblyVersion.ToString();
            // Build counts days from the base day built here and Revision counts two-second units
            // from midnight; for example, Revision 1800 gives 3600 seconds, so the time part reads
            // 01:00:00.
            DateTime buildDateModified = new DateTime(2000, 1, 1);
            buildDateModified = buildDateModified.AddDays(executingAssemblyVersion.Build);
            buildDateModified = buildDateModified.AddSeconds(executingAssemblyVersion.Revision * 2);
            VisualControl.lblForditas.Text = buildDateModified.ToString("yyyy.MM.dd HH:mm:ss");
            VisualControl.lblPDA.Text = string.Format("{0} ({1})", DeviceInformation.GetDeviceID(), PublicKod());
            if (!LicenceOK())
            {
                VisualControl.lblNyomtato.Text = "Nyomtató liszensz nincs aktiválva!";
                VisualControl.txtNyomtatoLicence.Text = string.Empty;
                VisualControl.txtNyomtatoLicence.Visible = true;
                VisualControl.btnNyomtatoAktival.Visible = true;
            }
            else
            {
                VisualControl.lblNyomtato.Text = "Nyomtató liszensz aktiválva!";
                VisualControl.txtNyomtatoLicence.Visible = false;
                VisualControl.btnNyomtatoAktival.Visible = false;
            }
        }

        private void btnNyomtatoAktival_Click(object sender, EventArgs e)
        {
            // Only an entry of exactly four characters that equals LicenceKod creates the licence
            // file; a matching code on a device that is already licensed changes nothing.
            if (string.IsNullOrEmpty(VisualControl.txtNyomtatoLicence.Text))
            {
                MessageClass.ShowMessage("Nincs aktiváló kód beírva!");
            }
            else if (VisualControl.txtNyomtatoLicence.Text.Length != 4)
            {
                MessageClass.ShowMessage("Hibás aktiváló kód!");
            }
            else
            {
                string nyomtatoLic = LicenceKod();
                if (nyomtatoLic != VisualControl.txtNyomtatoLicence.Text)
                {
                    MessageClass.ShowMessage("Hibás aktiváló kód!");
                }
                else
                {
                    if (!LicenceOK())
                    {
                        // File.Create returns an open stream, so Close releases it; the file stays
                        // empty because LicenceOK only checks that it exists.
                        System.IO.File.Create(System.IO.Path.Combine(Program.dbDir, string.Format("{0}.lic", LicenceKod()))).Close();
                        VisualControl.lblNyomtato.Text = "Nyomtató liszensz aktiválva!";
                        MessageClass.ShowMessage("Nyomtató liszensz sikeresen aktiválva!");
                    }
                }
            }
        }
        public static bool LicenceOK()
        {
            return System.IO.File.Exists(System.IO.Path.Combine(Program.dbDir, string.Format("{0}.lic", LicenceKod())));
        }

        private static string PublicKod()
        {
            string devID = OpusControls.DeviceInformation.GetDeviceID();
            string publicDeviceID = string.Empty;
            for (int i = 0; i < 4; i++)
            {
                // Digits keep their character code and letters are shifted down by 17, so after
                // subtracting 48 both '7' and 'H' give 7, and 'A' gives 0.
                int idChar = devID[i] >= 'A' ? devID[i] - 17 : devID[i];
                idChar = idChar - 48;
                publicDeviceID += idChar.ToString();
            }
            return publicDeviceID.PadLeft(4, '0');
        }

        public static string LicenceKod()
        {
            string publicDeviceID = PublicKod();
            String tovabbiKodID = string.Empty;
            for (int i = 0; i < 4; i++)
            {
                // Each digit is shifted by 5 plus its position and wraps past 9; public code 1234
                // gives 6, 8, 0 (10 wraps) and 2 (12 wraps), so the licence code is 6802.
                int tmpNum = publicDeviceID[i] - 48;
                tmpNum = tmpNum + 5 + i;
                if (tmpNum >= 10) tmpNum = tmpNum - 10;
                tovabbiKodID += tmpNum.ToString();
            }
            return tovabbiKodID;
        }
    }
}
