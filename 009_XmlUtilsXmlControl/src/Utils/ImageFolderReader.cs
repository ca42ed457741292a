/*
 * Reads every file directly inside a folder into a Bitmap keyed by the file name without its
 * extension, and offers the images through IResourceReader. Subfolders are not read.
 */
using System.Collections.Generic;
using System.Resources;
using System.Collections;
using System.IO;
using System.Drawing;

namespace XmlUtils.XmlControl.Utils
{
    public class ImageFolderReader : IResourceReader
    {
        private Dictionary<string, Image> dict = new Dictionary<string, Image>();

        public ImageFolderReader(string folderName)
        {
            string[] files = Directory.GetFiles(folderName);
            foreach (string filename in files)
            {
                // A file Bitmap can't decode throws here, and so does a second file with the same
                // base name, as Dictionary.Add rejects duplicate keys. GDI+ keeps each file open
                // while its Bitmap exists.
                dict.Add(Path.GetFileNameWithoutExtension(filename), new Bitmap(filename));
            }
        }

        public void Close()
        {
            // nothing to do here
        }

        public IDictionaryEnumerator GetEnumerator()
        {
            return ((IDictionary)dict).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)dict).GetEnumerator();
        }

        /// <summary>
        /// Disposes every image and drops the dictionary, so the reader can't be enumerated
        /// afterwards.
        /// </summary>
        public void Dispose()
        {
            foreach (Image img in dict.Values)
            {
                img.Dispose();
            }
            dict = null;
        }
    }
}
