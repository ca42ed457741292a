using System;
using System.Drawing;
using System.Windows.Forms;

namespace Garmeno.MC3000
{
    /// <summary>
    /// Summary description for Navmenu.
    /// </summary>
    public class Navmenu : Garmeno.PDACommon.Navmenu
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
 
        public Navmenu()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The background image is read from a file in the application directory when the
            // control is built, so the file must be present there. The image library opens the path
            // as given, so it is joined with the platform's separator.
            pictureBox1.Image = new System.Drawing.Bitmap(System.IO.Path.Combine(global::Garmeno.SettingsRW.GetCurrentDirectory(), "320x320iceblue.jpg"));
            // Only on Windows CE are the drawing areas placed relative to the screen's working
            // area. For example, a 320x294 working area puts rCeg at (5, 234) with size 310x30 and
            // rVersion at x = 200.
            if (Environment.OSVersion.Platform == PlatformID.WinCE)
            {
                rCeg = new Rectangle(5, Screen.PrimaryScreen.WorkingArea.Height - 60, Screen.PrimaryScreen.WorkingArea.Width - 10, 30);
                rDatum = new Rectangle(25, 15, 110, 60);
                rVersion = new Rectangle(Screen.PrimaryScreen.WorkingArea.Width-120, 15, 180, 60);
            }
        }

        /// <summary>
        /// The hit areas are fixed pixel rectangles on the 324x324 picture. The centre square is
        /// tested first, so it wins where it overlaps the right-hand areas. A touch outside every
        /// area does nothing.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ((e.X > 105) && (e.X < 210) &&
                (e.Y > 105) && (e.Y < 210))
                (Business as Garmeno.Base.NavmenuClass).Fomenu();
            else if ((e.X > 160) && (e.X < 310) &&
                     (e.Y > 60) && (e.Y < 155))
                (Business as Garmeno.Base.NavmenuClass).SystemInfo();
            else if ((e.X > 160) && (e.X < 310) &&
                     (e.Y > 160) && (e.Y < 255))
                (Business as Garmeno.Base.NavmenuClass).Torzs();
            else if ((e.X > 10) && (e.X < 160) &&
                     (e.Y > 160) && (e.Y < 255))
                (Business as Garmeno.Base.NavmenuClass).Parameter();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
            this.pictureBox1.Size = new System.Drawing.Size(324, 324);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // Vissza
            // 
            this.Vissza.Location = new System.Drawing.Point(0, 291);
            // 
            // Tovabb
            // 
            this.Tovabb.Location = new System.Drawing.Point(221, 291);
            // 
            // egyebButton
            // 
            this.egyebButton.Location = new System.Drawing.Point(76, 291);
            this.egyeb2Button.Location = new System.Drawing.Point(109, 291);
            // 
            // Navmenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "Navmenu";
            this.Size = new System.Drawing.Size(324, 324);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
