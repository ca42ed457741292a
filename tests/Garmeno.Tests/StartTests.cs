/*
 * Starts the program through its private static Main on a thread of its own, the way a real start
 * runs, and watches the shared Program state from the test thread until the start menu is enabled.
 * Before the start, the registry value dbDir under HKLM SOFTWARE\Garmeno is pointed at a fresh
 * folder; finally restores it. The UI state is read through MainForm.Invoke, because the controls
 * belong to the UI thread. That same call closes the form, which lets Main return, and the thread
 * is then joined. After that, the registry values written during the start and the chosen layout
 * are checked against the screen size.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Garmeno.Base;
using Microsoft.Win32;
using Xunit;

namespace Garmeno.Tests
{
    /// <summary>Job 1: the program's own start, up to the start menu.</summary>
    public class StartTests
    {
        [Fact]
        public void StartWritesRegistryPicksLayoutAndShowsStartMenu()
        {
            string dir = Helper.FreshDbDir();
            // CreateSubKey opens the key or creates it. The old dbDir is kept so that finally can
            // put it back.
            RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Garmeno");
            object oldDir = key.GetValue("dbDir");
            key.SetValue("dbDir", dir);
            string layout = null, control = null, business = null;
            bool aktivalLathato = true, enabled = false;
            Exception hiba = null;
            try
            {
                Helper.WithParameters(new Dictionary<int, string> { { 6001, "1" }, { 6006, "2" } }, () =>
                {
                    Thread ui = new Thread(() =>
                    {
                        // Main is private, so it is found by reflection. Any exception is stored
                        // in hiba so that it can be asserted on the test thread.
                        try { typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null); }
                        catch (Exception ex) { hiba = ex; }
                    });
                    // The WinForms message loop that Main runs needs a single-threaded apartment.
                    ui.SetApartmentState(ApartmentState.STA);
                    ui.Start();
                    // the start timer builds the database, then enables the start menu
                    DateTime hatar = DateTime.Now.AddSeconds(60);
                    // Polls every 200 ms for at most 60 seconds. Each part is tested for null
                    // first, because it may still be unset while Main is starting on the other
                    // thread.
                    while (DateTime.Now < hatar && !(Program.ControlManager != null && Program.ControlManager.CurrentControl != null
                           && Program.Database != null && Program.ControlManager.CurrentControl.Enabled))
                        Thread.Sleep(200);
                    // Every read runs inside Invoke on the UI thread. Closing the form there lets
                    // Main finish, and the Join below waits up to 30 seconds for that.
                    ControlManager.MainForm.Invoke((Action)(() =>
                    {
                        layout = Program.ControlManager.PdaTipus.ToString();
                        control = Program.ControlManager.CurrentControl.GetType().FullName;
                        business = Program.ControlManager.CurrentControl.Business.GetType().FullName;
                        // The cast assumes the current control is a Navmenu. The visibility of
                        // labelAktival is compared with the licence state further down.
                        aktivalLathato = ((Garmeno.PDACommon.Navmenu)Program.ControlManager.CurrentControl).labelAktival.Visible;
                        enabled = Program.ControlManager.CurrentControl.Enabled;
                        ControlManager.MainForm.Close();
                    }));
                    Assert.True(ui.Join(30000));
                });
                Assert.Null(hiba);
                foreach (string nev in new[] { "CRC32", "dbDatum", "dbDatum_felmasolt", "TorlesDatum", "PRGVersion" })
                    Assert.NotNull(key.GetValue(nev));
                Assert.Equal(OpusControls.DeviceInformation.GetDeviceID(), key.GetValue("PDAAzon"));
                Assert.Equal(dir, Program.dbDir);

                System.Drawing.Rectangle s = Screen.PrimaryScreen.Bounds;
                // The expected layout follows the screen size. 240x240 gives MC1000, a square 320
                // or 324 gives MC3000, 480x640 gives PPC480x640, and anything else gives
                // PPC320x240; for example, 800x600 expects PPC320x240.
                string vart = s.Width == 240 && s.Height == 240 ? "MC1000"
                    : (s.Width == s.Height && (s.Width == 320 || s.Width == 324)) ? "MC3000"
                    : (s.Width == 480 && s.Height == 640) ? "PPC480x640" : "PPC320x240";
                Assert.Equal(vart, layout);
                // On MC1000 the business, control and label checks are skipped, and only layout
                // and enabled are checked.
                if (vart != "MC1000")
                {
                    Assert.Equal("Garmeno.Base.NavmenuClass", business);
                    Assert.StartsWith("Garmeno.", control);
                    Assert.EndsWith(".Navmenu", control);
                    // The activation label is visible exactly when the licence is not valid.
                    Assert.Equal(!LicenseClass.isValidLicense(), aktivalLathato);
                }
                Assert.True(enabled);
            }
            finally
            {
                // If dbDir did not exist before, it is deleted; otherwise it is set back. Passing
                // false makes DeleteValue silent when the value is already missing.
                if (oldDir == null) key.DeleteValue("dbDir", false); else key.SetValue("dbDir", oldDir);
                key.Close();
            }
        }
    }
}
