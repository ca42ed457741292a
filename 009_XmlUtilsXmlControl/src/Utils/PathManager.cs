/*
 * Builds paths in the folder that the executing assembly was loaded from, and creates directories
 * on demand. The folder is cached in a static field on first use.
 */
using System.IO;
using System.Reflection;

namespace XmlUtils.XmlControl.Utils
{
    public sealed class PathManager
    {
        static string applicationpath;

        public PathManager()
        {
            // Creating an instance clears the shared cache, so the next CurrentPath works the
            // folder out again.
            applicationpath = null;
        }

        public static string CurrentPath
        {
            get
            {
                if (applicationpath == null)
                {
                    // The folder this assembly was loaded from.
                    applicationpath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                }

                return applicationpath;
            }
        }

        public static string CompleteWithPath(string filename)
        {
            // Joins with a plain backslash instead of Path.Combine, so a filename that is already
            // rooted is still appended to the folder: "items.txt" becomes the folder followed by
            // "\items.txt".
            return string.Format("{0}\\{1}", CurrentPath, filename);
        }

        public static void CheckDirectoryExistAndCreateIfNot(string directory)
        {
            DirectoryInfo info = new DirectoryInfo(directory);
            if (info.Exists == false)
            {
                // DirectoryInfo.Create also creates any missing parent folders.
                info.Create();
            }
        }
    }
}
