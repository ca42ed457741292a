/*
 * Drives the start menu by sending key presses straight to the key handler of the current control,
 * then checks which business object ControlManager switched to after each key. The single test
 * builds the main form, MainInitClass and ControlManager by hand, adds the start screen named by
 * Parameter.Instance.kezdolap, and waits until that screen is enabled before pressing anything.
 * Every screen it visits is left with Escape, so that the next digit key reaches the start menu
 * again. The order of the sections depends on this, and each section assumes it begins at the
 * start menu.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Garmeno.Base;
using Xunit;

namespace Garmeno.Tests
{
    /// <summary>Job 2: from the start menu to the main menu, settings, system info and master-data info.</summary>
    public class MenuTests
    {
        /// <summary>
        /// Sends the key to whichever control ControlManager shows at that moment, with
        /// ControlManager.MainForm as sender. Each key therefore acts on the screen that the
        /// previous key reached.
        /// </summary>
        private static void Key(Keys k)
        {
            Program.ControlManager.CurrentControl.Control_KeyDown(ControlManager.MainForm, new KeyEventArgs(k));
        }

        [Fact]
        public void StartMenuOpensMainMenuSettingsSystemInfoAndMasterData()
        {
            string dir = Helper.FreshDbDir();
            Helper.WithParameters(new Dictionary<int, string> { { 6001, "1" }, { 6006, "2" } }, () =>
            {
                MainForm form = new MainForm();
                Program.maininitclass = new MainInitClass(form);
                Program.ControlManager = new ControlManager(form);
                Program.ControlManager.AddControl(Parameter.Instance.kezdolap);
                form.Show();
                // Pumps the message loop for at most 30 seconds until the start screen becomes
                // enabled, because keys sent earlier would reach a disabled screen. If the time
                // runs out, the loop ends anyway and the asserts decide the result.
                DateTime hatar = DateTime.Now.AddSeconds(30);
                while (DateTime.Now < hatar && !Program.ControlManager.CurrentControl.Enabled)
                    Application.DoEvents();
                try
                {
                    // main menu: the variant parameter navfomenu names
                    Key(Keys.D5);
                    Assert.Equal(Parameter.Instance.navfomenu, Program.ControlManager.CurrentControl.Business.GetType().FullName);
                    Key(Keys.Escape);
                    // Escape has to bring back NavmenuClass, the start menu's business object, or
                    // the following digit keys would go to the wrong screen.
                    Assert.IsType<NavmenuClass>(Program.ControlManager.CurrentControl.Business);

                    // settings show parameter.xml
                    Key(Keys.D7);
                    ParameterClass pc = (ParameterClass)Program.ControlManager.CurrentControl.Business;
                    Assert.Equal(Parameter.Instance.GetValue(11), pc.VisualControl.CegnevLabel.Text);
                    Assert.Equal(Parameter.Instance.GetValue(5006), pc.VisualControl.ArchivNap.Text);
                    Key(Keys.Escape);

                    // system info: device ID; a wrong activation code is refused
                    Key(Keys.D3);
                    SystemInfoClass si = (SystemInfoClass)Program.ControlManager.CurrentControl.Business;
                    Assert.Contains(OpusControls.DeviceInformation.GetDeviceID(), si.VisualControl.lblPDA.Text);
                    // Chooses a code that is sure to differ from LicenceKod(). If that is 0000 the
                    // test types 1111, otherwise it types 0000.
                    string rossz = SystemInfoClass.LicenceKod() == "0000" ? "1111" : "0000";
                    si.VisualControl.txtNyomtatoLicence.Text = rossz;
                    // ClosingDialogs runs the click and returns the texts of the dialogs it met,
                    // and the next assert searches those texts.
                    List<string> uzenetek = Helper.ClosingDialogs(() => si.VisualControl.btnNyomtatoAktival.PerformClick());
                    Assert.Contains(uzenetek, u => u.Contains("Hibás aktiváló kód!"));
                    // After the refused code, the licence must still count as not valid.
                    Assert.False(SystemInfoClass.LicenceOK());
                    Key(Keys.Escape);

                    // master data: counts of the tables, and deleting all documents
                    Program.Database.ExecSQL("INSERT INTO partner (id,kod,nev) VALUES (1,'P1','Egy'),(2,'P2','Kettő')");
                    Program.Database.ExecSQL("INSERT INTO cikk (id,cikkszam,nev) VALUES (1,'C1','Alma')");
                    Program.Database.ExecSQL("INSERT INTO fej (id,tipus,nyitas_datuma,lezarva) VALUES (1,'BEV','2020-01-01','2020-01-02')");
                    Program.Database.ExecSQL("INSERT INTO tetel (id,fej_id,cikkszam,mennyiseg) VALUES (1,1,'C1',2)");
                    Key(Keys.D9);
                    TorzsInfoClass ti = (TorzsInfoClass)Program.ControlManager.CurrentControl.Business;
                    Assert.Equal("2", ti.VisualControl.Partner.Text);
                    Assert.Equal("1", ti.VisualControl.Cikk.Text);
                    // The handler is called directly with a null sender. After its success
                    // message, both fej and tetel must be empty.
                    uzenetek = Helper.ClosingDialogs(() => ti.Egyeb2_Click(null, EventArgs.Empty));
                    Assert.Contains(uzenetek, u => u.Contains("A törlés sikeresen lefutott!"));
                    Assert.Equal(0L, Convert.ToInt64(Program.Database.ExecuteScalar("SELECT COUNT(*) FROM fej")));
                    Assert.Equal(0L, Convert.ToInt64(Program.Database.ExecuteScalar("SELECT COUNT(*) FROM tetel")));
                }
                finally
                {
                    // Closed and disposed in finally, so that a failed assert does not leave the
                    // form open for other tests.
                    form.Close();
                    form.Dispose();
                }
            });
        }
    }
}
