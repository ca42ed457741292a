/*
 * Pushes the local PDAPrg folder onto a connected Windows CE device through the RemoteDevice API,
 * either as an install or as an upgrade. The install path starts at pbVersionBackup. On devices
 * with the older leltar.exe layout, it removes a desktop shortcut and moves card-root files into a
 * backup folder, then calls CopyPRGtoPDA. CopyPRGtoPDA copies DLLs, picks the install root (memory
 * card or flash) and hands off to CopyDirToPDA, which mirrors the tree, wires up startup files and
 * can launch flickerapp.exe. PDAPRGUpgrade is a separate entry that recopies only the Garmeno
 * subfolder. The fields cardPath and backupPath are rewritten during these calls, so a later step
 * reads whatever root an earlier one chose.
 */
using System;
using System.Linq;
using System.Text;
using System.Devices;
using System.IO;
using System.Windows.Forms;

namespace PDAInterface
{
    class PDAInstall
    {
        #region responses

        /// <summary>
        /// Local folder named PDAPrg beside the executable. Every source file lies under it, and
        /// its device path is formed from the part after the "pdaprg" segment.
        /// </summary>
        string sourcePath;
        /// <summary>
        /// Form that receives status text and copy-progress callbacks during every copy loop.
        /// </summary>
        frmInterface _frm;
        /// <summary>
        /// Device install root, always kept ending in a backslash. CopyPRGtoPDA and PDAPRGUpgrade
        /// may replace it with a card or flash folder, and the later steps concatenate relative
        /// paths straight onto it.
        /// </summary>
        string cardPath = @"\storage card\";
        /// <summary>
        /// Target folder for files moved off the card root. pbVersionBackup appends a backslash to
        /// it before backupDir joins file names onto it.
        /// </summary>
        string backupPath = @"\storage card\PBBackup";

        /// <summary>
        /// Fixes the source folder once, from the executable's location, so it does not depend on
        /// the current directory.
        /// </summary>
        public PDAInstall(frmInterface frm)
        {
            _frm = frm;
            sourcePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "PDAPrg");            
        }

        /// <summary>
        /// Régi pb-t használó, garmeno könyvtáras változat-e...
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public bool isOldPBVersion(RemoteDevice device)
        {
            // A null device gives false without any remote call.
            if (device != null)
            {
                // The finally block is empty, so any exception from the remote check reaches the
                // caller unchanged.
                try
                {
                    // The answer depends only on leltar.exe existing at this fixed card path; the
                    // current value of cardPath plays no part.
                    RemoteFileInfo info = new RemoteFileInfo(device, @"\storage card\garmeno\leltar.exe");
                    return info.Exists;
                }
                finally
                {
                }
            }
            return false;
        }


        /// <summary>
        /// Always returns true, even when CopyPRGtoPDA reports that the user declined a flash
        /// install.
        /// </summary>
        public bool pbVersionBackup(RemoteDevice device)
        {
            // The backup only runs on devices that still have leltar.exe under \storage
            // card\garmeno; CopyPRGtoPDA runs either way.
            if (isOldPBVersion(device))
            {
                if (device != null)
                {
                    RemoteFileInfo info = new RemoteFileInfo(device, @"\windows\desktop\garmeno.lnk");
                    if (info.Exists)
                    {
                        // Setting the attributes to exactly Archive drops flags such as read-only
                        // before the delete.
                        RemoteFile.SetAttributes(device, @"\windows\desktop\garmeno.lnk", FileAttributes.Archive );
                        RemoteFile.Delete(device, @"\windows\desktop\garmeno.lnk");
                    }


                    // The backup folder is created only when missing, so a repeat run reuses it.
                    RemoteDirectoryInfo di = new RemoteDirectoryInfo(device, backupPath);
                    if (!di.Exists)
                        RemoteDirectory.CreateDirectory(device, backupPath);

                    backupPath += @"\";

                    // Runs before CopyPRGtoPDA, so the moves use the initial card path, not the
                    // card or flash root chosen later.
                    backupDir(device, cardPath);
                }
            }

            // Also reached with a null device; CopyPRGtoPDA then skips all device work and only
            // resets the working directory.
            CopyPRGtoPDA(device);

            return true;
         }

