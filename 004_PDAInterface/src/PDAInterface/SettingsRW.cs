/*
 * Static XML-serializer helpers that save a settings object to a file and load it back by type.
 */
using System;
using System.IO;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Reflection;
using System.Xml.Serialization;

namespace PDAInterface
{
    class SettingsRW
    {
        /// <summary>
        /// Any failure, including a null data argument or an unwritable path, is swallowed, and no
        /// file may be written.
        /// </summary>
        public static void Save(string filespec, object data)
        {
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(data.GetType());
                TextWriter textWriter = new StreamWriter(filespec);

                xmlSerializer.Serialize(textWriter, data);
                textWriter.Close();
            }
            catch (System.Exception exc)
            {

            }
        }

        /// <summary>
        /// Returns null for a missing file. Any other error is rethrown to the caller.
        /// </summary>
        public static object Load(string filespec, Type type)
        {
            try
            {
                object data = null;

                if (!File.Exists(filespec)) return null;
                XmlSerializer xmlSerializer = new XmlSerializer(type);

                //load the object saved above by first creating a streamreader
                FileStream sr = new FileStream(filespec, FileMode.Open);

                //and then just deserialize
                data = xmlSerializer.Deserialize(sr);
                sr.Close();

                return data;
            }
            catch (System.Exception exc)
            {
                throw;
            }
        }

        public static string GetCurrentDirectory()
        {
            // Returns the folder of the executing assembly's first module, independent of the
            // working directory.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
        }
    }
}
