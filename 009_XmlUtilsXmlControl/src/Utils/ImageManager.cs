/*
 * Caches bitmaps under string ids in one XmlControlPicture collection, reached through the static
 * Instance. Image(id, filename) registers a picture the first time an id is requested, pointing at
 * the file under the Pictures folder, and later requests for that id reuse the cached entry. The
 * grey option also stores a greyscale copy under the id plus Dis. Add stores a bitmap directly,
 * the remove methods and Close release entries, and the battery and signal properties are fixed id
 * and file pairs built on Image.
 */
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Xml; //Reader
using System.Xml.Serialization; //VISUAL

#region Using Directives
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Interfaces;
#endregion

namespace XmlUtils.XmlControl.Utils
{
    /// <summary>
    /// Csak egyetlen példányban jelennek meg!
    /// </summary>
    public class ImageManager : XmlUtils.XmlControl.Interfaces.IXmlManager
    {        
        public static ImageManager Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Looked up by id through its indexer, which the code here treats as giving null for an
        /// unknown id.
        /// </summary>
        private XmlControlPictureCollection _pictures;
        private static ImageManager _instance = new ImageManager();

        public ImageManager()
        {
            Open();
        }

        ~ImageManager()
        {
            Close();
        }

        public bool Open()
        {
            _pictures = new XmlControlPictureCollection();
            return true;
        }

        public void Close()
        {
            if (_pictures != null)
            {
                _pictures.ReleaseAll();
                _pictures = null;
            }
        }

        /// <summary>
        /// The filename is used only when the id is not cached yet, so a second call with the same
        /// id and a different file still returns the first entry's image.
        /// </summary>
        public Bitmap Image(string id, string filename, bool grey)
        {
            XmlControlPicture pv = ImageObject(id);
            if (pv == null)
            {
                string pname = PathManager.CompleteWithPath(string.Format(@"Pictures\{0}", filename));
                pv = new XmlControlPicture();
                pv.ID = id;
                pv.Path = pname;

                _pictures.Add(pv);
            }

            if (pv.Image != null)
            {
                if (grey)
                {
                    // For id top the greyscale copy is kept as topDis and is made only once.
                    // Callers fetch it through Image("topDis"), while this call still returns the
                    // coloured image.
                    XmlControlPicture g = ImageObject(string.Format("{0}Dis", id));
                    if (g == null)
                    {
                        g = new XmlControlPicture();
                        g.ID = string.Format("{0}Dis", id);
                        g.Image = GraphicsManager.Greyscale(pv.Image);
                        _pictures.Add(g);
                    }
                }
            }

            return pv.Image;
        }

        public Bitmap Image(string id, string filename)
        {
            return Image(id, filename, false);
        }

        /// <summary>
        /// Only looks in the cache: an id that was never registered gives null, and nothing is
        /// loaded.
        /// </summary>
        public Bitmap Image(string id)
        {
            XmlControlPicture item = _pictures[id];
            if (item != null)
                return item.Image;
            else
                return null;
        }

        /// <summary>
        /// An existing id has its bitmap replaced in place rather than gaining a second entry.
        /// </summary>
        public void Add(string id, Bitmap bmp)
        {
            XmlControlPicture pv = _pictures[id];
            if (pv == null)
            {
                pv = new XmlControlPicture();
                pv.ID = id;
                pv.Image = bmp;

                _pictures.Add(pv);
            }
            else
                pv.Image = bmp;

        }

        public XmlControlPicture ImageObject(string id)
        {
            XmlControlPicture item = _pictures[id];

            return item;
        }

        public void RemoveImage(string id)
        {
            _pictures.Release(id);
        }

        public void RemoveAll()
        {
            _pictures.ReleaseAll();
        }

        public Bitmap BatteryLevelMedium { get { return Image("blm", "BatteryLevelMedium.png"); } }
        public Bitmap BatteryLevelLow { get { return Image("bll", "BatteryLevelLow.png"); } }
        public Bitmap BatteryLevelVeryLow1 { get { return Image("blv1", "BatteryLevelVeryLow1.png"); } }
        public Bitmap BatteryLevelVeryLow2 { get { return Image("blv2", "BatteryLevelVeryLow2.png"); } }
        public Bitmap BatteryLevelVeryHigh { get { return Image("blvh", "BatteryLevelVeryHigh.png"); } }
        public Bitmap BatteryLevelHigh { get { return Image("blh", "BatteryLevelHigh.png"); } }
        public Bitmap SignalLevelVeryHigh { get { return Image("slvh", "SignalLevelVeryHigh.png"); } }
        public Bitmap SignalLevelHigh { get { return Image("slh", "SignalLevelHigh.png"); } }
        public Bitmap SignalLevelMedium { get { return Image("slm", "SignalLevelMedium.png"); } }
        public Bitmap SignalLevelLow { get { return Image("sll", "SignalLevelLow.png"); } }
        public Bitmap SignalLevelVerylow1 { get { return Image("slv1", "SignalLevelVerylow1.png"); } }
        public Bitmap SignalLevelVerylow2 { get { return Image("slv2", "SignalLevelVerylow2.png"); } }

    }
}