        private bool backupDir(RemoteDevice device, string dir)
        {
            // Lists only the top level of the card root. Each entry is joined to cardPath and
            // backupPath, so entries are used as bare file names and subfolders stay in place.
            string[] flist = RemoteDirectory.GetFiles(device, cardPath + "*.*");
            if (flist.Length > 0)
            {
                foreach (string s in flist )
                {
                    // The check ignores case, so any entry whose name contains PBBackup is left
                    // where it is.
                    if (s.ToLower().Contains("pbbackup"))
                        continue;

                    // Example: with a card root of \storage card\ and an entry a.txt, the file
                    // moves to \storage card\PBBackup\a.txt.
                    RemoteFile.Move(device, cardPath + s, backupPath + s);
                }
            }



            return true;
        }

        /// <summary>
        /// Returns false only when the user declines a no-card install into flash. Otherwise it
        /// returns true, also for a null device.
        /// </summary>
        private bool CopyPRGtoPDA(RemoteDevice device)
        {
            if (device != null)
            {
                // The DLLs are copied before the install root is chosen, so their destination does
                // not depend on cardPath.
                OpusDLLtoPDA(device);

                byte[] bcr = new byte[0];
                byte[] bcomm = new byte[128];

                // \MMC card is checked before \SD-MMC card. The first one found becomes the root,
                // with a trailing backslash.
                string cardPath1 = @"\MMC card";
                string cardPath2 = @"\SD-MMC card";
                if (RemoteFile.Exists(device, cardPath1))
                    cardPath = cardPath1 + "\\";
                else if (RemoteFile.Exists(device, cardPath2))
                    cardPath = cardPath2 + "\\";

                //Ha nincs memeriakártya és
                //Windows ökp. mobil
                if (!RemoteDirectory.Exists(device, cardPath.TrimEnd(new Char[] { '\\' })) && device.OSVersion.Major >= 5 && device.Platform == "PocketPC" && (RemoteDirectory.Exists(device, @"\Application Data") || RemoteDirectory.Exists(device, @"\ResidentFlash")) && device.MemoryStatus.TotalPhysical > 45000000)
                {
                    //Gondolom a flash-ban kell telepíteni...
                    if (MessageBox.Show("Nincs memóriakártya a pda-ban!\r\nA pda memóriájába történik a telepítés!\r\nMehet?", "Telepítés", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return false;

                    // Windows Mobile 5 and later PocketPC without a card installs to
                    // \Application\Garmeno, after the user agrees; answering No stops the install
                    // and returns false.
                    cardPath = @"\Application\Garmeno";
                    // \Application is created before its Garmeno child because each
                    // CreateDirectory call here adds one level.
                    if (!RemoteDirectory.Exists(device, @"\Application"))
                        RemoteDirectory.CreateDirectory(device, @"\Application");
                    if (!RemoteDirectory.Exists(device, cardPath))
                        RemoteDirectory.CreateDirectory(device, cardPath);

                    // The trailing backslash is restored because CopyDirToPDA appends relative
                    // paths directly to cardPath.
                    cardPath += "\\";
                }

                else
                    if (!RemoteDirectory.Exists(device, cardPath.TrimEnd(new Char[] { '\\' })) &&
                        device.OSVersion.Major >= 6 &&
                        (RemoteDirectory.Exists(device, @"\Application") || RemoteDirectory.Exists(device, @"\ResidentFlash")) &&
                        device.MemoryStatus.TotalPhysical > 45000000)
                {
                    //Gondolom a flash-ban kell telepíteni...
                    if (MessageBox.Show("Nincs memóriakártya a pda-ban!\r\nA pda memóriájába történik a telepítés!\r\nMehet?", "Telepítés", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return false;

                    // Without a card on OS major 6 and above, \ResidentFlash\Garmeno is preferred
                    // and is not created here. CopyDirToPDA later creates every level of cardPath
                    // for each source subfolder.
                    if (RemoteDirectory.Exists(device, @"\ResidentFlash"))
                        cardPath = @"\ResidentFlash\Garmeno";
                    else
                    {
                        // Only the Garmeno level is created here; this branch is reached only when
                        // \Application or \ResidentFlash exists, and ResidentFlash was handled
                        // above.
                        cardPath = @"\Application\Garmeno";
                        if (!RemoteDirectory.Exists(device, cardPath))
                            RemoteDirectory.CreateDirectory(device, cardPath);
                    }

                    cardPath += "\\";
                }



                // An empty sourcedir means the whole PDAPrg tree is copied.
                CopyDirToPDA(device, string.Empty);
            }

            // Resets the working directory to the executable's folder, where relative names such
            // as parameter.xml are expected.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(Application.ExecutablePath));

            return true;
        }

        /// <summary>
        /// Creates the device folders first, then copies the files, then sets up startup entries,
        /// refreshes parameter.xml and offers to start the installer. Returns true whenever it
        /// finishes.
        /// </summary>
        private bool CopyDirToPDA(RemoteDevice device, string sourcedir)
        {
            // Folders are listed separately from files, so empty source folders are still created
            // on the device.
            string[] directories = Directory.GetDirectories(sourcePath + sourcedir, "*", SearchOption.AllDirectories);
            string[] files = Directory.GetFiles(sourcePath + sourcedir, "*", SearchOption.AllDirectories);
            string dest;
            string destpath;
            //pda-n létrehozom a könyvtárakat

            foreach (String dir in directories)
            {
                // The +7 skips "pdaprg" plus the following backslash, so "...\PDAPrg\garmeno"
                // yields "garmeno" under cardPath; Substring(1) drops the leading backslash so
                // the Split below gives no empty first part.
                destpath = cardPath.Substring(1) + dir.Substring(dir.ToLower().IndexOf("pdaprg") + 7); //+
                // Example: root \storage card\ and source folder ...\PDAPrg\garmeno\data give
                // "storage card\garmeno\data". The Split yields three parts, and the loop creates
                // \storage card, \storage card\garmeno and \storage card\garmeno\data if missing.
                string[] ss = destpath.Split(new Char[] { '\\' });
                destpath = "";
                foreach (string s in ss)
                {
                    destpath += @"\" + s;
                    if (!RemoteDirectory.Exists(device, destpath))
                        RemoteDirectory.CreateDirectory(device, destpath);
                }
            }

            // The shown count includes the file about to be copied, so the display runs from the
            // total down to 1.
            int _countDown = files.Length;

            foreach (String file in files)
            {
                _frm.SetText("Hátralevő fájlok száma: " + _countDown.ToString());
                _countDown--;
                // On devices whose platform name contains the checked text, files whose path
                // contains the checked text are not copied. They still count down.
                if (device.Platform.ToLower().Contains("skorpio") && file.ToLower().Contains("symbol.all"))
                {
                    continue;
                }
                // Unlike the folder path, this keeps the root's leading backslash. Example:
                // ...\PDAPrg\garmeno\a.dll with root \storage card\ gives \storage
                // card\garmeno\a.dll.
                dest = cardPath + file.Substring(file.ToLower().IndexOf("pdaprg") + 7); //+
                // An existing target has its attributes reset to Archive before the overwriting
                // copy, so a read-only flag does not stay on it.
                if (RemoteFile.Exists(device, dest))
                    RemoteFile.SetAttributes(device, dest, FileAttributes.Archive);
                RemoteFile.CopyFileToDevice(device, file, dest, true, 
                    new Action<float>(_frm.CopyProgress));
            }

            // For that platform the startup files go to \BACKUP\StartUp. Otherwise they go to
            // \Application and its StartUp folder.
            if (device.Platform.ToLower().Contains("skorpio"))
            {
                string path = @"\BACKUP\StartUp";
                if (!RemoteDirectory.Exists(device, path)) RemoteDirectory.CreateDirectory(device, path);
                // Path.Combine relies on the files copied above being present at the install root,
                // which holds for both branches.
                RemoteFile.Copy(device, Path.Combine(cardPath, @"shellappl.reg"), @"\BACKUP\StartUp\Shellappl.reg", true);
                RemoteFile.Copy(device, Path.Combine(cardPath, @"flickerapp.lnk"), @"\BACKUP\StartUp\flickerapp.lnk", true);
            }
            else
            {
                RemoteFile.Copy(device, Path.Combine(cardPath, @"shellappl.reg"), @"\Application\Shellappl.reg", true);
                //nevet kell módosítani a startupban...
                string startuppath = @"\Application\StartUp";
                if (!RemoteDirectory.Exists(device, startuppath)) RemoteDirectory.CreateDirectory(device, startuppath);
                // Every existing StartUp entry not already ending in "1" is renamed with "1"
                // appended; an old target of that name is deleted first. Example: app.lnk becomes
                // app.lnk1, and a later run leaves app.lnk1 as is.
                string[] startup = RemoteDirectory.GetFiles(device, startuppath);
                foreach (var item in startup)
                {
                    if (!item.EndsWith("1"))
                    {
                        if (RemoteFile.Exists(device, Path.Combine(startuppath, item + "1"))) RemoteFile.Delete(device, Path.Combine(startuppath, item + "1"));
                        RemoteFile.Move(device, Path.Combine(startuppath, item), Path.Combine(startuppath, item + "1"));
                    }
                }

                //elkészítem a .run file-t

                using (RemoteFileStream fs = new RemoteFileStream(device, Path.Combine(startuppath, "flickerapp.run"), FileMode.Create, FileAccess.ReadWrite))
                {
                    // The run file holds the full installer path in ASCII with no line ending. It
                    // is written after the rename loop, so it keeps its own name.
                    byte[] abyte = Encoding.ASCII.GetBytes(Path.Combine(cardPath, @"flickerapp.exe"));
                    fs.Write(abyte, 0, abyte.Length);
                    fs.Flush();
                }
            }

            // parameter.xml is only replaced where a copy already exists. The source is read
            // relative to the current working directory.
            if (RemoteFile.Exists(device, @"\storage card\garmeno\parameter.xml")) 
                RemoteFile.CopyFileToDevice(device, ".\\parameter.xml", @"\storage card\garmeno\parameter.xml", true);
            if (RemoteFile.Exists(device, @"\Application\garmeno\Garmeno\parameter.xml"))
                RemoteFile.CopyFileToDevice(device, ".\\parameter.xml", @"\Application\garmeno\Garmeno\parameter.xml", true);

            _frm.SetText("PDA-ra másolás kész...");

            // Yes starts flickerapp.exe from the install root on the device. No only shows a
            // message asking for a cold reset.
            if (MessageBox.Show("Elindítsuk a telepítést a PDA-n?", "Telepítés", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                //flickerapp.exe indítása
                device.CreateProcess(Path.Combine(cardPath, "flickerapp.exe"), "", ProcessCreationFlags.CREATE_NEW_CONSOLE);
            }
                else
                MessageBox.Show("A PDA-n indítson egy HIDEG RESETET a telepítéshez");

            return true;
        }

        /// <summary>
        /// Upgrade path: copies pdaprg\Garmeno twice, once under the install root and then flat
        /// into the program folder, then starts garmeno.exe unless a copy failed.
        /// </summary>
        public bool PDAPRGUpgrade(RemoteDevice device)
        {
            //PDA-n hideg reset szükséges lesz... mert felülírja a dolgokat...

            string dest;
            // Only the Garmeno subfolder of PDAPrg is listed, recursively, and both copy passes
            // below walk this same list.
            string[] files = Directory.GetFiles(sourcePath + "\\Garmeno", "*", SearchOption.AllDirectories);
            int _countDown = files.Length;

            // Same card order as CopyPRGtoPDA, but checked with RemoteDirectory.Exists. Without a
            // match, cardPath keeps its current value.
            string cardPath1 = @"\MMC card";
            string cardPath2 = @"\SD-MMC card";
            if (RemoteDirectory.Exists(device, cardPath1))
                cardPath = cardPath1 + "\\";
            else if (RemoteDirectory.Exists(device, cardPath2))
                cardPath = cardPath2 + "\\";

            bool a = RemoteDirectory.Exists(device, @"\Application\GARMENO");


            // Without a card, flash is used when \Application\GARMENO or \ResidentFlash already
            // exists, on OS major 6 and above or on 5 and above PocketPC, with more than 45000000
            // bytes of physical memory.
            if (!RemoteDirectory.Exists(device, cardPath.TrimEnd(new Char[] { '\\' })) &&
                            ((device.OSVersion.Major >= 6 ||
                    (device.OSVersion.Major >= 5 &&
                    device.Platform == "PocketPC")) &&
                    device.MemoryStatus.TotalPhysical > 45000000 &&
                    ((RemoteDirectory.Exists(device, @"\Application\GARMENO") ||
                        RemoteDirectory.Exists(device, @"\ResidentFlash")))))
            {
                // \ResidentFlash is preferred over \Application whenever it exists.
                if (RemoteDirectory.Exists(device, @"\ResidentFlash"))
                    cardPath = @"\ResidentFlash\Garmeno\";
                else
                    cardPath = @"\Application\Garmeno\";
            }

            // Old files under the root are deleted if present. Any failure is swallowed, so the
            // upgrade continues.
            try
            {
                //régi dolgok törlése
                if (RemoteFile.Exists(device, Path.Combine(cardPath, @"garmeno\PsionTeklogixNet.dll")))
                    RemoteFile.Delete(device, Path.Combine(cardPath, @"garmeno\PsionTeklogixNet.dll"));
                if (RemoteFile.Exists(device, Path.Combine(cardPath, @"garmeno\PtxSdkCommon.dll")))
                    RemoteFile.Delete(device, Path.Combine(cardPath, @"garmeno\PtxSdkCommon.dll"));
                //------------------
                if (RemoteFile.Exists(device, Path.Combine(cardPath, @"install\common\symbol.all.arm.cab")))
                {
                    // The cab's attributes are reset to Archive first so that a read-only flag is
                    // gone before the delete.
                    RemoteFile.SetAttributes(device, Path.Combine(cardPath, @"install\common\symbol.all.arm.cab"), FileAttributes.Archive);
                    RemoteFile.Delete(device, Path.Combine(cardPath, @"install\common\symbol.all.arm.cab"));
                }
            }
            catch { }


            // Doubled because each file passes through two loops. With 10 files the display counts
            // from 20 down to 1.
            _countDown = _countDown * 2;

            //elsőként a FLICKERAPP lközzé tormás, hogy ha rresetelik tudják indítatni..
            try
            {
                // flickerapp.exe is read from pdaprg relative to the current working directory. A
                // failed copy is ignored.
                RemoteFile.CopyFileToDevice(device, "pdaprg\\flickerapp.exe", Path.Combine(cardPath, "flickerapp.exe"), true, 
                    new Action<float>(_frm.CopyProgress));
            }
            catch { }



            foreach (String file in files)
            {
                _frm.SetText("Hátralevő fájlok száma: " + _countDown.ToString());
                _countDown--;
                // Example: ...\PDAPrg\Garmeno\x.dll with root \Application\Garmeno\ gives
                // \Application\Garmeno\Garmeno\x.dll.
                dest = cardPath + file.Substring(file.ToLower().IndexOf("pdaprg") + 7);
                // Any path containing .sdf is skipped. A .sqlite file is copied only when missing
                // on the device, so an existing database there is kept.
                if (file.ToLower().Contains(".sdf"))
                {
                    continue;
                }
                else if (file.ToLower().EndsWith(".sqlite"))
                {
                    if (!RemoteFile.Exists(device, dest))
                        RemoteFile.CopyFileToDevice(device, file, dest, true,
                            new Action<float>(_frm.CopyProgress));
                }
                else
                    RemoteFile.CopyFileToDevice(device, file, dest, true,
                        new Action<float>(_frm.CopyProgress));
            }


            string path = @"\program files\garmeno";
            // \program files\garmeno is used when it exists; otherwise the fallback folder is used
            // without checking that it exists.
            bool executed = RemoteDirectory.Exists(device, path);
            // The program folder is \program files\garmeno when present, otherwise
            // \application\garmenoprg.
            if (!executed)
                path = @"\application\garmenoprg";


            // Set when anything in the second pass throws; it decides between launching the
            // program and asking for a cold reset.
            bool b = false;
            try
            {
                // The second pass flattens the tree: only the file name is kept, so files from
                // subfolders land directly in the program folder. When two files share a name, the
                // later one in the list wins.
                foreach (string file in files)
                {
                    _frm.SetText("Hátralevő fájlok száma: " + _countDown.ToString());
                    _countDown--;
                    // .sdf and .sqlite files are never put in the program folder, though the
                    // countdown still moves for them.
                    if (file.ToLower().Contains(".sdf"))
                    {
                        continue;
                    }
                    else if (file.ToLower().EndsWith(".sqlite"))
                    {
                        continue;
                    }
                    else
                    {
                        dest = cardPath + file.Substring(file.ToLower().IndexOf("pdaprg") + 7);
                        RemoteFile.CopyFileToDevice(device, 
                            file, 
                            path + "\\" + Path.GetFileName(dest), 
                            true,
                            new Action<float>(_frm.CopyProgress));
                    }
                }

                // The working directory is set before the relative ".\parameter.xml" reads below.
                Directory.SetCurrentDirectory(Path.GetDirectoryName(Application.ExecutablePath));

                // Each of the three parameter.xml locations is overwritten only if a copy already
                // exists there.
                if (RemoteFile.Exists(device, path + @"\parameter.xml"))
                    RemoteFile.CopyFileToDevice(device, ".\\parameter.xml", path + @"\parameter.xml", true);

                if (RemoteFile.Exists(device, @"\storage card\garmeno\parameter.xml"))
                    RemoteFile.CopyFileToDevice(device, ".\\parameter.xml", @"\storage card\garmeno\parameter.xml", true);
                if (RemoteFile.Exists(device, @"\Application\garmeno\Garmeno\parameter.xml"))
                    RemoteFile.CopyFileToDevice(device, ".\\parameter.xml", @"\Application\garmeno\Garmeno\parameter.xml", true);

            }
            catch (Exception exc)
            {
                // The exception is not logged. Any failure in the second pass only switches the
                // ending to the cold-reset message.
                b = true;
            }

            if (b)
                MessageBox.Show("Indítson egy hideg resetet a pda-n!");
            else
                device.CreateProcess(path + @"\garmeno.exe", "", ProcessCreationFlags.CREATE_NEW_CONSOLE);

            _frm.SetText("A programfrissítés lefutott...");

            // Reset again because the first copy pass and a failed second pass may end before the
            // earlier reset.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(Application.ExecutablePath));
            
            return true;

        }

        /// <summary>
        /// Wrapper so that CopyPRGtoPDA copies the DLLs through BaseClass.OpusDLLCopy before
        /// anything else.
        /// </summary>
        private void OpusDLLtoPDA(RemoteDevice device)
        {
            //DLL-ek felmásolása
            BaseClass.OpusDLLCopy(device);
        }

        #endregion


    }
}
