/*
 * A scroll menu that works as an item picker. It starts in single-select mode with centred text
 * and no state icons, and its click handler sets which items are pressed and then redraws.
 */
using System.Windows.Forms;
using XmlUtils.XmlControl.Controls;
using System.Drawing;

namespace XmlUtils.XmlControl
{
    public class XmlScrollSelect : XmlScrollMenu
    {
        /*
         * Elem kiválasztó görgetősáv komponens [Megjelenítés egy tömbelemben egyesével]
         */
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The click handler is attached here, and each constructor calls this once, so each click
        /// is handled once.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            SelectType = XmlControlSelectTypeEnum.SINGLE;
            TextAlign = ButtonAlignment.Center;
            ClickItem += MenuItem_Click;
            ResumeLayout(false);
        }

        protected XmlScrollSelect()
        {
            InitializeComponent();
            // Mindig csak egy tétel látszódjon
            SelectControll = true;
            ShowStateIcon = false;
        }

        public XmlScrollSelect(Control owner, Point location, Size size) : base(owner, location, size)            
        {
            InitializeComponent();
            SelectControll = true;
            ShowStateIcon = false;
        }

        private void MenuItem_Click(object sender, XmlUtils.XmlControl.Controls.XmlControlMenuItemEventArgs e)
        {
            if (e.MenuItem == null) return;

            // Nincs
            if (SelectType == XmlControlSelectTypeEnum.NONE) return;

            // Kivétel az egyeseset, ahol csak 1 lehet kijelölt egyszerre
            if (SelectType == XmlControlSelectTypeEnum.SINGLE)
                // Új logika (csak 1 lehet mindegyiken belül kijelölt!)
                foreach (XmlControlMenuItem item in Items)
                    item.Pressed = false;
            
            // In single mode every item was just cleared, so this always sets the clicked item,
            // and clicking an already pressed item leaves it pressed. Other modes apart from NONE
            // just toggle the clicked item.
            e.MenuItem.Pressed = !e.MenuItem.Pressed;

            ReDraw();
        }        
    }
}
