/*
 * Holds the background settings a control's paint code reads: a normal colour, a pressed colour, a
 * disabled colour, a fill switch, a transparency switch and an optional picture. Unless set, it
 * paints white in both normal and pressed states and gainsboro when disabled, fills, is not
 * transparent and has no picture.
 */
using System.Drawing;

namespace XmlUtils.XmlControl.Controls
{
    public class XmlControlBackgroundEventArgs : XmlControlEventArgsBase
    {
        private Color _backcolor = Color.White;
        public Color BackColor
        {
            get { return _backcolor; }
            set { _backcolor = value; }
        }
        private Color _backdowncolor = Color.White;
        public Color BackDownColor
        {
            get { return _backdowncolor; }
            set { _backdowncolor = value; }
        }
        private Color _backcolordisabled = Color.Gainsboro;
        public Color BackColorDisabled
        {
            get { return _backcolordisabled; }
            set { _backcolordisabled = value; }
        }
        private bool _backfill = true;
        public bool BackgroundTransparent { get; set; }
        public bool BackgroundFill
        {
            get { return _backfill; }
            set { _backfill = value; }
        }
        public Image BackgroundPicture { get; set; }
        
        public XmlControlBackgroundEventArgs()
        {
        }
    }
}
