/*
 * Writes an object to an XML file and reads it back with XmlSerializer, and returns the folder
 * holding the running assembly's first module.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;

namespace Garmeno
{
    class SettingsRW
    {
        public static void Save(string filespec, object data)
        {
            try
            {
                // Serializes by the object's runtime type, so Load needs that same type to read
                // the file back.
                XmlSerializer s = new XmlSerializer(data.GetType());
                TextWriter w = new StreamWriter(filespec);
                s.Serialize(w, data);
                w.Close();
                return;
            }
            catch (Exception)
            {
            }
        }

        public static object Load(string filespec, Type type )
        {
            try
            {
                object retVal = null;
                XmlSerializer s = new XmlSerializer(type);
                FileStream f = new FileStream(filespec, FileMode.Open);
                retVal = s.Deserialize(f);
                f.Close();
                return retVal;
            }
            catch (Exception)
            {
                // Unlike Save, load failures such as a missing file reach the caller.
                throw;
            }
        }

        public static string GetCurrentDirectory()
        {
            // Takes the folder of the assembly's first module file, not the process working
            // directory.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
        }
    }
}
