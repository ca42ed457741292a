/*
 * Wraps one image file. The ID and path come either from a reader's a:name and a:value attributes
 * or from the setters, and the bitmap is read from disk only when it is first requested. Release
 * disposes the bitmap, so a later Load or Image call reads the file again.
 */
using System;
using System.Drawing;
using System.Xml;
using System.IO;

namespace XmlUtils.XmlControl.Controls
{
	public class XmlControlPicture
	{
		private Bitmap _resource;

		/// <summary>
		/// Stays -1 until a collection stores the picture and sets its position.
		/// </summary>
		private int _index = -1;
        private string _name = "";
		private string _path = "";

        internal XmlControlPicture()
        {
        }

        internal XmlControlPicture(XmlReader reader)
        {
            _name = reader.GetAttribute("a:name");
            _path = reader.GetAttribute("a:value");
        }

		public int Index
		{
			get { return _index; } set { _index = value; }
		}

        public string ID
        {
            get { return _name; } set { _name = value; }
        }

		public string Path
		{
			get { return _path; } set { _path = value; }
		}

		public Bitmap Image
		{
			set { _resource = value; }
			get 
			{ 
				Load();
				return _resource; 
			}
		}

		/// <summary>
		/// Uses the top-left pixel as the transparent colour. It does not load the image, so before
		/// the image is loaded it returns Color.Empty.
		/// </summary>
		public Color Transparent
		{
			get
			{
				if (_resource != null)
				{
					return _resource.GetPixel(0, 0);
				}
				else
				{
					return Color.Empty;
				}
			}
		}

		public void Load()
		{
			if (_resource == null)
			{
				Reload();
			}
		}

		/// <summary>
		/// A missing file leaves the image null instead of throwing, so Image can return null.
		/// </summary>
		public void Reload()
		{
			_resource = null;
			if (!File.Exists(_path))
			{
				return;
			}
			// Read through the managed file layer, which takes the path as written on every
			// platform; the bitmap keeps the memory stream.
			_resource = new Bitmap(new MemoryStream(File.ReadAllBytes(_path)));
		}

		public void Release()
		{
			if (_resource != null)
			{
				_resource.Dispose();
				_resource = null;
			}
		}

	}
}
