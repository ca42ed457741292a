/*
 * Declares a push button whose text, location, size, enabled state and event name can be read from
 * XML, and which remembers the screen that hosts it. When the button is clicked, the hosting
 * screen reads EventType to decide what to do, so the event name is what gives the button its
 * behaviour.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;

namespace XmlUtils.XmlControl
{
    public class XmlButton : Controls.XmlButtonBase
    {
        private IContainer components;

        /// <summary>
        /// Drops the host reference so that a disposed button does not keep its screen reachable.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _parent = null;

            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // this
            // 
            this.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ResumeLayout(false);
        }
        #endregion

        private XmlControlBase _parent;
        private string _event = "";

        /// <summary>
        /// The default size of 80×32 stays unless the XML supplies a Size element.
        /// </summary>
        public XmlButton() : base()
        {
            InitializeComponent();
            this.Size = new System.Drawing.Size(80, 32);
            this.Invalidate();
        }

        /// <summary>
        /// Reading stops at the first end tag the loop itself reaches, or when the reader runs out,
        /// so an unrecognised child with text content ends reading at its closing tag. While Name
        /// is still empty, every node read is asked for its a:name attribute.
        /// </summary>
        public XmlButton(XmlReader reader)
            : this()
        {
            while (reader.Read())
            {
                if (this.Name.Length <= 0)
                {
                    this.Name = reader.GetAttribute("a:name");
                }
                if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name == "Text")
                    {
                        this.Text = reader.ReadString();
                    }
                    else if (reader.Name == "Location")
                    {
                        this.Location = new Controls.XmlControlLocation(reader).Point;
                    }
                    else if (reader.Name == "Size")
                    {
                        this.Size = new Controls.XmlControlSize(reader).Size;
                    }
                    else if (reader.Name == "Event")
                    {
                        // ButtonActivate matches this value, for example close, exit, prev or
                        // next.
                        this.EventType = reader.GetAttribute("a:name");
                    }
                    else if (reader.Name == "Enabled")
                    {
                        // The text must be true or false, case ignored; anything else throws
                        // FormatException.
                        this.Enabled = Convert.ToBoolean(reader.ReadString());
                    }
                }
            }
            this.Invalidate();
        }

        public string EventType
        {
            get { return _event; } set { _event = value; }
        }

        public XmlControlBase ParentControl
        {
            get { return _parent; } set { _parent = value; }
        }

    }
}
