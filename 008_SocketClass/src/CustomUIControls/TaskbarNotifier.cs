/*
 * Borderless, topmost popup that rises from the bottom of the primary screen's working area,
 * waits, and sinks back down. A single timer drives it, and taskbarState selects what each tick
 * does. Show stores the texts, works out the pixel step per tick and restarts the rise. OnTimer
 * moves the window and switches the state and the timer interval. HidePopup stops everything. The
 * mouse handlers keep hover flags that OnTimer and OnPaint read, and releasing the button over the
 * close image hides the popup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomUIControls
{
    /// <summary>
    /// Popup above the taskbar: it slides in over nTimeToShow ms, stays nTimeToStay ms and slides
    /// out over nTimeToHide ms. The skin bitmap gives its size; the title and the text are drawn in
    /// TitleRectangle and ContentRectangle, the close button at the point SetCloseBitmap names.
    /// ShowInvoke and HideInvoke may be called from any thread.
    /// </summary>
    public partial class TaskbarNotifier : Form
    {
        /// <summary>
        /// Normal cycle is hidden, appearing, visible, disappearing, hidden. Show always restarts
        /// at appearing, and hovering while the popup sinks can send it back to appearing.
        /// </summary>
        private enum TaskbarStates { hidden, appearing, visible, disappearing }

        private TaskbarStates taskbarState = TaskbarStates.hidden;
        private readonly Timer timer = new Timer();
        private Image closeBitmap;
        private Point closeLocation;
        private string titleText = string.Empty;
        private string contentText = string.Empty;
        /// <summary>
        /// nShowStep and nHideStep are pixels moved per tick; nStay is how long the visible phase
        /// waits, in ms, and is used directly as the timer interval.
        /// </summary>
        private int nShowStep, nHideStep, nStay;
        /// <summary>
        /// bMouseOver can hold or reverse the hide. The other three flags drive the cursor, the
        /// dotted highlight and the close action.
        /// </summary>
        private bool bMouseOver, bOverTitle, bOverContent, bOverClose;

        public Rectangle TitleRectangle;
        public Rectangle ContentRectangle;
        public bool CloseClickable = true;
        public bool TitleClickable = false;
        public bool ContentClickable = true;
        public bool EnableSelectionRectangle = true;
        public bool KeepVisibleOnMousOver = true;
        public bool ReShowOnMouseOver = false;

        public TaskbarNotifier()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(200, 100);
            // OnPaint draws the whole window itself, into a double buffer.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
            timer.Interval = 10;
            timer.Tick += new EventHandler(OnTimer);
            // The window belongs to the creating (UI) thread from the start, so calls from socket
            // threads are passed over to it.
            CreateHandle();
        }

        public string TitleText { get { return titleText; } }
        public string ContentText { get { return contentText; } }

        /// <summary>
        /// Lets the popup appear without taking focus from the active window.
        /// </summary>
        protected override bool ShowWithoutActivation { get { return true; } }

        public void SetBackgroundBitmap(Image image, Color transparencyColor)
        {
            BackgroundImage = image;
            // The window takes the skin's size, and pixels of transparencyColor become
            // see-through.
            Size = image.Size;
            TransparencyKey = transparencyColor;
        }

        public void SetCloseBitmap(Image image, Color transparencyColor, Point position)
        {
            // The bitmap is a new copy, so MakeTransparent does not alter the caller's image.
            Bitmap b = new Bitmap(image);
            b.MakeTransparent(transparencyColor);
            closeBitmap = b;
            closeLocation = position;
        }

        public void ShowInvoke(string strTitle, string strContent, int nTimeToShow, int nTimeToStay, int nTimeToHide)
        {
            // BeginInvoke queues the call on the UI thread and returns at once, so the calling
            // thread does not wait for the popup.
            if (InvokeRequired)
                BeginInvoke(new ShowCallback(Show), strTitle, strContent, nTimeToShow, nTimeToStay, nTimeToHide);
            else
                Show(strTitle, strContent, nTimeToShow, nTimeToStay, nTimeToHide);
        }

        public void HideInvoke()
        {
            if (InvokeRequired)
                BeginInvoke(new HideCallback(HidePopup));
            else
                HidePopup();
        }

        public void Show(string strTitle, string strContent, int nTimeToShow, int nTimeToStay, int nTimeToHide)
        {
            titleText = strTitle;
            contentText = strContent;
            // Kept at 1 ms or more because it later becomes Timer.Interval, which must be
            // positive.
            nStay = Math.Max(nTimeToStay, 1);
            // Pixels per tick needed to cover the full height in the requested time. Example:
            // Height 100, a 10 ms interval and nTimeToShow 500 give 100*10/500 = 2 px per tick, or
            // 50 ticks. With 5000 ms the result would be 0, so it is raised to 1.
            nShowStep = Math.Max(1, Height * timer.Interval / Math.Max(nTimeToShow, 1));
            nHideStep = Math.Max(1, Height * timer.Interval / Math.Max(nTimeToHide, 1));
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            timer.Stop();
            // Only a hidden popup is placed just below the working area, 17 px in from its right
            // edge. One that is already moving or shown rises again from where it is.
            if (taskbarState == TaskbarStates.hidden)
                SetBounds(wa.Right - Width - 17, wa.Bottom, Width, Height);
            taskbarState = TaskbarStates.appearing;
            if (!Visible) Visible = true;
            Invalidate();
            timer.Interval = 10;
            timer.Start();
        }

        private void HidePopup()
        {
            timer.Stop();
            taskbarState = TaskbarStates.hidden;
            Visible = false;
        }

        private void OnTimer(object sender, EventArgs e)
        {
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            switch (taskbarState)
            {
                case TaskbarStates.appearing:
                    // Rises while a full step still stays below the final position, then snaps
                    // exactly to wa.Bottom - Height. Example: with the bottom at 740, Height 100
                    // and a step of 3, Top goes 737 … 641 and is then set to 640.
                    if (Top - nShowStep > wa.Bottom - Height)
                        Top -= nShowStep;
                    else
                    {
                        Top = wa.Bottom - Height;
                        taskbarState = TaskbarStates.visible;
                        // The next tick arrives after the stay time and starts the hide.
                        timer.Interval = nStay;
                    }
                    break;
                case TaskbarStates.visible:
                    // While the pointer is over the popup, it stays; the check repeats every nStay
                    // ms.
                    if (KeepVisibleOnMousOver && bMouseOver) break;
                    taskbarState = TaskbarStates.disappearing;
                    timer.Interval = 10;
                    break;
                case TaskbarStates.disappearing:
                    if (ReShowOnMouseOver && bMouseOver)
                    {
                        taskbarState = TaskbarStates.appearing;
                        break;
                    }
                    // Sinks until its top reaches the working-area bottom, which takes the window
                    // fully off the work area, and then hides.
                    if (Top < wa.Bottom)
                        Top += nHideStep;
                    else
                        HidePopup();
                    break;
            }
        }

        private Rectangle CloseRectangle
        {
            // Empty when there is no close image, and an empty rectangle contains no point, so
            // hovering or clicking never hits it.
            get { return closeBitmap == null ? Rectangle.Empty : new Rectangle(closeLocation, closeBitmap.Size); }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            bMouseOver = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Leaving clears every hover flag, so a held popup can start to hide and no highlight
            // stays drawn.
            bMouseOver = bOverTitle = bOverContent = bOverClose = false;
            Cursor = Cursors.Default;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            bMouseOver = true;
            // Each area counts only when its Clickable flag is set. The areas may overlap, so
            // several flags can be true at once.
            bOverClose = CloseClickable && CloseRectangle.Contains(e.Location);
            bOverTitle = TitleClickable && TitleRectangle.Contains(e.Location);
            bOverContent = ContentClickable && ContentRectangle.Contains(e.Location);
            Cursor = bOverClose || bOverTitle || bOverContent ? Cursors.Hand : Cursors.Default;
            Invalidate();
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Only a release over the close image acts here; title and content releases trigger
            // nothing in this class.
            if (bOverClose) HidePopup();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (BackgroundImage != null) g.DrawImage(BackgroundImage, 0, 0, BackgroundImage.Width, BackgroundImage.Height);
            if (closeBitmap != null) g.DrawImage(closeBitmap, CloseRectangle);
            using (Font bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(g, titleText, bold, TitleRectangle, Color.Black, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(g, contentText, Font, ContentRectangle, bOverContent ? Color.Blue : Color.Black,
                TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (EnableSelectionRectangle)
            {
                if (bOverTitle) ControlPaint.DrawBorder(g, TitleRectangle, Color.Gray, ButtonBorderStyle.Dotted);
                if (bOverContent) ControlPaint.DrawBorder(g, ContentRectangle, Color.Gray, ButtonBorderStyle.Dotted);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is not in a components container, so it must be disposed here explicitly.
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
