/*
 * Persists settings as XML: Save serializes an object by its runtime type, Load deserializes a
 * file into a requested type, and GetCurrentDirectory gives the program folder that callers use as
 * the base for these file paths.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;

namespace PDAInterface
{
    public class SettingsRW
    {
        //
        // Az abszolút útvonal lehelyezve
        //
        public static void Save(string filespec, Object data)
        {
            // Any failure, including null data or an unwritable path, is swallowed, so the caller
            // cannot tell whether the file was written; an existing file is overwritten.
            try
            {
                XmlSerializer xs = new XmlSerializer(data.GetType());
                TextWriter tw = new StreamWriter(filespec);
                xs.Serialize(tw, data);
                tw.Close();
            }
            catch (Exception)
            {
            }
        }
        public static object Load(string filespec, Type type)
        {
            try
            {
                object settings = null;
                XmlSerializer s = new XmlSerializer(type);
                FileStream fs = new FileStream(filespec, FileMode.Open);
                settings = s.Deserialize(fs);
                fs.Close();

                return settings;
            }
            catch (Exception)
            {
                throw;
            }
        }
        //
        //  Az adatbáziskönyvtár helye
        //
        public static string GetCurrentDirectory()
        {
            return System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
        }
    }
}
