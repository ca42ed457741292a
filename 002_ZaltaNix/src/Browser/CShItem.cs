/*
 * Models every entry the browser shows as an immutable CShItem: a real folder, file or drive, or a
 * virtual folder whose path starts with "::". All items come from static factories.
 * GetCShItem(string) is the main entry: it normalizes the path, sends the desktop and the three
 * virtual paths to their fixed items, and matches drive roots against the drive list. Any other
 * path gets its attributes read from System.IO. NormalizePath and PathComparison are the shared
 * rules behind every path comparison here and in the controls, so two spellings of one folder
 * compare equal. GetParentPath and GetFolders together define the tree: the desktop holds the
 * documents folder, MyComputerPath and NetworkPath, and MyComputerPath holds the drives.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZaltaNix.Browser
{
    /// <summary>
    /// Egy böngészhető elem: mappa, fájl, meghajtó vagy különleges mappa. A shell névtér helyett
    /// System.IO-ra épül: az Asztal a gyökér, alatta a Dokumentumok, a Sajátgép (a meghajtókkal) és
    /// a Hálózati helyek; a nem fájlrendszerbeli elemek útvonala "::"-tal kezdődik.
    /// </summary>
    public class CShItem
    {
        /// <summary>
        /// Type name given to every virtual folder by Virtual; it is public and writable, so a
        /// change affects only items created after it.
        /// </summary>
        public static string strSystemFolder = "Rendszermappa";

        /// <summary>
        /// The "::" prefix keeps these paths from matching any file-system path, and NormalizePath
        /// returns such paths unchanged apart from trimming.
        /// </summary>
        internal const string MyComputerPath = "::MyComputer";
        internal const string NetworkPath = "::Network";
        internal const string RecentPath = "::Recent";

        /// <summary>
        /// Set only by the factories below; DateTime.MinValue in the two dates marks an unknown
        /// time, which ExpList shows as an empty cell.
        /// </summary>
        private string m_path = "";
        private string m_displayName = "";
        private string m_typeName = "";
        private bool m_isFolder = false;
        private bool m_isHidden = false;
        private bool m_isDisk = false;
        private bool m_isRemovable = false;
        private bool m_isNetworkDrive = false;
        private long m_length = 0;
        private DateTime m_modified = DateTime.MinValue;
        private DateTime m_created = DateTime.MinValue;

        private CShItem()
        {
        }

        #region Properties

        public string Path { get { return m_path; } }
        public string DisplayName { get { return m_displayName; } }
        public string TypeName { get { return m_typeName; } }
        public bool IsFolder { get { return m_isFolder; } }
        public bool IsHidden { get { return m_isHidden; } }
        public bool IsDisk { get { return m_isDisk; } }
        public bool IsRemovable { get { return m_isRemovable; } }
        public bool IsNetworkDrive { get { return m_isNetworkDrive; } }
        /// <summary>
        /// Parancsikon (.lnk fájl).
        /// </summary>
        public bool IsLink { get { return !m_isFolder && m_path.EndsWith(".lnk", StringComparison.OrdinalIgnoreCase); } }
        /// <summary>
        /// Webmappa (http/https útvonal).
        /// </summary>
        public bool IsSharePoint { get { return m_path.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || m_path.StartsWith("https://", StringComparison.OrdinalIgnoreCase); } }
        /// <summary>
        /// Fájl mérete bájtban; mappánál 0.
        /// </summary>
        public long Length { get { return m_length; } }
        internal DateTime LastWriteTime { get { return m_modified; } }
        internal DateTime CreationTime { get { return m_created; } }

        #endregion

        #region Special folders

        /// <summary>
        /// When the platform reports no desktop folder (empty result), this falls back to a Desktop
        /// subfolder of the personal folder. Trailing separators are stripped so the result
        /// compares equal to normalized paths.
        /// </summary>
        private static string DesktopPath
        {
            get
            {
                string s = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (s.Length == 0) s = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Desktop");
                return NormalizePath(s);
            }
        }

        private static string DocumentsPath
        {
            get { return NormalizePath(Environment.GetFolderPath(Environment.SpecialFolder.Personal)); }
        }

        /// <summary>
        /// Case-insensitive only where the separator is a backslash; elsewhere "/Home" and "/home"
        /// are different paths.
        /// </summary>
        internal static StringComparison PathComparison
        {
            get { return System.IO.Path.DirectorySeparatorChar == '\\' ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal; }
        }

        /// <summary>
        /// Builds a folder item with no file-system backing: no attributes, size or dates, so
        /// IsHidden is false and both dates stay MinValue.
        /// </summary>
        private static CShItem Virtual(string path, string name)
        {
            CShItem item = new CShItem();
            item.m_path = path;
            item.m_displayName = name;
            item.m_typeName = strSystemFolder;
            item.m_isFolder = true;
            return item;
        }

        /// <summary>
        /// The desktop is built like a virtual folder, but its path is the real desktop directory,
        /// so GetFolders still lists its real subdirectories after the fixed entries.
        /// </summary>
        public static CShItem GetDeskTop()
        {
            CShItem item = Virtual(DesktopPath, "Asztal");
            return item;
        }

        /// <summary>
        /// Only the listed ids are mapped; any other id returns null, so callers must check. RECENT
        /// uses the real recent folder when the platform has one, otherwise the virtual RecentPath.
        /// </summary>
        public static CShItem GetCShItem(ShellDll.CSIDL id)
        {
            switch (id)
            {
                case ShellDll.CSIDL.DESKTOP: return GetDeskTop();
                case ShellDll.CSIDL.MYDOCUMENTS: return GetCShItem(DocumentsPath);
                case ShellDll.CSIDL.RECENT:
                    string recent = Environment.GetFolderPath(Environment.SpecialFolder.Recent);
                    return recent.Length > 0 ? GetCShItem(recent) : Virtual(RecentPath, "Legutóbbi dokumentumok");
                case ShellDll.CSIDL.DRIVES: return Virtual(MyComputerPath, "Sajátgép");
                case ShellDll.CSIDL.NETWORK: return Virtual(NetworkPath, "Hálózati helyek");
            }
            return null;
        }

        /// <summary>
        /// None yields null; other values are converted to CSIDL by their numeric value, so the
        /// intended folder is picked only where both enums give it the same number.
        /// </summary>
        internal static CShItem GetCShItem(ExpTree.StartDir dir)
        {
            if (dir == ExpTree.StartDir.None) return null;
            return GetCShItem((ShellDll.CSIDL)(int)dir);
        }

        /// <summary>
        /// Az útvonal eleme. Nem létező útvonalra egy üres (se nem mappa, se nem fájl) elemet ad.
        /// </summary>
        public static CShItem GetCShItem(string path)
        {
            // Normalizing first lets a path with a trailing separator match the desktop. The
            // checks run in this order so the desktop and the known virtual paths always return
            // their canonical items.
            path = NormalizePath(path);
            if (string.Equals(path, DesktopPath, PathComparison)) return GetDeskTop();
            if (path == MyComputerPath) return GetCShItem(ShellDll.CSIDL.DRIVES);
            if (path == NetworkPath) return GetCShItem(ShellDll.CSIDL.NETWORK);
            if (path == RecentPath) return GetCShItem(ShellDll.CSIDL.RECENT);

            CShItem item = new CShItem();
            item.m_path = path;
            // An unknown "::" path becomes a virtual folder named after its own path.
            if (path.StartsWith("::"))
            {
                return Virtual(path, path);
            }
            // A path equal to its own root, e.g. "C:\", becomes a drive item only if it appears in
            // Drives(); otherwise it falls through and is read as an ordinary directory.
            string root = System.IO.Path.GetPathRoot(path);
            if (root != null && root.Length > 0 && string.Equals(NormalizePath(root), path, PathComparison))
            {
                foreach (DriveInfo di in Drives())
                {
                    if (string.Equals(NormalizePath(di.Name), path, PathComparison))
                    {
                        return FromDrive(di);
                    }
                }
            }
            // Any IO error leaves an item that is neither folder nor file, named after the last
            // path segment; callers read !IsFolder as "not an existing folder".
            try
            {
                if (Directory.Exists(path))
                {
                    DirectoryInfo d = new DirectoryInfo(path);
                    // The documents folder gets a fixed display name instead of its directory
                    // name.
                    item.m_displayName = string.Equals(path, DocumentsPath, PathComparison) ? "Dokumentumok" : d.Name;
                    item.m_typeName = "Fájlmappa";
                    item.m_isFolder = true;
                    item.m_isHidden = (d.Attributes & FileAttributes.Hidden) != 0;
                    item.m_modified = d.LastWriteTime;
                    item.m_created = d.CreationTime;
                }
                else if (File.Exists(path))
                {
                    FileInfo f = new FileInfo(path);
                    item.m_displayName = f.Name;
                    // The type name is the extension without its dot, in upper case, followed by a
                    // fixed word, e.g. "report.pdf" gives "PDF" plus that word; a file with no
                    // extension gets the plain fixed name.
                    item.m_typeName = f.Extension.Length > 1 ? f.Extension.Substring(1).ToUpper() + " fájl" : "Fájl";
                    item.m_isHidden = (f.Attributes & FileAttributes.Hidden) != 0;
                    item.m_length = f.Length;
                    item.m_modified = f.LastWriteTime;
                    item.m_created = f.CreationTime;
                }
                else
                {
                    item.m_displayName = System.IO.Path.GetFileName(path);
                }
            }
            catch (Exception)
            {
                item.m_displayName = System.IO.Path.GetFileName(path);
            }
            return item;
        }

        /// <summary>
        /// The display name is the raw drive name while the path is normalized. CD drives also
        /// count as removable.
        /// </summary>
        private static CShItem FromDrive(DriveInfo di)
        {
            CShItem item = new CShItem();
            item.m_path = NormalizePath(di.Name);
            item.m_displayName = di.Name;
            item.m_isFolder = true;
            item.m_isDisk = true;
            item.m_isRemovable = (di.DriveType == DriveType.Removable || di.DriveType == DriveType.CDRom);
            item.m_isNetworkDrive = (di.DriveType == DriveType.Network);
            switch (di.DriveType)
            {
                case DriveType.Removable: item.m_typeName = "Cserélhető lemez"; break;
                case DriveType.CDRom: item.m_typeName = "CD-meghajtó"; break;
                case DriveType.Network: item.m_typeName = "Hálózati meghajtó"; break;
                default: item.m_typeName = "Helyi lemez"; break;
            }
            return item;
        }

        /// <summary>
        /// Keeps only fixed, removable, CD and network drives. If enumeration throws, the drives
        /// collected so far are returned instead of an exception.
        /// </summary>
        private static List<DriveInfo> Drives()
        {
            List<DriveInfo> list = new List<DriveInfo>();
            try
            {
                foreach (DriveInfo di in DriveInfo.GetDrives())
                {
                    if (di.DriveType == DriveType.Fixed || di.DriveType == DriveType.Removable || di.DriveType == DriveType.CDRom || di.DriveType == DriveType.Network)
                    {
                        list.Add(di);
                    }
                }
            }
            catch (Exception)
            {
            }
            return list;
        }

        #endregion

        #region Paths

        /// <summary>
        /// Az útvonal a záró elválasztó nélkül (a gyökér kivételével).
        /// </summary>
        internal static string NormalizePath(string path)
        {
            // Null becomes empty and "::" paths are only trimmed. Trailing separators are stripped
            // but never into the root: "C:\Temp\\" becomes "C:\Temp", while "C:\" and "/" stay as
            // they are. A relative path has an empty root, so "a\" becomes "a".
            if (path == null) return "";
            path = path.Trim();
            if (path.StartsWith("::") || path.Length == 0) return path;
            string root = System.IO.Path.GetPathRoot(path);
            while (path.Length > root.Length && (path.EndsWith("/") || path.EndsWith("\\")))
            {
                path = path.Substring(0, path.Length - 1);
            }
            return path;
        }

        /// <summary>
        /// A böngésző szerinti szülő: meghajtó gyökere alatt a Sajátgép, a különleges mappák felett
        /// az Asztal, az Asztal felett semmi (null).
        /// </summary>
        internal static string GetParentPath(string path)
        {
            // Traces: "C:\Temp\a" gives "C:\Temp", "C:\" gives MyComputerPath, any "::" path gives
            // the desktop, and the desktop gives null, which ends the ancestor walk in
            // ExpCombo.SelectFolder. A path with no root also gives null.
            path = NormalizePath(path);
            if (path.Length == 0 || string.Equals(path, DesktopPath, PathComparison)) return null;
            if (path.StartsWith("::")) return DesktopPath;
            string root = System.IO.Path.GetPathRoot(path);
            if (root == null || root.Length == 0) return null;
            if (string.Equals(NormalizePath(root), path, PathComparison)) return MyComputerPath;
            return NormalizePath(System.IO.Path.GetDirectoryName(path));
        }

        #endregion

        #region Content

        /// <summary>
        /// Az almappák (rejtettek csak showHidden esetén); sort esetén a fájlrendszer mappái név
        /// szerint, az Asztal különleges mappái mindig elöl.
        /// </summary>
        internal List<CShItem> GetFolders(bool showHidden, bool sort)
        {
            List<CShItem> list = new List<CShItem>();
            // Under MyComputerPath the drives come back in Drives() order and are never sorted.
            if (m_path == MyComputerPath)
            {
                foreach (DriveInfo di in Drives()) list.Add(FromDrive(di));
                return list;
            }
            // The desktop gets its three fixed entries first; first records their count so the
            // final sort leaves them in front.
            if (string.Equals(m_path, DesktopPath, PathComparison))
            {
                list.Add(GetCShItem(ShellDll.CSIDL.MYDOCUMENTS));
                list.Add(GetCShItem(ShellDll.CSIDL.DRIVES));
                list.Add(GetCShItem(ShellDll.CSIDL.NETWORK));
            }
            // Virtual folders stop here with only the fixed entries or none; the desktop, being a
            // real directory, goes on to list its subdirectories.
            if (m_path.StartsWith("::") || !Directory.Exists(m_path)) return list;
            int first = list.Count;
            try
            {
                // Each subdirectory goes through GetCShItem, so name and hidden state follow the
                // same rules as a single lookup. A listing error keeps whatever was collected.
                foreach (string d in Directory.GetDirectories(m_path))
                {
                    CShItem item = GetCShItem(d);
                    if (showHidden || !item.IsHidden) list.Add(item);
                }
            }
            catch (Exception)
            {
            }
            // Only the range after the fixed entries is sorted, e.g. with 3 fixed and 5 real
            // folders only indexes 3 to 7 move.
            if (sort) list.Sort(first, list.Count - first, new NameComparer());
            return list;
        }

        /// <summary>
        /// A fájlok név szerint, amelyek a minták valamelyikére illeszkednek ("" vagy "*.*": minden fájl).
        /// </summary>
        internal List<CShItem> GetFiles(bool showHidden, string[] filter)
        {
            List<CShItem> list = new List<CShItem>();
            if (m_path.StartsWith("::") || !Directory.Exists(m_path)) return list;
            // A null or empty filter becomes one empty pattern, and both "" and "*.*" become "*",
            // so every file is listed.
            if (filter == null || filter.Length == 0) filter = new string[] { "" };
            // Drops files matched by more than one pattern, e.g. with filter {"*.txt", "a*"},
            // "a.txt" is listed once. A failure in any pattern ends the whole scan, keeping the
            // files found so far.
            List<string> seen = new List<string>();
            try
            {
                foreach (string pattern in filter)
                {
                    string p = pattern.Trim();
                    if (p.Length == 0 || p == "*.*") p = "*";
                    foreach (string f in Directory.GetFiles(m_path, p))
                    {
                        if (seen.Contains(f)) continue;
                        seen.Add(f);
                        CShItem item = GetCShItem(f);
                        if (showHidden || !item.IsHidden) list.Add(item);
                    }
                }
            }
            catch (Exception)
            {
            }
            // Files are always sorted by name, whereas GetFolders sorts only when asked.
            list.Sort(new NameComparer());
            return list;
        }

        /// <summary>
        /// Compares display names with the current culture, ignoring case, so the order follows the
        /// user's locale.
        /// </summary>
        private class NameComparer : IComparer<CShItem>
        {
            public int Compare(CShItem x, CShItem y)
            {
                return string.Compare(x.DisplayName, y.DisplayName, StringComparison.CurrentCultureIgnoreCase);
            }
        }

        #endregion

        /// <summary>
        /// Returns the display name, so the item shows by name wherever it is converted to text.
        /// </summary>
        public override string ToString()
        {
            return m_displayName;
        }
    }
}
