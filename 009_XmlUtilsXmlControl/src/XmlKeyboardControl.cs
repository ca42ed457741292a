/*
 * Implements an on-screen keyboard that runs in one of two modes. With the parameterless or
 * view-list constructor, it hosts the button controls from KeyboardViews as child controls, lays
 * them out in a grid and raises KeyboardButtonPressed when they are clicked. With the owner
 * constructor, it draws the keys from KeyboardDataViews itself: a shared XmlSlideButton renders
 * each key into a cached bitmap, and function keys and an input line are placed around the key
 * grid. In that mode the owner's mouse events select keys, and LoadControls must run before layout
 * or painting. CurrentKeyboardDataView must be set after KeyboardDataViews, because that setter
 * clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Linq;

using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Drawing;
using XmlUtils.XmlControl.Interfaces;
using XmlUtils.XmlControl.Utils;


namespace XmlUtils.XmlControl
{
    /// <summary>
    /// Control used to replicate a softkeyboard
    /// </summary>
    public class XmlKeyboardControl : XmlUserControlBase, IEnumerable<IXmlKeyboardButton>, IXmlDesignControl
    {
        /// <summary>
        /// Single button control reused to render every drawn key; it is created in LoadControls,
        /// so layout and drawing are skipped while it is still null.
        /// </summary>
        XmlSlideButton _button;
        /// <summary>
        /// Text typed so far; the owner constructor starts it empty, while the other constructors
        /// keep this initial value.
        /// </summary>
        string _input = "...";
        string _measure = "";
        /// <summary>
        /// Owner whose mouse events drive the drawn keyboard and which is invalidated to repaint
        /// it; only the owner constructor sets it.
        /// </summary>
        Control _owner = null;
        bool _readonly = false;
        IList<XmlKeyboardView> _keyboardViews = null;
        XmlKeyboardView _currentKeyborardView = null;
        bool _focused;
        /// <summary>
        /// Pixels the pointer must move vertically during a press before the pressed point is
        /// updated.
        /// </summary>
        int _sensitivity = 10;
        IList<XmlKeyboardDataCollection> _datas = null;
        /// <summary>
        /// Collection drawn by Painted; while it is null, Painted draws an error text instead of
        /// keys.
        /// </summary>
        XmlKeyboardDataCollection _currdata = null;
        /// <summary>
        /// Top end of the text cursor line, set by OnDrawTop from the width of the input text.
        /// </summary>
        Point _cursorPos = Point.Empty;
        /// <summary>
        /// Area covered by the drawn keyboard, computed at the end of each paint and used for the
        /// border.
        /// </summary>
        Rectangle _rg = Rectangle.Empty;
        /// <summary>
        /// Point of the current press in owner coordinates, or Point.Empty when nothing is pressed;
        /// a key whose rectangle contains it is drawn selected.
        /// </summary>
        Point _start = Point.Empty;
        /// <summary>
        /// Index and data of the key that contained _start in the last paint; both are reset at the
        /// start of each paint and read by owner_MouseUp.
        /// </summary>
        int _itemSelected = -1;
        XmlKeyboardData _item = null;
        /// <summary>
        /// Color table for the current VisualStyle, set by the VisualStyle setter and read while
        /// drawing.
        /// </summary>
        XmlControlColorTable _ct = null;

        /// <summary>
        /// True only for the owner constructor; it selects drawn mode over child-control mode
        /// throughout the class.
        /// </summary>
        bool IsInvokeControl = false;

        /// <summary>
        /// In drawn mode the keyboard-switch methods do nothing while this is below 2.
        /// </summary>
        internal int KeyboardVisible;

        /// <summary>
        /// Colors resolved by CollectColors before each paint.
        /// </summary>
        Color _fcolor;
        Color _bdcolor;
        Color _bcolor;
        Color _gcolor;

        /// <summary>
        /// Records whether the last layout split the height into rows+1 bands instead of rows+2;
        /// see SetButtonSize.
        /// </summary>
        bool _vert;

        #region EventHandler definitions
        /// <summary>
        /// Backing delegates of the public events; the add and remove accessors only forward to
        /// them.
        /// </summary>
        event XmlKeyboardButtonEventHandler enter;
        /// <summary>
        /// Occurs when enter key is pressed
        /// </summary>
        public event XmlKeyboardButtonEventHandler KeyboardEnter
        {
            add { enter += value; }
            remove { enter -= value; }
        }
        event XmlKeyboardButtonEventHandler keypressed;
        /// <summary>
        /// Occurs when key is pressed
        /// </summary>
        public event XmlKeyboardButtonEventHandler KeyboardButtonPressed
        {
            add { keypressed += value; }
            remove { keypressed -= value; }
        }
        event XmlControlTextEventHandler inputchanged;
        /// <summary>
        /// Occurs when input string changed
        /// </summary>
        public event XmlControlTextEventHandler InputChanged
        {
            add { inputchanged += value; }
            remove { inputchanged -= value; }
        }
        #endregion

        #region INIT
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="keyboardviews">List of XmlKeyboardVies</param>
        public XmlKeyboardControl(IList<XmlKeyboardView> keyboardviews)
        {
            InitializeComponent();

            this.KeyboardViews = keyboardviews;

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public XmlKeyboardControl()
        {
            InitializeComponent();
        }

        public XmlKeyboardControl(Control owner, Point location, Size size) : base()
        {
            InitializeComponent();

            // Drawn mode: the input starts empty, the owner's mouse events are hooked through
            // Attach, and location and size are applied last.
            IsInvokeControl = true;

            _input = "";

            _owner = owner;
            this.BackColor = Color.Transparent;
            Attach(owner);
            Init();
            this.Location = location;
            Size = size;
        }
        #endregion

        #region Public Events
        private void XmlKeyboardControl_Resize(object sender, XmlControlResizeEventArgs e)
        {
            // Lays out every key collection again for the new size; SetButtonSize returns at once
            // for a collection already laid out in the same rectangle. Nothing happens before
            // LoadControls creates _button.
            if (_datas != null && _button != null)
            { 
                foreach (XmlKeyboardDataCollection data  in _datas)
                {
                    SetButtonSize(new Rectangle(Location.X, Location.Y, e.Size.Width, e.Size.Height), data,1,1);
                }
            }
        }


        public override ColorTableEnum VisualStyle
        {
            get
            {
                return base.VisualStyle;
            }
            set
            {
                // Stores the style in the base, then loads the matching color table that
                // CollectColors and OnDrawTop read, and requests a repaint.
                base.VisualStyle = value;
                _ct = GraphicsManager.GetColorTable(value);
                Invalidate();
            }
        }

        public int PixelSensitivity
        {
            get { return _sensitivity; }
            set { _sensitivity = value; }
        }

        public bool ReadOnly
        {
            get { return _readonly; }
            set { _readonly = value; }
        }

        public IList<XmlKeyboardView> KeyboardViews
        {
            get { return _keyboardViews; }
            set
            {
                // A new list selects its first view, or none when it is empty. In child-control
                // mode the buttons are then reordered, wired and laid out, and the first view is
                // shown. Assigning the same list again does nothing.
                if (_keyboardViews != value)
                {
                    _keyboardViews = value;

                    if (_keyboardViews != null && _keyboardViews.Count > 0)
                    {
                        _currentKeyborardView = _keyboardViews[0];
                    }
                    else
                    {
                        _currentKeyborardView = null;
                    }

                    if (!IsInvokeControl)
                    {
                        InitKeyboards();
                        UpdateKeyboard();
                    }
                }
            }
        }

        public XmlKeyboardView CurrentKeyboardView
        {
            get { return _currentKeyborardView; }
            set
            {
                // Setting a view that is not in KeyboardViews throws, and setting the current view
                // again does nothing. Only child-control mode rebuilds the shown buttons.
                if (_currentKeyborardView != value)
                    {
                        if (!KeyboardViews.Contains(value))
                            throw new Exception("KeyboardView was not in keyboarviews!");

                        _currentKeyborardView = value;

                        if (!IsInvokeControl)
                            UpdateKeyboard();
                    }
            }
        }

        public Rectangle KeyboardClientSize
        {
            get { return new Rectangle(0, 0, Width, Height); }
        }

        public string InputText
        {
            get { return _input; }
            set {
                // Raises InputChanged only when the value differs from the current text; it does
                // not repaint by itself.
                if (!_input.Equals(value))
                {
                    _input = value;
                    if (inputchanged != null)
                    {
                        XmlControlTextEventArgs e = new XmlControlTextEventArgs();
                        e.Text = value;
                        inputchanged(this, e);
                    }
                }
            }
        }

        /// <summary>
        /// Suffix drawn at the right end of the input line when it is not empty, which narrows the
        /// space left for the typed text.
        /// </summary>
        public string MeasureText
        {
            get { return _measure; }
            set { _measure = value; }
        }

        public IList<XmlKeyboardDataCollection> KeyboardDataViews
        {
            get { return _datas; }
            set
            {
                // A new list clears CurrentKeyboardDataView, so that must be set again afterwards.
                // Once LoadControls has run, each collection is laid out for the control's current
                // bounds.
                if (_datas != value)
                {
                    _datas = value;

                    _currdata = null;
                    
                    if (_datas != null && _button != null)
                    {
                        foreach (XmlKeyboardDataCollection a in _datas)
                        {
                            SetButtonSize(new Rectangle(Location.X, Location.Y, Width, Height), a, 1, 1);
                        }
                    }

                }
            }
        }

        public XmlKeyboardDataCollection CurrentKeyboardDataView
        {
            get { return _currdata; }
            set
            {
                // A value that differs from the current one must be in KeyboardDataViews, or an
                // exception is thrown; assigning the current value again skips the check.
                if (_currdata != value)
                {
                    if (!this.KeyboardDataViews.Contains(value))
                        throw new Exception("KeyboardDataView was not in keyboardataviews!");
                }

                _currdata = value;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Enables/disables all buttons
        /// </summary>
        /// <param name="enabled">Is enabled?</param>
        public void ButtonsEnabled(bool enabled)
        {
            // KEY and CLEAR buttons are never changed, so only function keys follow enabled. In
            // drawn mode a changed state clears Init, so the key's cached bitmap is rendered again
            // on the next paint.
            if (!IsInvokeControl)
            { 
                foreach (XmlKeyboardView view in KeyboardViews)
                {
                    foreach (IXmlKeyboardButton button in view.Buttons)
                    {
                        if (button.Function != XmlKeyboardFunctionEnum.KEY && button.Function != XmlKeyboardFunctionEnum.CLEAR)
                        {
                            button.KeyboardButtonControl.Enabled = enabled;
                        }
                    }
                }
            }
            else
            { 
                foreach (XmlKeyboardDataCollection collection in this.KeyboardDataViews)
                {
                    foreach (XmlKeyboardData data in collection)
                    {
                        if (data.Function != XmlKeyboardFunctionEnum.KEY && data.Function != XmlKeyboardFunctionEnum.CLEAR)
                        {
                            if (data.Enabled != enabled)
                            {
                                data.Init = false;
                            }

                            data.Enabled = enabled;
                        }

                    }
                }
            }
            
        }

        /// <summary>
        /// Enables/disables all buttons with function
        /// </summary>
        /// <param name="enabled">Is enabled?</param>
        /// <param name="function">Function of the buttons</param>
        public void ButtonsEnabled(bool enabled, XmlKeyboardFunctionEnum function)
        {
            // Works like ButtonsEnabled(bool) but only on buttons with the given function; passing
            // KEY or CLEAR changes nothing.
            if (!IsInvokeControl)
            {
                foreach (XmlKeyboardView view in KeyboardViews)
                {
                    foreach (IXmlKeyboardButton button in view.Buttons)
                    {
                        if (button.Function != XmlKeyboardFunctionEnum.KEY && button.Function != XmlKeyboardFunctionEnum.CLEAR)
                        {
                            if (button.Function == function)
                            {
                                button.KeyboardButtonControl.Enabled = enabled;
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (XmlKeyboardDataCollection collection in this.KeyboardDataViews)
                {
                    foreach (XmlKeyboardData data in collection)
                    {
                        if (data.Function == function)
                        {
                            if (data.Function != XmlKeyboardFunctionEnum.KEY && data.Function != XmlKeyboardFunctionEnum.CLEAR)
                            {
                                if (data.Enabled != enabled)
                                {
                                    data.Init = false;
                                }
                                
                                data.Enabled = enabled;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Sets properties of buttons to initilized keyboard
        /// </summary>
        /// <param name="clientRectangle">Is client rectangle of parent</param>
        /// <param name="kbview">Is keyboard view</param>
        /// <param name="horizontalSpace">Is horizontal spase</param>
        /// <param name="verticalSpace">Is vertical space</param>
        private void SetButtonsProperties(Rectangle clientRectangle, XmlKeyboardView kbview, int horizontalSpace, int verticalSpace)
        {
            int count = kbview.Buttons.Count;
            decimal width = clientRectangle.Width;
            decimal height = clientRectangle.Height;
            decimal ratio = width / height;
            // z2 estimates the row count so that rows times cols is about count, with cols/rows
            // close to ratio. Example: 26 buttons in 220x280 give ratio 0.7857, z2 about 5.75, 6
            // rows and round(4.52) = 5 columns.
            decimal z2 = Convert.ToDecimal(Math.Sqrt(Convert.ToDouble(count / ratio)));
            int rows = (int)Math.Round(z2);
            int cols = (int)Math.Round(z2 * ratio);
            // When rounding leaves too few cells, one line is added along the longer side: 10
            // buttons in a square give 3x3 = 9 cells, so rows becomes 4.
            if (rows * cols < count)
            {
                if (ratio <= 1)
                {
                    rows++;
                }
                else
                {
                    cols++;
                }
            }


            Size size = new Size();
            // Each cell gets an equal share after one gap per column plus two; the height also
            // loses 3 pixels. In the 220x280 example the width is (220-7)/5 = 42 and the height
            // (280-3-8)/6 = 44. A view needs buttons, since zero columns or rows would divide by
            // zero here.
            size.Width = (clientRectangle.Width - (cols + 2) * horizontalSpace) / cols;
            size.Height = (clientRectangle.Height - 3 - (rows + 2) * verticalSpace) / rows;

            for (int i = 0; i < count; i++)
            {
                int x = i % cols;
                int y = i / cols;
                kbview.Buttons[i].KeyboardButtonControl.Size = size;
                kbview.Buttons[i].KeyboardButtonControl.Text = kbview.Buttons[i].View;
                // Cells fill left to right, then top to bottom, with a 2-pixel margin and one gap
                // before each cell; button 7 of 5 columns sits in column 2, row 1.
                kbview.Buttons[i].KeyboardButtonControl.Location
                    = new Point(clientRectangle.X + 2 + (x + 1) * horizontalSpace + x * size.Width,
                                clientRectangle.Y + 2 + (y + 1) * verticalSpace + y * size.Height);
                FontManager.Instance.SetMaximumSizeFont(kbview.Buttons[i].KeyboardButtonControl);
            }
        }

        /// <summary>
        /// Initilizes the keyboards
        /// </summary>
        private void InitKeyboards()
        {
            Messages.Msg(this, "InitKeyboards", true);

            //Seek enter buttons
            foreach (XmlKeyboardView kbview in _keyboardViews)
            {
                // Moves the first BACKSPACE, ENTER and SPACE button of each view to the end of its
                // list, in the order they are met, and drops later buttons with the same function.
                // enters holds the handled buttons, so moved ones are skipped when the loop
                // reaches them again. Example: [A, ENTER, B, SPACE] becomes [A, B, ENTER, SPACE].
                bool enterFinded = false, spaceFinded = false, backFinded = false;
                IList<IXmlKeyboardButton> enters = new List<IXmlKeyboardButton>();
                for (int i = 0; i < kbview.Buttons.Count; i++)
                {
                    IXmlKeyboardButton ib = kbview.Buttons[i];
                    if (!enters.Contains(ib))
                    {
                        switch (ib.Function)
                        {
                            case XmlKeyboardFunctionEnum.BACKSPACE:
                                if (backFinded)
                                {
                                    // A second button with a function already moved is removed
                                    // from the view entirely.
                                    enters.Add(ib);
                                    kbview.Buttons.RemoveAt(i);
                                    i--;
                                }
                                else
                                {
                                    enters.Add(ib);
                                    // Remove and Add push every following button down one index.
                                    // The loop steps i back here, so the button that slides into
                                    // position i is checked in this pass.
                                    kbview.Buttons.Remove(ib);
                                    kbview.Buttons.Add(ib);
                                    i--;
                                    backFinded = true;
                                }
                                break;
                            case XmlKeyboardFunctionEnum.ENTER:
                                if (enterFinded)
                                {
                                    enters.Add(ib);
                                    kbview.Buttons.RemoveAt(i);
                                    i--;
                                }
                                else
                                {
                                    enters.Add(ib);
                                    kbview.Buttons.Remove(ib);
                                    kbview.Buttons.Add(ib);
                                    i--;
                                    enterFinded = true;
                                }
                                break;
                            case XmlKeyboardFunctionEnum.SPACE:
                                if (spaceFinded)
                                {
                                    enters.Add(ib);
                                    kbview.Buttons.RemoveAt(i);
                                    i--;
                                }
                                else
                                {
                                    enters.Add(ib);
                                    kbview.Buttons.Remove(ib);
                                    kbview.Buttons.Add(ib);
                                    i--;
                                    spaceFinded = true;
                                }
                                break;
                        }
                    }
                }
            }

            //Add events
            foreach (XmlKeyboardView kbview in _keyboardViews)
            {
                foreach (IXmlKeyboardButton ib in kbview.Buttons)
                {

                    // Handlers are attached to the button object itself when it is a Control, not
                    // to its KeyboardButtonControl.
                    Control ctrl = ib as Control;
                    if (ctrl != null)
                    {
                        ctrl.Click += new EventHandler(button_Click);
                        ctrl.GotFocus += new EventHandler(button_GotFocus);
                        ctrl.LostFocus += new EventHandler(button_LostFocus);
                    }
                }
            }

            //Set proper properties
            foreach (XmlKeyboardView kbview in _keyboardViews)
            {
                // Layout uses the whole client area at origin 0,0, since the buttons become child
                // controls of this control.
                SetButtonsProperties(KeyboardClientSize, kbview, 1, 1);
            }
        }

        /// <summary>
        /// Refreshes current keyboard
        /// </summary>
        private void UpdateKeyboard()
        {
            Messages.Msg(this, "UpdateKeyboard", true);

            // Controls are removed from the end so removal does not shift the ones still to visit.
            for (int c = Controls.Count - 1; c >= 0; c--)
            {
                Controls.Remove(Controls[c]);
            }

            // Only the current view's buttons are added back, so one view is shown at a time.
            if (_currentKeyborardView != null)
            {
                foreach (IXmlKeyboardButton b in _currentKeyborardView.Buttons)
                {
                    Controls.Add(b.KeyboardButtonControl);
                }
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Switches keyboard right
        /// </summary>
        public void SwitchKeyboardRight()
        {
            if (!IsInvokeControl)
            {
                // Child-control mode cycles KeyboardViews with wrap-around, from the last view
                // back to the first; a single view stays unchanged.
                if (KeyboardViews.Count > 1)
                {
                    int current = KeyboardViews.IndexOf(_currentKeyborardView);
                    if (KeyboardViews.Count - 1 == current)
                    {
                        _currentKeyborardView = KeyboardViews[0];
                    }
                    else
                    {
                        _currentKeyborardView = KeyboardViews[current + 1];
                    }

                    UpdateKeyboard();
                }
            }
            else
            {
                if (KeyboardVisible < 2) return;

                if (KeyboardDataViews.Count > 1)
                {
                    // When _currdata is null, IndexOf gives -1 and the first collection is chosen.
                    int current = KeyboardDataViews.IndexOf(_currdata);
                    if (KeyboardDataViews.Count - 1 == current)
                    {
                        _currdata = KeyboardDataViews[0];
                    }
                    else
                    {
                        _currdata = KeyboardDataViews[current + 1];
                    }

                    // Collections that are not visible are skipped by switching again, which stops
                    // at the first visible one, so at least one collection must be visible.
                    if (!_currdata.IsVisible)
                    {
                        SwitchKeyboardRight();
                    }


                }
            }
        }

        /// <summary>
        /// Switches keyboard left
        /// </summary>
        public void SwitchKeyboardLeft()
        {
            if (!IsInvokeControl)
            {
                // Mirror of SwitchKeyboardRight: from the first view it wraps to the last.
                if (KeyboardViews.Count > 1)
                {
                    int current = KeyboardViews.IndexOf(_currentKeyborardView);
                    if (current == 0)
                    {
                        _currentKeyborardView = KeyboardViews[KeyboardViews.Count - 1];
                    }
                    else
                    {
                        _currentKeyborardView = KeyboardViews[current - 1];
                    }

                    UpdateKeyboard();
                }
            }
            else
            {
                if (KeyboardVisible < 2) return;

                if (KeyboardDataViews.Count > 1)
                {
                    int current = KeyboardDataViews.IndexOf(_currdata);
                    if (current == 0)
                    {
                        _currdata = KeyboardDataViews[KeyboardDataViews.Count - 1];
                    }
                    else
                    {
                        _currdata = KeyboardDataViews[current - 1];
                    }

                    // Hidden collections are skipped leftwards in the same way as in
                    // SwitchKeyboardRight.
                    if (!_currdata.IsVisible)
                    {
                        SwitchKeyboardLeft();
                    }

                    
                }
            }
        }

        /// <summary>
        /// Switches numeric view of keyboard
        /// </summary>
        public void SwicthKeyboardNumeric()
        {
            if (!IsInvokeControl)
            {
                // Child-control mode ends on the last numeric view in the list; UpdateKeyboard
                // runs for each numeric view passed on the way.
                if (KeyboardViews.Count > 1)
                {
                    foreach (XmlKeyboardView view in KeyboardViews)
                    {
                        if (view.IsNumeric)
                        {
                            _currentKeyborardView = view;
                            UpdateKeyboard();
                        }
                    }
                }
            }
            else
            {
                if (KeyboardVisible < 2) return;

                if (KeyboardDataViews.Count > 1)
                {
                    // Drawn mode toggles: from a numeric collection it returns to the first
                    // collection, otherwise it moves to the last numeric one. Without a numeric
                    // collection nothing changes.
                    if (_currdata.IsNumeric)
                    {
                        _currdata = KeyboardDataViews[0];
                    }
                    else
                    {
                        foreach (XmlKeyboardDataCollection view in KeyboardDataViews)
                        {
                            if (view.IsNumeric)
                            {
                                _currdata = view;
                            }
                        }
                    }
                }   
            }
        }

        #endregion

        #region Events

        private void buttonSwitchKeyboard_Click(object sender, EventArgs e)
        {
            // Advances to the next view with wrap-around, and rebuilds the child buttons only in
            // child-control mode.
            int current = KeyboardViews.IndexOf(_currentKeyborardView);
            if (KeyboardViews.Count - 1 == current)
            {
                _currentKeyborardView = KeyboardViews[0];
            }
            else
            {
                _currentKeyborardView = KeyboardViews[current + 1];
            }
            if (!IsInvokeControl)
                UpdateKeyboard();
        }

        /// <summary>
        /// Button clicked
        /// </summary>
        /// <param name="sender">Ignored</param>
        /// <param name="e">Ignored</param>
        private void button_Click(object sender, EventArgs e)
        {
            // Only child-control mode reports clicks; the sender is the button itself, as wired in
            // InitKeyboards.
            if (!IsInvokeControl)
            {
                IXmlKeyboardButton ib = sender as IXmlKeyboardButton;
                if (keypressed != null) keypressed(this, new XmlKeyboardButtonEventArgs(ib));
            }
        }

        private void button_GotFocus(object sender, EventArgs e)
        {
            // The flag skips the repaint when focus is already recorded as gained.
            if (!_focused)
            {
                _focused = true;
                if (!IsInvokeControl)
                    ReDraw();
                else
                    Invalidate();
            }
        }

        private void button_LostFocus(object sender, EventArgs e)
        {
            // The flag skips the repaint when focus is already recorded as lost.
            if (_focused)
            {
                _focused = false;
                if (!IsInvokeControl)
                    ReDraw();
                else
                    Invalidate();
            }

        }

        /// <summary>
        /// Gets XmlKeyboardButton which has the Focus
        /// </summary>
        /// <returns>XmlKeyboardButton which has the focus or null</returns>
        public IXmlKeyboardButton GetFocusedButton()
        {
            // Enumerates the current view directly and returns the first button whose control has
            // focus.
            foreach (IXmlKeyboardButton ib in this._currentKeyborardView)
            {
                if (ib.KeyboardButtonControl.Focused)
                    return ib;
            }

            return null;
        }

        /// <summary>
        /// Sets focus to button
        /// </summary>
        /// <param name="data">Text to input</param>
        /// <returns>Returns True when success otherwise False</returns>
        public bool SetFocusToButton(char data)
        {
            // The first enabled button whose Data matches the character gets the focus; disabled
            // matches are passed over.
            foreach (IXmlKeyboardButton ib in this._currentKeyborardView)
            {
                if (ib.Data == data && ib.KeyboardButtonControl.Enabled)
                {
                    ib.KeyboardButtonControl.Focus();
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region Design Control

        Bitmap _bBack;
        Bitmap _bBackDis;
        Bitmap _bNext;
        Bitmap _bNextDis;

        public override int LoadResources()
        {
            // A base result of -1 is passed on and nothing is loaded. Otherwise the arrow icons
            // that OnDrawButton shows on the switch keys are loaded.
            int ret = base.LoadResources();
            if (ret == -1)
                return ret;

            _bBack = ImageManager.Instance.Image("backitem", "back.png", true);
            _bBackDis = ImageManager.Instance.Image("backitemDis");
            _bNext = ImageManager.Instance.Image("nextitem", "next.png", true);
            _bNextDis = ImageManager.Instance.Image("nextitemDis");

            return 1;
        }
        /// <summary>
        /// Function keys drawn around the key grid in drawn mode; they are created in LoadControls
        /// and placed by SetFunctionButtonSize and OnDrawBottom.
        /// </summary>
        internal XmlKeyboardData _enter;
        XmlKeyboardData _back;
        XmlKeyboardData _next;
        XmlKeyboardData _backs;
        XmlKeyboardData _num;
        /// <summary>
        /// Collection the function keys were last placed for; Painted places them again when the
        /// current collection differs.
        /// </summary>
        XmlKeyboardDataCollection _funcview = null;

        public override int LoadControls()
        {
            int ret = base.LoadControls();

            if (ret == -1)
                return ret;

            // Shared renderer; its 2x2 size is replaced by SetButtonSize.
            _button = new XmlSlideButton(null, new Point(0, 0), new Size(2, 2), false);

            _backs = new XmlKeyboardData(' ', "<-", XmlKeyboardFunctionEnum.BACKSPACE, false);
            // Each Index becomes _itemSelected when its key is hit.
            _backs.Index = 31;

            _back = new XmlKeyboardData(' ', "<<", XmlKeyboardFunctionEnum.SWITCHLEFT, false);
            _back.Index = 32;

            _next = new XmlKeyboardData(' ', ">>", XmlKeyboardFunctionEnum.SWITCHRIGHT, false);
            _next.Index = 33;
            
            _enter = new XmlKeyboardData(' ', "ENTER", XmlKeyboardFunctionEnum.ENTER, false);
            _enter.Index = 36;

            _num = new XmlKeyboardData(' ', "123", XmlKeyboardFunctionEnum.SWITCHNUMERIC, false);
            _num.Index = 37;
            return 1;
        }

        public override void OnDrawControl(Graphics gx)
        {
            // Design mode uses the base drawing, so no keys are drawn in the designer.
            if (DesignMode)
            {
                base.OnDrawControl(gx);
                return;
            }
                

            Painted(gx);
        }

        void CollectColors()
        {
            // Outside the ControlDescriptor style every color, including ForeColor, comes from the
            // color table; in that style the control's own color properties are used.
            if (VisualStyle != ColorTableEnum.ControlDescriptor)
            {
                ForeColor = _ct.Text;
                _fcolor = _ct.Text;
                _bdcolor = _ct.ButtonBorder;
                _bcolor = _ct.BackColorGradientBegin;
                _gcolor = _ct.BackColorGradientEnd;
            }
            else
            {
                _fcolor = ForeColor;
                _bdcolor = BorderColor;
                _bcolor = BackColor;
                _gcolor = GradientColor;
            }
        }


        void Painted(Graphics gx)
        {
            // Without a current collection, only a red ERROR text is drawn at the centre.
            if (_currdata != null)
            {
                if (_backs == null)
                    return;

                // The first key's size shows whether the collection has been laid out; an empty
                // size means SetButtonSize has not run yet, and nothing is drawn.
                Size buttonsize = _currdata[0].Size;


                if (buttonsize.IsEmpty)
                    return;

                CollectColors();

                Point location = _backs.Location;
                // A function key still at X = 0, or placed for another collection, has not been
                // placed for this collection, so it is placed now using the size of the first key.
                if (location.X == 0 || _funcview != _currdata)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    SetFunctionButtonSize(_currdata.ClientSize, _currdata, 1, 1, _currdata[0].Size);
                    Cursor.Current = Cursors.Default;
                }

                // Selection is worked out again in every paint: OnDrawButton sets _itemSelected
                // and _item for the key under _start.
                _itemSelected = -1;
                _item = null;
                // The input line and backspace are drawn first, then the cursor, the keys and the
                // bottom function row.
                OnDrawTop(gx);
                OnDrawCursor(gx);
                foreach (XmlKeyboardData data in _currdata)
                {
                    OnDrawButton(gx, data);
                }

                OnDrawBottom(gx);

                // _rg spans from the control's origin to 2 pixels past the backspace key's right
                // edge and the enter key's bottom edge.
                _rg = new Rectangle(Bounds.X, Bounds.Y,
                     _backs.Location.X + _backs.Size.Width + 2 - Bounds.X, 
                     _enter.Location.Y + _enter.Size.Height + 2 - Bounds.Y);

                if (BorderStyle != System.Windows.Forms.BorderStyle.None)
                    gx.DrawRectangle(new Pen(_bdcolor), _rg);
            }
            else
                gx.DrawString("ERROR", new Font("Tahoma", 10, FontStyle.Bold), new SolidBrush(Color.FromArgb(255, 0, 0)), Width / 2, Height / 2);
        }

        internal Rectangle GraphicsRectangle
        {
            get
            { return _rg; }
        }

        internal void OnDrawCursor(Graphics gx)
        {
            // Draws the cursor as a vertical line, as tall as the height measured for "X" in the
            // last OnDrawTop.
            gx.DrawLine(new Pen(_fcolor), _cursorPos.X, _cursorPos.Y, _cursorPos.X, _cursorPos.Y + _cursorSize);
        }

        int _cursorSize = 0;
        internal void OnDrawTop(Graphics gx)
        {

            // The input line runs from the back key's X to just left of the backspace key and
            // shares its height. Example: back at X 3 and backspace at X 175 give a width of 171.
            Rectangle rectangle = new Rectangle(0, 0, _backs.Location.X - 1 - _back.Location.X, _backs.Size.Height);
            // Text is drawn into an offscreen bitmap first, then copied onto gx, with alpha when
            // the background is transparent.
            using (Bitmap image = new Bitmap(rectangle.Width, rectangle.Height))
            {
                SizeF z = gx.MeasureString("X", Font);

                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;


                int z2 = Location.Y + 2 + (int)(rectangle.Height - z.Height) / 2;

                using (Graphics tempG = Graphics.FromImage(image))
                {
                    if (_measure.Length > 0)
                    {
                        SizeF z3 = gx.MeasureString(_measure, Font);
                        // The measure text gets a box at the right end of the line, 2 pixels wider
                        // than its measured width.
                        Rectangle m = new Rectangle(rectangle.Width - (int)z3.Width - 2, 0, (int)z3.Width+2, _backs.Size.Height);
                        Gradient.FillRectangle(tempG, m, _bcolor, _gcolor, 0);
                        tempG.DrawString(_measure, Font, new SolidBrush(_ct.Text), new RectangleF(m.X, m.Y, m.Width, m.Height), format);

                        rectangle.Width -= m.Width;
                    }

                    Gradient.FillRectangle(tempG, rectangle, _bcolor, _gcolor, 0);
                    tempG.DrawRectangle(new Pen(_bdcolor), 0, 0, rectangle.Width - 1, rectangle.Height - 1);

                    if (_input.Length > 0)
                    {    
                        string text = _input;
                        SizeF text_size = gx.MeasureString(_input, this.Font);
                        format.FormatFlags = StringFormatFlags.NoWrap;
                        z2 = Location.Y + 2 + (int)(rectangle.Height - text_size.Height) / 2;

                        // Text wider than the box is right-aligned so its end stays visible, with
                        // the cursor at the box's right edge. Shorter text is left-aligned, with
                        // the cursor 5 pixels past its width.
                        if ((int)text_size.Width >= rectangle.Width)
                        {
                            format.Alignment = StringAlignment.Far;
                            _cursorPos = new Point(Location.X + rectangle.Width - 1,z2);
                        }
                        else
                        {
                            format.Alignment = StringAlignment.Near;
                            _cursorPos = new Point(Location.X + 5 + (int)text_size.Width, z2);
                        }

                        tempG.DrawString(text, Font, new SolidBrush(_ct.Text), new RectangleF(rectangle.X + 3, rectangle.Y + 2, rectangle.Width - 6, rectangle.Height - 4), format);
                    }
                    else
                    {
                        _cursorPos = new Point(Location.X + 5, z2);
                    }
                    _cursorSize = (int)z.Height;
                }

                // Alpha 150 blends the bitmap onto the owner's drawing when the background is
                // transparent.
                if (BackgroundTransparent)
                    Alpha.Draw(gx, image, 150, _back.Location.X, _backs.Location.Y);
                else
                    gx.DrawImage(image, _back.Location.X, _backs.Location.Y);

                format.Dispose();
            }

            ////Initilize backs data

            _backs.Enabled = (_input.Length > 0 && !_readonly);
            // Backspace is enabled only when there is text and input is not read-only; clearing
            // Init renders it again with that state on every paint.
            _backs.Init = false;
            OnDrawButton(gx, _backs);
        }

        internal void OnDrawBottom(Graphics gx)
        {

            int left, top, width;

            // The bottom row starts at the back key, placing next and enter one step of back's
            // width plus 1 apart. The numeric key sits under the backspace column, and enter
            // stretches to fill the gap. Example: left 3 and width 43 give next at 46 and enter at
            // 89; with the numeric key at 175, enter is 85 wide.
            left = _back.Location.X;
            top = _back.Location.Y;

            width = _back.Size.Width + 1;

            ////Initilize back data

            _back.Enabled = (!_readonly);
            // Back and next follow read-only, and clearing Init renders them again on every paint.
            _back.Init = false;
            OnDrawButton(gx, _back);

            ////Initilize next data

            _next.Enabled = (!_readonly);
            _next.Location = new Point(left + width, top);
            _next.Init = false;
            OnDrawButton(gx, _next);

            ////Initilize numeric key

            _num.Enabled = (!_readonly);

            // The numeric key's label names the kind of view it switches to.
            if (_currdata.IsNumeric)
            {
                _num.View = "ABC";
            }
            else
            {
                _num.View = "123";
            }

            _num.Location = new Point(_backs.Location.X, top);
            _num.Init = false;
            OnDrawButton(gx, _num);

            ////Initilize enter data

            _enter.Enabled = _enter.Enabled || _readonly;

            // Enter stays enabled once enabled and is forced on when read-only, a state in which
            // owner_MouseUp still reports it.
            _enter.Location = new Point(left + 2 * width, top);
            _enter.Size = new Size(_num.Location.X - 1 - _enter.Location.X, _enter.Size.Height);
            _enter.Init = false;
            OnDrawButton(gx, _enter);

        }

        internal void OnDrawButton(Graphics gx, XmlKeyboardData data)
        {
            if (data == null)
                return;

            // The shared renderer is put in the pressed state for every key; only the key under an
            // active press gets IsFocused and a click sound.
            _button.State = XmlButtonBase.ButtonState.Down;
            _button.PressedButton = true;

            _button.IsFocused = false;
            // A key is selected when it is enabled and its rectangle contains _start. Both
            // selecting and deselecting clear Init, so the bitmap shows the new state.
            if (data.Enabled && data.Rectangle.Contains(_start))
            {
                if (_pushed)
                {
                    _button.IsFocused = true;
                    SoundManager.Click();
                }

                _itemSelected = data.Index;
                data.Selected = true;
                data.Init = false;

                _item = data;
            }
            else
            {
                if (data.Selected)
                {
                    data.Selected = false;
                    data.Init = false;
                }
            }

            // A key is rendered through the shared button only when its cache is stale; the
            // button's OffsetBitmap is cloned so each key keeps its own image.
            if (!data.Init)
            {
                _button.SuspendLayout();
                _button.ClickedSound = false;
                _button.Font = data.Font;
                _button.Enabled = data.Enabled;
                _button.Icon = null;
                _button.IconDisabled = null;
                _button.IconShift = true;
                _button.IconTransparent = true;
                _button.KeyBoard = true;
                _button.Location = data.Location;
                _button.Movable = false;
                _button.Size = data.Size;
                _button.Text = data.View;
                _button.TextAlign = ButtonAlignment.Center;
                _button.TextShift = true;
                _button.Orientation = Orientation.Vertical;
                _button.VisualStyle = VisualStyle;


                // When the icons are loaded, the switch keys show an arrow icon instead of text.
                if (data.Function == XmlKeyboardFunctionEnum.SWITCHLEFT && _bBack != null)
                {
                    _button.Icon = _bBack;
                    _button.IconDisabled = _bBackDis;
                    _button.Text = "";
                }
                if (data.Function == XmlKeyboardFunctionEnum.SWITCHRIGHT && _bNext != null)
                {
                    _button.Icon = _bNext;
                    _button.IconDisabled = _bNextDis;
                    _button.Text = "";
                }

                _button.InvokePaint(new PaintEventArgs(gx, _button.Bounds));
                data.OffsetBitmap = _button.OffsetBitmap.Clone() as Bitmap;
                data.Init = true;
            }

            if (BackgroundTransparent)
                Alpha.Draw(gx, data.OffsetBitmap, 150, data.Location.X, data.Location.Y);
            else
                gx.DrawImage(data.OffsetBitmap, data.Location.X, data.Location.Y);
        }

        private void ReDraw()
        {
            // Invalidates the owner over this control's Bounds; without an owner nothing is
            // repainted.
            if (_owner != null)
                _owner.Invalidate(Bounds);
        }

        private void SetButtonSize(Rectangle clientRectangle, XmlKeyboardDataCollection view, int horizontalSpace, int verticalSpace)
        {
            // A collection already laid out in this rectangle is left unchanged, so repeated
            // resizes to the same size do no work.
            if (view.ClientSize.Equals(clientRectangle)) return;

            Messages.Msg(this, "SetButtonSize", true);

            Cursor.Current = Cursors.WaitCursor;

            int count = view.Count;

            decimal width = clientRectangle.Width;
            decimal height = clientRectangle.Height;

            decimal ratio = width / height;
            // Rows and columns come from the same estimate as in SetButtonsProperties.
            decimal z2 = Convert.ToDecimal(Math.Sqrt(Convert.ToDouble(count / ratio)));
            int rows = (int)Math.Round(z2);
            int cols = (int)Math.Round(z2 * ratio);

            if (rows * cols < count)
            {
                if (ratio <= 1)
                {
                    rows++;
                }
                else
                {
                    cols++;
                }
            }

            // _vert is worked out again for each layout.
            _vert = (rows-1 < cols);

            Size size = new Size();

            // The height holds rows+2 bands when rows-1 is at least cols, and rows+1 bands
            // otherwise; keys start one band down, leaving the top band for the input line.
            // Example: 26 keys in 220x280 give 6 rows and 5 columns, _vert false, and a height of
            // (280-3-10)/8 = 33.
            if (!_vert)
                size.Height = (clientRectangle.Height - 3 - (rows + 4) * verticalSpace) / (rows + 2);
            else
                size.Height = (clientRectangle.Height - 3 - (rows + 3) * verticalSpace) / (rows + 1);

            // With the example above, the width is (220-7)/5 = 42.
            size.Width = (clientRectangle.Width - (cols + 2) * horizontalSpace) / cols;

            _button.Size = size;
            // The shared button's font is fitted to a sample text and then used for every KEY key;
            // other keys get a font fitted to their own label.
            FontManager.Instance.SetMaximumSizeFont(_button, "8");


            view.Cols = cols;
            view.Rows = rows;
            for (int i = 0; i < count; i++)
            {
                int x = i % cols;
                int y = i / cols;

                view[i].Size = size;

                // Same grid as SetButtonsProperties, shifted down by one band plus a pixel: key 7
                // in 5 columns at origin 0,0 lands at (89, 71).
                view[i].Location = new Point(clientRectangle.X + 2 + (x + 1) * horizontalSpace + x * size.Width,
                                clientRectangle.Y + 2 + (y + 1) * verticalSpace + y * size.Height + (size.Height + 1));

                if (view[i].Function == XmlKeyboardFunctionEnum.KEY)
                    view[i].Font = _button.Font;
                else
                {
                    view[i].Font = FontManager.Instance.MaximumSizeFont(view[i].View, size);
                }
            }

            // Function keys are placed after the keys, since their positions come from the last
            // column and the last key.
            SetFunctionButtonSize(clientRectangle, view, horizontalSpace, verticalSpace, size);

            // Storing the rectangle marks the collection as laid out, for the early return above.
            view.ClientSize = clientRectangle;
            Cursor.Current = Cursors.Default;
        }

        private void SetFunctionButtonSize(Rectangle clientRectangle, XmlKeyboardDataCollection view, int horizontalSpace, int verticalSpace, Size buttonsize)
        {
            // Records which collection the function keys fit, for the check in Painted. All five
            // keys take the key size, while next, enter and the numeric key are positioned in
            // OnDrawBottom.
            _funcview = view;
            _backs.Size = _back.Size = _next.Size = _num.Size = _enter.Size = buttonsize;

            _backs.Font = FontManager.Instance.MaximumSizeFont("<-", buttonsize);
            // Backspace sits in the last column of the top band, and back starts the row below the
            // last key.
            _backs.Location = new Point(view[view.Cols - 1].Location.X, clientRectangle.Y + 2 + verticalSpace);

            _back.Font = FontManager.Instance.MaximumSizeFont("<<", buttonsize);
            _back.Location = new Point(clientRectangle.X + 2 + horizontalSpace, view[view.Count - 1].Location.Y + verticalSpace + buttonsize.Height);

            _next.Font = FontManager.Instance.MaximumSizeFont(">>", buttonsize);

            _enter.Font = FontManager.Instance.MaximumSizeFont("ENTER", buttonsize);

            _num.Font = _enter.Font;
        }


        private void Attach(Control owner)
        {
            if (owner == null) return;

            // Detach removes these handlers with new delegates for the same methods, which
            // delegate equality matches.
            owner.MouseDown += new MouseEventHandler(owner_MouseDown);
            owner.MouseMove += new MouseEventHandler(owner_MouseMove);
            owner.MouseUp += new MouseEventHandler(owner_MouseUp);

        }

        private void Detach()
        {
            if (_owner == null) return;

            _owner.MouseDown -= new MouseEventHandler(owner_MouseDown);
            _owner.MouseMove -= new MouseEventHandler(owner_MouseMove);
            _owner.MouseUp -= new MouseEventHandler(owner_MouseUp);
        }

        bool _hit = false;
        bool _pushed = false;

        private void owner_MouseDown(object sender, MouseEventArgs e)
        {
            // Presses are ignored while the control is hidden or a press is already active. A hit
            // records the start point and repaints, so the key under it shows selected.
            if (!Visible) return;

            if (_pushed)
                return;

            int x = e.X;
            int y = e.Y;


            _hit = false;

            if (HitTest(x, y))
            {

                _hit = true;
                _start = new Point(x, y);
                ReDraw();
                _pushed = true;
            }
        }

        private void owner_MouseMove(object sender, MouseEventArgs e)
        {
            if (!Visible) return;

            int x = e.X;
            int y = e.Y;

            // Only vertical movement beyond PixelSensitivity counts: with _start.Y 100 and
            // sensitivity 10, a move to Y 108 is ignored and a move to Y 115 updates the press.
            // Leaving the control clears _hit, so the release fires nothing.
            if (_pushed && (Math.Abs(_start.Y - y) > _sensitivity))
            {
                if (HitTest(x, y))
                {
                    _start = new Point(x, y);
                }
                else
                {
                    _hit = false;
                }

                ReDraw();
            }
        }

        private void owner_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Visible) return;

            int x = e.X;
            int y = e.Y;

            if (_pushed)
            {
                // The release point becomes _start and the owner is invalidated; the test below
                // reads _item and _itemSelected as set by the last paint.
                _start = new Point(x, y);
                ReDraw();



                if (_hit && _itemSelected > -1 && _item != null)
                {
                    XmlKeyboardButtonEventArgs ekeybutton = new XmlKeyboardButtonEventArgs();
                    ekeybutton.Data = _item;
                    ekeybutton.Text = _input;
                    // Enter is reported even when read-only, while other keys are ignored in that
                    // case. With a KeyboardButtonPressed handler, the key is written only if the
                    // handler leaves Continue set; without one it is written directly.
                    if (_item.Function == XmlKeyboardFunctionEnum.ENTER)
                    {
                        if (enter != null) enter(this, ekeybutton );
                    }
                    else if (!_readonly && _item.Function != XmlKeyboardFunctionEnum.ENTER)
                    {
                        if (keypressed != null)
                        {
                            keypressed(this, ekeybutton);

                            if (ekeybutton.Continue)
                                WriteData(ekeybutton.Data);
                        }
                        else
                        {
                            WriteData(_item);
                        }
                    }

                    _hit = false;
                }
            }

            // Every release clears the press, whether or not it was pushed, and repaints without a
            // selection.
            _start = Point.Empty;
            ReDraw();
            _pushed = false;
        }

        private void WriteData(XmlKeyboardData data)
        {
            if (data == null)
                return;

            // The old text is kept so InputChanged is raised only on a real change; switch keys
            // leave the text as it is and raise nothing.
            string oldstring = _input;

            switch (data.Function)
            {
                case XmlKeyboardFunctionEnum.KEY:
                    // Character keys and both FUNCTION keys append their label text.
                    _input += data.View;
                    _pushed = false;
                    break;
                case XmlKeyboardFunctionEnum.FUNCTION1:
                    _input += data.View;
                    _pushed = false;
                    break;
                case XmlKeyboardFunctionEnum.FUNCTION2:
                    _input += data.View;
                    _pushed = false;
                    break;
                case XmlKeyboardFunctionEnum.SWITCHLEFT:
                    SwitchKeyboardLeft();
                    break;
                case XmlKeyboardFunctionEnum.SWITCHRIGHT:
                    SwitchKeyboardRight();
                    break;
                case XmlKeyboardFunctionEnum.SWITCHNUMERIC:
                    SwicthKeyboardNumeric();
                    break;
                case XmlKeyboardFunctionEnum.BACKSPACE:
                    // Backspace removes the last character and does nothing on empty input.
                    if (_input.Length > 0)
                    {
                        _input = _input.Remove(_input.Length -1, 1);
                    }
                    break;
                case XmlKeyboardFunctionEnum.CLEAR:
                    _input = "";
                    break;
                case XmlKeyboardFunctionEnum.SPACE:
                    _input = _input + ' ';
                    break;
            }

            if (!oldstring.Equals(_input))
            {
                if (inputchanged != null)
                {
                    XmlControlTextEventArgs e = new XmlControlTextEventArgs();
                    e.Text = _input;
                    inputchanged(this, e);
                }
            }
        }

        #endregion

        public bool HitTest(int x, int y)
        {
            // The test uses the control's Bounds, as the points come from the owner's mouse
            // events.
            return Bounds.Contains(x, y);
        }

        public IEnumerator<IXmlKeyboardButton> GetEnumerator()
        {
            // Yields every button of every view in KeyboardViews, view by view in list order; the
            // drawn-mode collections are not included.
            foreach (XmlKeyboardView keyboardview in KeyboardViews)
            {
                foreach (IXmlKeyboardButton keyboardbutton in keyboardview.Buttons)
                {
                    yield return keyboardbutton;
                }
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unhooks the owner's mouse events and disposes the shared renderer before the
                // designer components.
                Detach();
                if (_button != null)
                    _button.Dispose();
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // XmlKeyboardControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Name = "XmlKeyboardControl";
            this.Size = new System.Drawing.Size(220, 280);
            this.Resize += new XmlControlResizeEventHandler(this.XmlKeyboardControl_Resize);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The explicit IXmlDesignControl members forward to the Control properties.
        /// </summary>
        bool IXmlDesignControl.IsDisposed
        {
            get { return IsDisposed; }
        }

        IntPtr IXmlDesignControl.Handle
        {
            get { return Handle; }
        }


    }
}
