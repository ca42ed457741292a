/*
 * A Windows Forms button that does its hit-testing and repaint requests through another control,
 * its owner. It subscribes to the owner's mouse events, tests the pointer against its own
 * rectangle in the owner's coordinates, and invalidates that rectangle on the owner. When Movable,
 * pressing and dragging slides the button along one axis in steps of at least PixelSensitivity
 * pixels, clamped between fixed limits, and reaching the far limit sets UnLock. Otherwise it acts
 * as a push button whose Click fires on release if the pointer was last seen over it. A timer
 * keeps repainting the owner region while enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Interfaces;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl
{
    public class XmlSlideButton : XmlButtonBase, IXmlKeyboardButton
    {
        #region Private Fields

        private IContainer components;

        /// <summary>
        /// Started when a drag step moves the button and on release in movable mode. Stopped on
        /// press and when the button reaches the left or top limit.
        /// </summary>
        private Timer timeAnimation;
        private Control _owner;

        /// <summary>
        /// Button bounds in the owner's client coordinates, used for hit-testing and invalidation.
        /// After a drag step it is copied into Bounds.
        /// </summary>
        private Rectangle _clientArea = Rectangle.Empty;

        /// <summary>
        /// Set once a press lands inside the button, and blocks further presses until the mouse is
        /// released.
        /// </summary>
        private bool _pushed;
        /// <summary>
        /// Decides whether the release raises Click.
        /// </summary>
        private bool _hit;

        /// <summary>
        /// Offset of the press point from the button's top-left corner, recorded on each accepted
        /// press.
        /// </summary>
        private int _mousePosX;
        private int _mousePosY;

        private Point _location = Point.Empty;
        /// <summary>
        /// Pointer position at the last applied drag step. It only advances when a step is taken,
        /// so small moves add up until they pass the sensitivity.
        /// </summary>
        private Point _start = Point.Empty;
        /// <summary>
        /// With these limits and the default 80-pixel width, X is kept within 16..140. With height
        /// 32, Y is kept within 16..268.
        /// </summary>
        private int _leftLimit = 16;
        private int _rightLimit = 220;
        private int _topLimit = 16;
        private int _bottomLimit = 300;
        /// <summary>
        /// Minimum pointer travel along the axis, in pixels, before a drag step is taken.
        /// </summary>
        private int _sensitivity = 10;
        private Orientation _move = Orientation.Vertical;

        #endregion

        #region Constructors

        public XmlSlideButton()
            : base()
        {
            // InitializeComponent assigns Size 80x32 while _location is still empty, so
            // _clientArea is rebuilt below from the real location.
            InitializeComponent();
            Movable = false;
            _location = base.Location;
            _clientArea = new Rectangle(_location.X, _location.Y, Size.Width, Size.Height);

            // Without an owner, no mouse events arrive until Owner is assigned.
            _owner = null;

            this.timeAnimation.Enabled = false;
        }

        public XmlSlideButton(Control owner, Point location, Size size, bool movable)
            : base()
        {
            InitializeComponent();
            Movable = movable;
            // _location is set before Size so the Size setter builds _clientArea at the given
            // point. The next rebuild covers a size equal to the current one, which the setter
            // skips.
            _location = location;
            base.Location = location;
            Size = size;

            _clientArea = new Rectangle(_location.X, _location.Y, size.Width, size.Height);

            // Assigned last because it attaches the mouse handlers.
            Owner = owner;

            this.timeAnimation.Enabled = false;

        }

        #endregion

        #region Public Properties

        public bool Movable { get; set; }

        #endregion

        #region Public Methods
        /// <summary>
        /// Takes owner coordinates. Rectangle.Contains includes the left and top edges and excludes
        /// the right and bottom ones.
        /// </summary>
        public bool HitTest(int x, int y)
        {

            return _clientArea.Contains(x, y);

        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Rebuilds _clientArea from _location, the construction-time position, not from the
        /// position after a drag.
        /// </summary>
        public new Size Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                if (!Size.Equals(value))
                {
                    _clientArea = new Rectangle(_location.X, _location.Y, value.Width, value.Height);
                    base.Size = value;
                    this.ReDraw();
                }
            }

        }

        public Control Owner
        {

            get { return _owner; }
            // Setting subscribes this button to the new control's mouse events through Attach.
            set
            {
                _owner = value;
                Attach(_owner);
            }
        }

        public Orientation ScrollOrientation { get { return _move; } set { _move = value; } }
        public int PixelSensitivity { get { return _sensitivity; } set { _sensitivity = value; } }

        /// <summary>
        /// Set when a drag reaches the right or bottom limit. Nothing in this class sets it back to
        /// false.
        /// </summary>
        public bool UnLock { get; private set; }

        #endregion

        #region Private & Event Methods



        /// <summary>
        /// Example: _start.X=50 and x=57 gives a delta of 7, below 10, so nothing happens. Then
        /// x=62 gives 12, so X=130 becomes 142; 142+80=222 is at least 220, so X is clamped to 140
        /// and UnLock is set. If the width exceeds the span between the limits, the right clamp
        /// runs last and wins.
        /// </summary>
        private void MoveX(int x)
        {

            int deltaX = x - _start.X;


            if (Math.Abs(deltaX) < _sensitivity)
                return;

            this.timeAnimation.Enabled = true;
            int newX = _clientArea.X + deltaX;
            if (newX <= _leftLimit)
            {
                newX = _leftLimit;
                this.timeAnimation.Enabled = false;
            }
            if (newX + _clientArea.Width >= _rightLimit)
            {
                newX = _rightLimit - _clientArea.Width;
                UnLock = true;
            }
            _clientArea = new Rectangle(newX, _clientArea.Y, _clientArea.Width, _clientArea.Height);
            base.Bounds = _clientArea;
            _start.X = x;

        }
        /// <summary>
        /// Same stepping as MoveX on the vertical axis, with the top limit stopping the timer and
        /// the bottom limit setting UnLock.
        /// </summary>
        private void MoveY(int y)
        {

            int deltaY = y - _start.Y;
            if (Math.Abs(deltaY) < _sensitivity)
                return;

            this.timeAnimation.Enabled = true;


            int newY = _clientArea.Y + deltaY;

            if (newY <= _topLimit)
            {
                newY = _topLimit;
                this.timeAnimation.Enabled = false;
            }
            if (newY + _clientArea.Height >= _bottomLimit)
            {
                newY = _bottomLimit - _clientArea.Height;
                UnLock = true;
            }

            _clientArea = new Rectangle(_clientArea.X, newY, _clientArea.Width, _clientArea.Height);
            base.Bounds = _clientArea;
            _start.Y = y;

        }

        /// <summary>
        /// Does not record the control, so Detach releases only the control held in Owner.
        /// </summary>
        public void Attach(Control owner)
        {

            if (owner == null)
                return;
            owner.MouseDown += new MouseEventHandler(owner_MouseDown);
            owner.MouseMove += new MouseEventHandler(owner_MouseMove);
            owner.MouseUp += new MouseEventHandler(owner_MouseUp);

        }

        /// <summary>
        /// Removing works with fresh delegate instances because delegates compare equal by target
        /// and method.
        /// </summary>
        public void Detach()
        {
            if (_owner == null)
                return;
            _owner.MouseDown -= new MouseEventHandler(owner_MouseDown);
            _owner.MouseMove -= new MouseEventHandler(owner_MouseMove);
            _owner.MouseUp -= new MouseEventHandler(owner_MouseUp);

        }


        private void owner_MouseUp(object sender, MouseEventArgs e)
        {
            // Hidden buttons ignore all owner mouse events.
            if (!this.Visible)
                return;
            if (_pushed)
            {

                State = XmlUtils.XmlControl.Controls.XmlButtonBase.ButtonState.Up;
                IsFocused = false;
                ReDraw();

            }

            // Keeps the owner region repainting after a drag release.
            if (Movable)
            {
                this.timeAnimation.Enabled = true;
            }


            if (Enabled && _hit)
            {

                OnClick(EventArgs.Empty);
            }

            // Cleared so the next press is accepted.
            _hit = false;
            _pushed = false;

        }

        private void owner_MouseMove(object sender, MouseEventArgs e)
        {
            if (!this.Visible)
                return;
            int x = e.X;
            int y = e.Y;

            // Movable buttons take a drag step on the chosen axis. Fixed buttons track whether the
            // pointer is still over them, which decides the click on release.
            if (_pushed && Movable)
            {
                if (_move == Orientation.Horizontal)
                {
                    MoveX(e.X);
                }
                else
                {
                    MoveY(e.Y);
                }


            }
            else if (_pushed && !Movable)
            {
                if (!HitTest(x, y))
                {
                    _hit = false;
                    IsFocused = false;
                    ReDraw();

                }
                else
                {
                    _hit = true;
                    IsFocused = true;
                    ReDraw();

                }
            }

        }

        private void owner_MouseDown(object sender, MouseEventArgs e)
        {
            if (!this.Visible)
                return;
            // A second press while pushed is ignored.
            if (_pushed)
                return;

            int x = e.X;
            int y = e.Y;
            // A press outside the button only clears _hit and starts no drag.
            _hit = false;

            if (HitTest(x, y))
            {
                this.timeAnimation.Enabled = false;
                _hit = true;
                State = XmlButtonBase.ButtonState.Down;
                IsFocused = true;
                // Drag steps are measured from this point.
                _start = new Point(x, y);

                if (ClickedSound)
                    SoundManager.Click();

                ReDraw();
                _pushed = true;


                _mousePosX = _start.X - _clientArea.X;
                _mousePosY = _start.Y - _clientArea.Y;


            }

        }

        /// <summary>
        /// Invalidates only the button's rectangle on the owner, so the owner repaints that area.
        /// Does nothing without an owner.
        /// </summary>
        public void ReDraw()
        {
            if (_owner != null)
                _owner.Invalidate(_clientArea);

        }

        /// <summary>
        /// The Windows Forms Timer ticks every 100 ms unless its Interval is changed.
        /// </summary>
        private void timeAnimation_Tick(object sender, EventArgs e)
        {
            if (Movable && _owner != null)
            { ReDraw(); }

        }

        /// <summary>
        /// Passing _start gives a delta of 0, which is below any positive sensitivity, so no move
        /// happens. With a sensitivity of 0 or less, the step runs and re-clamps the current
        /// position against the limits.
        /// </summary>
        internal void ResetPosition()
        {
            if (_move == Orientation.Horizontal)
            {
                MoveX(_start.X);
            }
            else
            {
                MoveY(_start.Y);
            }
        }


        #endregion
        #region Properties
        /// <summary>
        /// Carattere corrispondente al tasto sulla tastiera in lower case
        /// </summary>
        public virtual char Data { get; set; }

        /// <summary>
        /// Carattere corrispondente al tasto sulla tastiera in upper case
        /// </summary>
        public virtual char UpperData
        {
            get
            {
                // A char's string is always one character long, so the culture-sensitive
                // upper-case form of Data is returned; for example 'a' gives 'A'.
                char c = this.Data;
                if (c.ToString().Length==1)
                    return this.Data.ToString().ToUpper()[0];
                return this.Data;
            }
        }

        /// <summary>
        /// Folder con il catalogo di riferimento dei tasti tastiera
        /// </summary>
        public string View { get; set; }

        public XmlKeyboardFunctionEnum Function { get; set; }

        public Control KeyboardButtonControl
        {
            // Lets interface callers reach the control itself.
            get { return this; }
        }

        public object CustomTag { get; set; }





        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {

            // Stops and disposes the timer, then unsubscribes from the owner so its event handlers
            // no longer reference this button.
            if (disposing)
            {
                this.timeAnimation.Enabled = false;
                this.timeAnimation.Dispose();
                Detach();
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.timeAnimation = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            this.timeAnimation.Tick += new System.EventHandler(this.timeAnimation_Tick);
            this.Size = new Size(80, 32);
            this.ResumeLayout(false);
        }
        #endregion


    }
}
