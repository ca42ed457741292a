/*
 * Runs each device job through the real program and checks what it leaves on disk. Android() and
 * Plug() set up a program folder with a bundled APK, then move prepared device folders into
 * adbdevices\, where the running program picks them up. WaitBroadcast() polls each device's
 * shell.log until the end-of-exchange broadcast shows up, and only then are the file assertions
 * made. Tests that need buttons start the program under Window, which launches a compiled
 * driver.exe. Window.Click and WindowDriver pass the button name and status text through the files
 * click and clicked, each written under a .tmp name and then renamed.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.CSharp;
using Newtonsoft.Json;
using Opus4000DAL.Model;
using PDAInterface.JSONClass;
using Xunit;

namespace PDAInterface.Tests
{
    /// <summary>
    /// The device jobs of PDAInterface (Android over ADB, Windows CE install, PDA licence), through
    /// the real program with device folders (adbdevices\, cedevices\ beside the program).
    /// </summary>
    public class DeviceJobsTests
    {
        /// <summary>
        /// App data folder inside an Android device folder; Plug creates it, and tests place
        /// documents there or look there for pushed files.
        /// </summary>
        private const string Opus = "sdcard/Android/data/hu.obverix.apps.opus4000/files/Opus4000";
        /// <summary>
        /// Installed APK inside a device folder; the APK tests compare its versionCode with that of
        /// the bundled APK in apk\.
        /// </summary>
        private const string App = "data/app/hu.obverix.apps.opus4000.apk";

        /// <summary>A program folder with adb set up and the app's APK (version 5) in apk\.</summary>
        private static PdaProcess Android()
        {
            PdaProcess p = new PdaProcess();
            p.SetParam(6001, "4");
            // Creates the adb file in the program folder; the next line points parameter 6017 at
            // its full path.
            File.WriteAllText(p["adb"], "");
            p.SetParam(6017, p["adb"]);
            // The bundled APK carries versionCode 5, which the APK tests set against installed
            // versions 9 and 1.
            Apk(p["apk/hu.obverix.apps.opus4000.apk"], 5);
            return p;
        }

        /// <summary>An Android device folder, made aside and then plugged in at once.</summary>
        private static string Plug(PdaProcess p, string serial, int installedVersion = 0)
        {
            // The device is built outside adbdevices\ first, so the running program never sees a
            // half-made device.
            Directory.CreateDirectory(p[serial + "/" + Opus]);
            // With installedVersion 0 no APK is written, so the device has nothing installed.
            if (installedVersion > 0)
                Apk(p[serial + "/" + App], installedVersion);
            // Directory.Move makes the whole device appear in adbdevices\ in one rename;
            // adbdevices\ is created on the first plug and reused after that.
            Directory.CreateDirectory(p["adbdevices"]);
            Directory.Move(p[serial], p["adbdevices/" + serial]);
            // Returns the app data folder at its new place, where tests look for files left behind
            // or pushed.
            return p["adbdevices/" + serial + "/" + Opus];
        }

        private static string Doc(string tipus, string cikkszam)
        {
            // One document with a header of the given type and a single item, serialized in the
            // CommClass shape.
            return JsonConvert.SerializeObject(new CommClass { fej = new FEJ { TIPUS = tipus }, tetelList = new List<TETEL> { new TETEL { CIKKSZAM = cikkszam } } });
        }

        /// <summary>Waits until the device has been told n times that the exchange is over.</summary>
        private static void WaitBroadcast(PdaProcess p, string serial, int n)
        {
            string log = p["adbdevices/" + serial + "/shell.log"];
            // Polls every 100 ms for at most 600 rounds, about 60 seconds. The Assert fails if the
            // n-th broadcast never came, and also if more than n came.
            for (int i = 0; i < 600 && Broadcasts(log) < n; i++)
                Thread.Sleep(100);
            Assert.Equal(n, Broadcasts(log));
        }

        private static int Broadcasts(string log)
        {
            // Counts only shell.log lines that begin with the app's broadcast command; a device
            // with no log counts 0.
            return File.Exists(log) ? File.ReadAllLines(log).Count(l => l.StartsWith("am broadcast -a hu.obverix.apps.opus4000.komm")) : 0;
        }

        /// <summary>An APK (a zip) whose AndroidManifest.xml is Android's binary XML: string pool, manifest element.</summary>
        private static void Apk(string path, int versionCode)
        {
            // The pool order fixes the indexes used below: 0 is the element name, 1 to 3 are
            // attribute names, 4 is the package value and 5 is the versionName value, such as
            // "5.0".
            string[] pool = { "manifest", "package", "versionCode", "versionName", "hu.obverix.apps.opus4000", versionCode + ".0" };
            // Each pool string is UTF-16: a 16-bit character count, the characters, then a 16-bit
            // zero. For "5.0" that is 2 + 2 × 4 = 10 bytes.
            byte[][] strings = pool.Select(s => BitConverter.GetBytes((ushort)s.Length).Concat(Encoding.Unicode.GetBytes(s + "\0")).ToArray()).ToArray();
            // String data is rounded up to a multiple of 4. With versionCode 5 the six strings
            // take 152 bytes and need no padding; with versionCode 10 the last string is "10.0",
            // the sum is 154, and it rounds to 156.
            int stringsSize = (strings.Sum(s => s.Length) + 3) / 4 * 4;
            MemoryStream xml = new MemoryStream();
            BinaryWriter w = new BinaryWriter(xml);
            // XML chunk header: type 3 and header size 8. The total size is written as 0 here and
            // patched at the end.
            w.Write((ushort)3); w.Write((ushort)8); w.Write(0);
            // String pool header: type 1, header size 28, and chunk size = header + one 4-byte
            // offset per string + padded string data. For version 5 that is 28 + 24 + 152 = 204.
            w.Write((ushort)1); w.Write((ushort)28); w.Write(28 + 4 * pool.Length + stringsSize);
            // String count, no styles, and flags 0 so the pool is UTF-16; the strings start right
            // after the offset table, and there is no styles offset.
            w.Write(pool.Length); w.Write(0); w.Write(0); w.Write(28 + 4 * pool.Length); w.Write(0);
            // Each offset is the running sum of the byte lengths of the strings before it, giving
            // 0, 20 and 38 for the first three.
            for (int i = 0, offset = 0; i < pool.Length; offset += strings[i].Length, i++)
                w.Write(offset);
            foreach (byte[] s in strings)
                w.Write(s);
            // Zero bytes that pad the string data up to stringsSize.
            w.Write(new byte[stringsSize - strings.Sum(s => s.Length)]);
            w.Write((ushort)0x0102); w.Write((ushort)16); w.Write(16 + 20 + 3 * 20); w.Write(1); w.Write(-1);
            // The element has no namespace and is named by pool string 0. Its attributes start 20
            // bytes in, are 20 bytes each and number three; the id, class and style indexes are
            // zero.
            w.Write(-1); w.Write(0); w.Write((ushort)20); w.Write((ushort)20); w.Write((ushort)3); w.Write(new byte[6]);
            // Each row is name index, raw string index, value type, value. package and versionName
            // are strings (type 3) pointing at pool entries 4 and 5; versionCode is a decimal
            // integer (type 0x10) with no raw string.
            foreach (int[] a in new[] { new[] { 1, 4, 3, 4 }, new[] { 2, -1, 0x10, versionCode }, new[] { 3, 5, 3, 5 } })
            {
                // One attribute: no namespace, the name, the raw value, then a value of size 8, a
                // zero byte, the type and the data.
                w.Write(-1); w.Write(a[0]); w.Write(a[1]); w.Write((ushort)8); w.Write((byte)0); w.Write((byte)a[2]); w.Write(a[3]);
            }
            // Writes the finished length into the size field of the XML chunk header at byte 4.
            w.Seek(4, SeekOrigin.Begin); w.Write((int)xml.Length);

            // The APK is a zip holding only AndroidManifest.xml; its folder, apk\ or the device's
            // data/app, is created first.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (ZipArchive zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            using (Stream s = zip.CreateEntry("AndroidManifest.xml").Open())
                s.Write(xml.ToArray(), 0, (int)xml.Length);
        }

        /// <summary>
        /// One exchange on a device plugged before start. The document is pulled and removed, and
        /// the parameters, database, CRC marker and orders are pushed, all before the single
        /// broadcast.
        /// </summary>
        [Fact]
        public void DeviceAppears_DocumentsPulled_ParametersDatabaseOrdersPushed_Broadcast()
        {
            using (PdaProcess p = Android())
            {
                // Sets the lite CRC to 1A2B3C4D while the device holds 00000000.dbcrc. Because the
                // two differ, the database goes out, and 1A2B3C4D.ujcrc is expected beside it.
                File.WriteAllText(p["pdaiface.xml"], File.ReadAllText(p["pdaiface.xml"]).Replace("<zipcrc32_lite></zipcrc32_lite>", "<zipcrc32_lite>1A2B3C4D</zipcrc32_lite>"));
                // garmeno_tmp.sqlite is expected on the device as opus4000_tmp.sqlite with the
                // same content.
                File.WriteAllText(p["garmeno_tmp.sqlite"], "new db");
                // vrend.json is moved: afterwards it must be on the device and gone from the
                // program folder.
                File.WriteAllText(p["vrend.json"], "[\"v\"]");
                Directory.CreateDirectory(p["dev1/" + Opus]);
                // The item number of a CIM document ends up in export\cimke\psicimke.txt.
                File.WriteAllText(p["dev1/" + Opus + "/data1.json"], Doc("CIM", "C3"));
                File.WriteAllText(p["dev1/" + Opus + "/00000000.dbcrc"], "");
                string opus = Plug(p, "dev1");
                p.Start();

                // All assertions follow the broadcast, which these tests treat as the end of the
                // exchange.
                WaitBroadcast(p, "dev1", 1);
                Assert.False(File.Exists(Path.Combine(opus, "data1.json")));
                Assert.Equal("C3", File.ReadAllText(p["export/cimke/psicimke.txt"]).Trim());
                Assert.Equal(File.ReadAllText(p["parameter.xml"]), File.ReadAllText(Path.Combine(opus, "parameter.upd")));
                Assert.Equal("new db", File.ReadAllText(Path.Combine(opus, "opus4000_tmp.sqlite")));
                Assert.True(File.Exists(Path.Combine(opus, "1A2B3C4D.ujcrc")));
                Assert.Equal("[\"v\"]", File.ReadAllText(Path.Combine(opus, "vrend.json")));
                Assert.False(File.Exists(p["vrend.json"]));
            }
        }

        /// <summary>
        /// dev1 has version 9 installed, newer than the bundled 5, and keeps its own APK. dev2 is
        /// plugged while the program already runs, has version 1, and receives the bundled APK byte
        /// for byte.
        /// </summary>
        [Fact]
        public void ApkCheck_InstallsTheNewerApk_LeavesANewerInstalledOne()
        {
            using (PdaProcess p = Android())
            {
                Plug(p, "dev1", 9);
                p.Start();
                WaitBroadcast(p, "dev1", 1);
                Plug(p, "dev2", 1);
                WaitBroadcast(p, "dev2", 1);

                byte[] apk = File.ReadAllBytes(p["apk/hu.obverix.apps.opus4000.apk"]);
                Assert.NotEqual(apk, File.ReadAllBytes(p["adbdevices/dev1/" + App]));
                Assert.Equal(apk, File.ReadAllBytes(p["adbdevices/dev2/" + App]));
            }
        }

        [Fact]
        public void ApkCheck_WithoutTheBundledApk_TheDeviceIsStillToldTheExchangeIsOver()
        {
            using (PdaProcess p = Android())
            {
                // With apk\ empty, the test only requires that the exchange still ends with one
                // broadcast.
                File.Delete(p["apk/hu.obverix.apps.opus4000.apk"]);
                Plug(p, "dev1");
                p.Start();
                WaitBroadcast(p, "dev1", 1);
            }
        }

        [Fact]
        public void TruncatedPackage_StaysOnTheDevice_TheOtherPackagesAndStepsGoOn()
        {
            using (PdaProcess p = Android())
            {
                Directory.CreateDirectory(p["dev1/" + Opus]);
                // data1.json holds only the first 20 characters of a document, which is not valid
                // JSON.
                File.WriteAllText(p["dev1/" + Opus + "/data1.json"], Doc("CIM", "C1").Substring(0, 20));
                File.WriteAllText(p["dev1/" + Opus + "/data2.json"], Doc("CIM", "C2"));
                string opus = Plug(p, "dev1");
                p.Start();

                WaitBroadcast(p, "dev1", 1);
                // The broken package stays on the device, the good one is taken, and the parameter
                // push after it still happens.
                Assert.True(File.Exists(Path.Combine(opus, "data1.json")));
                Assert.False(File.Exists(Path.Combine(opus, "data2.json")));
                Assert.True(File.Exists(Path.Combine(opus, "parameter.upd")));
            }
        }

        [Fact]
        public void ExchangeError_IsShown()
        {
            using (PdaProcess p = Android())
            {
                // the database's CRC is there, the database itself was not copied beside the program
                File.WriteAllText(p["pdaiface.xml"], File.ReadAllText(p["pdaiface.xml"]).Replace("<zipcrc32_lite></zipcrc32_lite>", "<zipcrc32_lite>1A2B3C4D</zipcrc32_lite>"));
                // No garmeno_tmp.sqlite is created beside the program, so the database push with
                // differing CRCs cannot complete.
                Plug(p, "dev1");
                p.Start();

                // Polls the program log every 100 ms, for about 30 seconds at most, for the error
                // text.
                for (int i = 0; i < 300 && !p.Log.Contains("Hiba történt!"); i++)
                    Thread.Sleep(100);
                Assert.Contains("Hiba történt!", p.Log);
            }
        }

        [Fact]
        public void TwoDevicesPluggedTogether_BothExchangesComplete()
        {
            using (PdaProcess p = Android())
            {
                // Ten documents on each of two devices, both plugged before start, so both
                // exchanges run together and each must empty its device.
                foreach (string dev in new[] { "dev1", "dev2" })
                {
                    Directory.CreateDirectory(p[dev + "/" + Opus]);
                    for (int i = 0; i < 10; i++)
                        File.WriteAllText(p[dev + "/" + Opus + "/data" + i + ".json"], Doc("CIM", dev + i));
                }
                string opus1 = Plug(p, "dev1"), opus2 = Plug(p, "dev2");
                p.Start();

                WaitBroadcast(p, "dev1", 1);
                WaitBroadcast(p, "dev2", 1);
                Assert.Empty(Directory.GetFiles(opus1, "data*"));
                Assert.Empty(Directory.GetFiles(opus2, "data*"));
            }
        }

        [Fact]
        public void SendToAllDevice_ServesEveryDevice()
        {
            using (PdaProcess p = Android())
            {
                // dev1 is plugged before the window starts and dev2 after it; each first gets its
                // own automatic exchange.
                string opus1 = Plug(p, "dev1");
                using (Window w = new Window(p))
                {
                    WaitBroadcast(p, "dev1", 1);
                    string opus2 = Plug(p, "dev2");
                    WaitBroadcast(p, "dev2", 1);
                    // These documents are placed after the first exchanges, so only the button can
                    // fetch them now.
                    File.WriteAllText(Path.Combine(opus1, "data1.json"), Doc("CIM", "C1"));
                    File.WriteAllText(Path.Combine(opus2, "data2.json"), Doc("CIM", "C2"));

                    // Click returns only after the button's work is done, so the second broadcast
                    // on each device must already be there without waiting.
                    w.Click("btnMindenEszkoz");
                    Assert.Equal(2, Broadcasts(p["adbdevices/dev1/shell.log"]));
                    Assert.Equal(2, Broadcasts(p["adbdevices/dev2/shell.log"]));
                    Assert.False(File.Exists(Path.Combine(opus1, "data1.json")));
                    Assert.False(File.Exists(Path.Combine(opus2, "data2.json")));
                }
            }
        }

        [Fact]
        public void WindowsCE_BackupInstallUpgrade_AndDeviceID()
        {
            using (PdaProcess p = new PdaProcess())
            {
                p.SetParam(6001, "4");
                // Each file's text is its own relative path, so a copy can be traced to its
                // source, as the check against "PDAPrg/Garmeno/garmeno.exe" below does.
                foreach (string f in new[] { "PDAPrg/flickerapp.exe", "PDAPrg/shellappl.reg", "PDAPrg/flickerapp.lnk", "PDAPrg/Garmeno/garmeno.exe", "pda/opusdll.dll",
                    "cedevices/pda1/storage card/garmeno/leltar.exe", "cedevices/pda1/storage card/garmeno/parameter.xml", "cedevices/pda1/storage card/old.txt",
                    "cedevices/pda1/windows/desktop/garmeno.lnk", "cedevices/pda1/Application/StartUp/other.lnk", "cedevices/pda1/program files/garmeno/x" })
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(p[f]));
                    File.WriteAllText(p[f], f);
                }
                // Device folder under cedevices\ that the install and the upgrade work on.
                string pda = p["cedevices/pda1"];
                using (Window w = new Window(p))
                {
                    // Install: the status text shows the device ID, and the checks that follow
                    // cover backup, copying, shortcuts and the startup entry.
                    Assert.Contains("PDA azonosító: 70646131-", w.Click("btnCETelepites"));   // "pda1"
                    // The desktop shortcut is removed, old.txt from the storage card is backed up
                    // under PBBackup, and opusdll.dll goes into windows.
                    Assert.False(File.Exists(Path.Combine(pda, "windows/desktop/garmeno.lnk")));
                    Assert.True(File.Exists(Path.Combine(pda, "storage card/PBBackup/old.txt")));
                    Assert.True(File.Exists(Path.Combine(pda, "windows/opusdll.dll")));
                    Assert.True(File.Exists(Path.Combine(pda, "storage card/garmeno/garmeno.exe")));
                    // The device's parameter.xml is replaced by the program folder's copy.
                    Assert.Equal(File.ReadAllText(p["parameter.xml"]), File.ReadAllText(Path.Combine(pda, "storage card/garmeno/parameter.xml")));
                    // The existing startup shortcut is kept with a 1 added to its name; flickerapp
                    // is set to run at startup and, per process.log, is started.
                    Assert.True(File.Exists(Path.Combine(pda, "Application/StartUp/other.lnk1")));
                    Assert.Contains("flickerapp.exe", File.ReadAllText(Path.Combine(pda, "Application/StartUp/flickerapp.run")));
                    Assert.Contains("flickerapp.exe", File.ReadAllText(Path.Combine(pda, "process.log")));

                    // Upgrade: garmeno.exe is copied from PDAPrg\Garmeno into program files and
                    // then started from there.
                    Assert.Contains("A programfrissítés lefutott", w.Click("btnCEFrissites"));
                    Assert.Equal("PDAPrg/Garmeno/garmeno.exe", File.ReadAllText(Path.Combine(pda, "program files/garmeno/garmeno.exe")));
                    Assert.Contains(@"\program files\garmeno\garmeno.exe", File.ReadAllText(Path.Combine(pda, "process.log")));
                }
            }
        }

        [Fact]
        public void RegisterPDA_IsRefused_AndTheWindowSaysSo()
        {
            // A refused registration shows up in the window's status text, and no pda.license file
            // is left in the program folder.
            using (PdaProcess p = new PdaProcess())
            {
                p.SetParam(6001, "4");
                using (Window w = new Window(p))
                    Assert.Contains("A PDA regisztráció nem sikerült", w.Click("btnRegisztracio"));
                Assert.False(File.Exists(p["pda.license"]));
            }
        }
    }

    /// <summary>
    /// The program run by its own Main from its folder (as driver.exe there, so that it finds its
    /// files beside itself), with its buttons clicked on request.
    /// </summary>
    public sealed class Window : IDisposable
    {
        private readonly PdaProcess p;
        private readonly Process process;

        /// <summary>
        /// Builds and starts driver.exe in the program folder. The test assembly is copied there so
        /// driver.exe can load WindowDriver. The program's config is copied as driver.exe.config
        /// because a .NET executable reads its config file under its own name.
        /// </summary>
        public Window(PdaProcess p)
        {
            this.p = p;
            File.Copy(typeof(WindowDriver).Assembly.Location, p["PDAInterface.Tests.dll"]);
            File.Copy(p["PDAInterface.exe.config"], p["driver.exe.config"]);
            // CodeDom compiles a one-line executable whose Main calls WindowDriver.Main; any
            // compile error fails the test right away.
            CompilerResults r = new CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters(new[] { "System.dll", p["PDAInterface.Tests.dll"] }, p["driver.exe"]) { GenerateExecutable = true },
                "static class M { static void Main() { PDAInterface.Tests.WindowDriver.Main(); } }");
            Assert.Empty(r.Errors);
            // Runs under mono from the program folder, so the relative click files and the
            // program's own files resolve there. MONO_IOMAP=all lets Mono match paths
            // case-insensitively and with backslashes.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "--debug driver.exe") { WorkingDirectory = p.Dir, UseShellExecute = false };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            process = Process.Start(psi);
        }

        /// <summary>Clicks the button and returns the status text once its work is done.</summary>
        public string Click(string button)
        {
            // Writes the button name under a temporary name and then renames it, so the driver
            // never reads a half-written request.
            File.WriteAllText(p["click.tmp"], button);
            File.Move(p["click.tmp"], p["click"]);
            // Waits up to 1200 × 100 ms, two minutes, for the answer. If none comes, reading
            // clicked throws and the test fails.
            for (int i = 0; i < 1200 && !File.Exists(p["clicked"]); i++)
                Thread.Sleep(100);
            string status = File.ReadAllText(p["clicked"]);
            // Deleting clicked makes the next Click wait for a fresh answer.
            File.Delete(p["clicked"]);
            return status;
        }

        public void Dispose()
        {
            // Kills the driver if it is still running, then waits up to ten seconds for it to
            // exit.
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit(10000);
        }
    }

    /// <summary>
    /// driver.exe: runs the program's Main, clicks the button that the file "click" names, then
    /// writes the status text to "clicked"; every message box is answered Yes.
    /// </summary>
    public static class WindowDriver
    {
        /// <summary>
        /// Windows Forms timers tick through this thread's message loop. Both are therefore started
        /// before the program's Main is invoked on this same thread, and they run once that loop is
        /// going.
        /// </summary>
        public static void Main()
        {
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                // Every 200 ms each open modal form gets DialogResult.Yes, which closes it as if
                // Yes had been chosen.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    f.DialogResult = DialogResult.Yes;
            };
            System.Windows.Forms.Timer click = new System.Windows.Forms.Timer { Interval = 200 };
            click.Tick += (s, e) =>
            {
                Form frm = Application.OpenForms["frmInterface"];
                // Nothing happens until the main form is open and a click request exists.
                if (frm == null || !File.Exists("click"))
                    return;
                string button = File.ReadAllText("click");
                // The request is deleted before the click, because timer ticks keep coming during
                // the click's modal dialogs and would otherwise carry it out again.
                File.Delete("click");
                ((Button)frm.Controls.Find(button, true)[0]).PerformClick();
                // PerformClick runs the handler to its end first, so txtStatus holds the status of
                // that work. The text is written under a temporary name and renamed for Click.
                File.WriteAllText("clicked.tmp", frm.Controls.Find("txtStatus", true)[0].Text);
                File.Move("clicked.tmp", "clicked");
            };
            answer.Start();
            click.Start();
            // Runs the program's own entry point on this thread, with no arguments.
            typeof(frmInterface).Assembly.EntryPoint.Invoke(null, null);
        }
    }
}
