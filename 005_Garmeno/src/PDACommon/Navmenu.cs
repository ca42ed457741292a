/*
 * Start screen drawn on a picture box that fills the control. The Paint handler writes the date
 * and time, the assembly version and the company name. When the box has no image, it also draws
 * four tiles whose rectangles come from Csempek, and MouseDown maps a tap inside a tile to the
 * matching NavmenuClass call. Both handlers recompute the tiles from the current client size, so
 * drawing and hit testing always agree. A timer repaints the box, and a red top label is hidden by
 * default.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garmeno.Base;

namespace Garmeno.PDACommon
{
    /// <summary>
    /// Start menu: company name, date and program version drawn on the picture, and the activation
    /// label. Layouts with a menu picture (MC3000) set its image and hit areas; without a picture the
    /// four entries are drawn as tiles: main menu (5), settings (7), system info (3), master data (9).
    /// </summary>
    public class Navmenu : BaseControl
    {
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.Label labelAktival;
        /// <summary>
        /// When left empty, pictureBox1_Paint uses a default area for that text; a non-empty value
        /// replaces the default as given.
        /// </summary>
        protected Rectangle rCeg;
        protected Rectangle rDatum;
        protected Rectangle rVersion;
        private System.ComponentModel.IContainer components = null;

        public Navmenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tiles of the picture-less layout, in the order main menu, settings, system info,
        /// master data.
        /// </summary>
        private Rectangle[] Csempek()
        {
            // Two columns and two rows with 10 px gutters, leaving 48 px at the top for the date
            // and version and 85 px at the bottom for the company name. Example: a 240×320 client
            // area gives w = 105 and h = 88, so the tiles are (10,48), (125,48), (10,146) and
            // (125,146), each 105×88.
            Size s = pictureBox1.ClientSize;
            int w = (s.Width - 30) / 2, h = (s.Height - 48 - 85 - 10) / 2;
            return new Rectangle[] { new Rectangle(10, 48, w, h), new Rectangle(20 + w, 48, w, h),
                                     new Rectangle(10, 58 + h, w, h), new Rectangle(20 + w, 58 + h, w, h) };
        }

        /// <summary>
        /// Text i is drawn in tile i, so this array must keep the same order and length as the
        /// rectangles from Csempek.
        /// </summary>
        private static readonly string[] csempeSzovegek = new string[] { "5\r\nFőmenü", "7\r\nParaméterek", "3\r\nRendszer\r\ninfo", "9\r\nTörzs info" };

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            Size s = pictureBox1.ClientSize;
            // Defaults scale with the client size: the company strip is 30 px high and ends 50 px
            // above the bottom, the date takes the left half of the top and the version takes the
            // right half.
            Rectangle ceg = rCeg.IsEmpty ? new Rectangle(5, s.Height - 80, s.Width - 10, 30) : rCeg;
            Rectangle datum = rDatum.IsEmpty ? new Rectangle(5, 5, s.Width / 2 - 5, 40) : rDatum;
            Rectangle verzio = rVersion.IsEmpty ? new Rectangle(s.Width / 2, 5, s.Width / 2 - 5, 40) : rVersion;
            using (Font font = new Font("Tahoma", 10F, FontStyle.Bold))
            using (Font kisfont = new Font("Tahoma", 8F))
            using (StringFormat kozep = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (StringFormat jobb = new StringFormat() { Alignment = StringAlignment.Far })
            {
                // Shows minutes only, which is why the 10-second timer repaint is enough to keep
                // it current.
                e.Graphics.DrawString(DateTime.Now.ToString("yyyy.MM.dd\r\nHH:mm"), font, Brushes.Black, datum);
                e.Graphics.DrawString("v" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), kisfont, Brushes.Black, verzio, jobb);
                e.Graphics.DrawString(Garmeno.Parameter.Instance.ceg, font, Brushes.Black, ceg, kozep);
                // Tiles are drawn only when there is no image, which is the same condition
                // MouseDown uses to accept taps.
                if (pictureBox1.Image == null)
                {
                    Rectangle[] csempek = Csempek();
                    for (int i = 0; i < csempek.Length; i++)
                    {
                        e.Graphics.FillRectangle(Brushes.LightSteelBlue, csempek[i]);
                        e.Graphics.DrawRectangle(Pens.SteelBlue, csempek[i]);
                        e.Graphics.DrawString(csempeSzovegek[i], font, Brushes.Black, csempek[i], kozep);
                    }
                }
            }
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            NavmenuClass menu = Business as NavmenuClass;
            // With an image set, taps are not handled here. Without a NavmenuClass business object
            // there is nothing to call, and a tap outside every tile does nothing.
            if (pictureBox1.Image != null || menu == null)
                return;
            Rectangle[] csempek = Csempek();
            if (csempek[0].Contains(e.X, e.Y))
                menu.Fomenu();
            else if (csempek[1].Contains(e.X, e.Y))
                menu.Parameter();
            else if (csempek[2].Contains(e.X, e.Y))
                menu.SystemInfo();
            else if (csempek[3].Contains(e.X, e.Y))
                menu.Torzs();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Forces a repaint so the clock text refreshes; timer1's interval is 10000 ms.
            pictureBox1.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelAktival = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labelAktival
            // 
            this.labelAktival.BackColor = System.Drawing.Color.Red;
            this.labelAktival.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelAktival.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelAktival.ForeColor = System.Drawing.Color.White;
            this.labelAktival.Name = "labelAktival";
            this.labelAktival.Size = new System.Drawing.Size(240, 24);
            this.labelAktival.Text = "Aktiválás szükséges!";
            this.labelAktival.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelAktival.Visible = false;
            // 
            // Navmenu
            // 
            this.Controls.Add(this.labelAktival);
            this.Controls.Add(this.pictureBox1);
            this.Name = "Navmenu";
            this.Title = "Garmeno";
            this.ResumeLayout(false);
        }
    }
}
