/*
 * Draws a vertically scrollable list of menu items onto another control's surface (the owner) and
 * scrolls it by dragging or through the Scroll and Page commands. A single reusable XmlSlideButton
 * is restyled for each item and painted into a bitmap, which is then drawn, whole or cropped at
 * the top and bottom limits, by OnDrawControl. Setting Owner hooks the owner's mouse events: a
 * press hit-tests an item, a drag shifts every item rectangle through MoveY, and a release may
 * raise ClickItem and start a 50 ms timer. While the timer runs, each draw moves the list up by
 * ScrollStep until it snaps to the top limit. Item rectangles come from the Items setter, and the
 * Size setter re-runs it, so the geometry fields (_clientArea, _topLimit, _bottomLimit, _start)
 * must be set before items are laid out. Colour, border and gradient setters pass a snapshot
 * through a changed event whose handlers can veto the change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;

using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Drawing;
using XmlUtils.XmlControl.Interfaces;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl
{
    /// <summary>
    /// The menu has its own window, but outside design mode its items are only drawn by RePaint
    /// into a Graphics it is given. Positions, hit tests and invalidation all use the owner's
    /// client coordinates held in _clientArea.
    /// </summary>
    public class XmlScrollMenu : Control, IXmlPaintControl, IXmlDesignControl
    {
        /// <summary>
        /// Created on first read at the current client size and cached, so it keeps that size after
        /// later resizes. It stays null while the client size is empty. The private setter disposes
        /// any previous bitmap before storing the new one.
        /// </summary>
        public Bitmap OffsetBitmap
        {
            get
            {
                if (_bOffset == null)
                {
                    Size size = this.ClientSize;
                    // Checks for an empty size first, because a Bitmap with a zero width or height
                    // cannot be constructed.
                    if (!size.IsEmpty)
                    {
                        this._bOffset = new Bitmap(base.ClientSize.Width, base.ClientSize.Height);
                    }
                }
                return this._bOffset;
            }
            private set
            {
                if (_bOffset != null)
                {
                    this._bOffset.Dispose();
                }
                this._bOffset = value;
            }
        }

        #region EVENT

        #region PAINT

        /// <summary>
        /// Backing field for the Paint event below. Paint hides Control.Paint, so handlers added
        /// through a reference of this type land here and are raised only from RePaint. Handlers
        /// added through a Control reference get the base event instead.
        /// </summary>
        private event PaintEventHandler paint;
        public event PaintEventHandler Paint
        {
            add
            {
                this.paint += value;
            }
            remove
            {
                this.paint -= value;
            }
        }

        #endregion PAINT

        #region CLICKITEM

        /// <summary>
        /// Raised from owner_MouseUp, and only when the press that started on an item ends without
        /// a drag having cleared the selection.
        /// </summary>
        private event XmlControlMenuItemEventHandler clickitem;
        public event XmlControlMenuItemEventHandler ClickItem
        {
            add
            {
                this.clickitem += value;
            }
            remove
            {
                this.clickitem -= value;
            }
        }

        #endregion CLICKITEM

        #region BACKGROUND

        public event XmlControlBackgroundEventHandler BackgroundChanged;

        /// <summary>
        /// When called with null it first fills the arguments from the current fields. Handlers may
        /// change any value or clear Continue. BackgroundSet then stores the four colour and
        /// transparency values only if Continue is still set, so a handler can veto or rewrite a
        /// property assignment.
        /// </summary>
        protected virtual void OnBackgroundChanged(XmlControlBackgroundEventArgs e)
        {
            if (e == null)
            {
                e = new XmlControlBackgroundEventArgs();
                BackgroundGet(e);
            }
            if (this.BackgroundChanged != null)
            {
                this.BackgroundChanged(this, e);
            }
            BackgroundSet(e);
        }

        /// <summary>
        /// Copies the current state into the event arguments. Fill and picture are always reported
        /// as off and null because this control keeps no fields for them.
        /// </summary>
        private void BackgroundGet(XmlControlBackgroundEventArgs e)
        {
            e.BackColor = this._backcolor;
            e.BackDownColor = this._backdowncolor;
            e.BackColorDisabled = this._backcolordisabled;
            e.BackgroundTransparent = this._transparent;
            e.BackgroundFill = false;
            e.BackgroundPicture = null;
        }

        /// <summary>
        /// Only BackColor, BackDownColor, BackColorDisabled and BackgroundTransparent are written
        /// back. Any change a handler makes to the fill or picture values is ignored.
        /// </summary>
        private void BackgroundSet(XmlControlBackgroundEventArgs e)
        {
            if (!e.Continue)
            {
                return;
            }
            this._backcolor = e.BackColor;
            this._backdowncolor = e.BackDownColor;
            this._backcolordisabled = e.BackColorDisabled;
            this._transparent = e.BackgroundTransparent;
        }

        #endregion BACKGROUND

        #region GRADIENT

        public event XmlControlGradientEventHandler GradientColorChanged;

        /// <summary>
        /// Same snapshot, raise, commit sequence as OnBackgroundChanged, applied to the five
        /// gradient values.
        /// </summary>
        protected virtual void OnGradientColorChanged(XmlControlGradientEventArgs e)
        {
            if (e == null)
            {
                e = new XmlControlGradientEventArgs();
                GradientGet(e);
            }
            if (this.GradientColorChanged != null)
            {
                this.GradientColorChanged(this, e);
            }
            GradientSet(e);
        }

        private void GradientGet(XmlControlGradientEventArgs e)
        {
            e.GradientColor = this._gradcolor;
            e.GradientColorDisabled = this._gradcolordisabled;
            e.GradientDirection = this._graddirection;
            e.GradientDownColor = this._graddowncolor;
            e.GradientShow = this._gradshow;
        }

        private void GradientSet(XmlControlGradientEventArgs e)
        {
            if (!e.Continue)
            {
                return;
            }
            this._gradcolor = e.GradientColor;
            this._gradcolordisabled = e.GradientColorDisabled;
            this._graddirection = e.GradientDirection;
            this._graddowncolor = e.GradientDownColor;
            this._gradshow = e.GradientShow;
        }

        #endregion GRADIENT

        #region BORDER

        public event XmlControlBorderEventHandler BorderStyleChanged;

        /// <summary>
        /// Same snapshot, raise, commit sequence, applied to the border colour, the pressed border
        /// colour and the show flag.
        /// </summary>
        protected virtual void OnBorderStyleChanged(XmlControlBorderEventArgs e)
        {
            if (e == null)
            {
                e = new XmlControlBorderEventArgs();
                BorderGet(e);
            }
            if (this.BorderStyleChanged != null)
            {
                this.BorderStyleChanged(this, e);
            }
            BorderSet(e);
        }

        private void BorderGet(XmlControlBorderEventArgs e)
        {
            e.BorderStyleColor = this._bordercolor;
            e.BorderDownColor = this._borderdowncolor;
            e.BorderShow = this._bordershow;
        }

        private void BorderSet(XmlControlBorderEventArgs e)
        {
            if (!e.Continue)
            {
                return;
            }
            this._bordercolor = e.BorderStyleColor;
            this._borderdowncolor = e.BorderDownColor;
            this._bordershow = e.BorderShow;
        }
        #endregion BORDER

        #endregion EVENT

        #region PROPERTY

        private XmlControlSelectTypeEnum _type = XmlControlSelectTypeEnum.MULTI;

        /// <summary>
        /// Written in two places: by the Items setter, as the size of the first item, and by
        /// OnDrawBackground, as the size of the last placeholder row.
        /// </summary>
        public Size ButtonSize 
        { 
            get { return _buttonsize;  } 
        }

        private ButtonAlignment _ButtonAlign = ButtonAlignment.Left;

        [DefaultValue(false)]
        public bool Debug { get; set; }

        private Size _buttonsize = Size.Empty;
        /// <summary>
        /// The menu's bounds in owner coordinates, made from _location and the current size. It
        /// serves the mouse hit test, the row layout and the rectangle ReDraw invalidates on the
        /// owner.
        /// </summary>
        private Rectangle _clientArea = Rectangle.Empty;
        private Point _location = Point.Empty;
        /// <summary>
        /// The pointer Y reached by the last applied move. MoveY measures each new delta from it,
        /// and the animation keeps subtracting ScrollStep from it.
        /// </summary>
        private Point _start = Point.Empty;
        private XmlControlMenuItem _item;
        private XmlControlMenuItemCollection _items;
        private Control _owner;
        private XmlSlideButton _button;
        /// <summary>
        /// Recomputed from the client height and _itemDisplayed by both the Items setter and
        /// OnDrawBackground. The initial 32 only lasts until one of them runs.
        /// </summary>
        private int _itemHeight = 32;
        private int _itemDisplayed = 6;
        private int _itemSpace = 1;
        /// <summary>
        /// Minimum vertical movement, in pixels, before MoveY shifts the items. Smaller moves only
        /// trigger a redraw.
        /// </summary>
        private int _sensitivity = 5;
        /// <summary>
        /// Position of the item under the current press, or -1. It is cleared as soon as a drag
        /// actually moves the list, which cancels the pending click.
        /// </summary>
        private int _itemSelected = -1;
        /// <summary>
        /// Index of the first item that lay fully inside the client area after the last MoveY, or
        /// -1 if none did or nothing has moved yet. It drives the scroll arrows and the snap-back
        /// animation.
        /// </summary>
        private int _itemDisplayFirst = -1;
        private int _itemMoved = -1;
        /// <summary>
        /// Vertical band, in owner coordinates, in which items are drawn. Items fully outside it
        /// are skipped, and items crossing it are cropped.
        /// </summary>
        private int _topLimit = 16;
        private int _bottomLimit = 300;
        private Orientation _ButtonOrientation;
        private int _mousePosX;
        private int _mousePosY;
        private bool _unLock;
        /// <summary>
        /// _pushed is true from a press inside the menu until the mouse is released. _hit stays
        /// true only while the pointer remains on the pressed item.
        /// </summary>
        private bool _pushed;
        private bool _hit;
        private Bitmap _bOffset = null;
        /// <summary>
        /// Keeps the last Graphics created by RePaint, which Dispose disposes if it is set.
        /// </summary>
        private Graphics _gxbuffer = null;
        private ColorTableEnum _style = ColorTableEnum.Office2007Blue;
        private string _title = "";
        private Color _backcolor = Color.White;
        private Color _backdowncolor = Color.White;
        private Color _backcolordisabled = Color.Gainsboro;
        private bool _bordershow = true;
        private Color _bordercolor = Color.Black;
        private Color _borderdowncolor = Color.Black;
        private Orientation _graddirection = Orientation.Vertical;
        private Color _gradcolor = Color.LightSkyBlue;
        private Color _graddowncolor = Color.LightSkyBlue;
        private Color _gradcolordisabled = Color.Gray;
        private bool _gradshow = true;
        private bool _transparent = false;
        private int _leftMargin = 3;
        /// <summary>
        /// The right margin is the column where OnDrawScrollBar draws its 10x10 arrows, starting
        /// one pixel past each item's right edge.
        /// </summary>
        private int _rightMargin = 10;
        private static readonly Font _fontReset = new Font("Tahoma", 9.0F, FontStyle.Regular);
        /// <summary>
        /// Both constructors overwrite this: true on every platform except Windows CE, where it
        /// becomes false.
        /// </summary>
        private bool _designmode = true;
        private static readonly Size _sizeReset = new System.Drawing.Size(120, 200);

        [DefaultValue(false)]
        public bool IsLocked { get; set; }

        [DefaultValue(false)]
        public bool UnLock
        {
            get { return _unLock; }
        }

        /// <summary>
        /// Gets or sets the number of items displayed
        /// </summary>
        [DefaultValue(6)]
        public int ItemDisplayed
        {
            // Only repaints. Item rectangles keep the old row count until Items or Size is
            // assigned again, which lays them out anew.
            get { return this._itemDisplayed; }
            set
            {
                this._itemDisplayed = value;
                this.Invalidate();
            }
        }

        public XmlControlMenuItemCollection Items
        {
            get { return this._items; }
            // Lays out every item from its Index, so any scroll offset from dragging is discarded.
            // Example: height 200, 6 rows, 1 px spacing gives spaceLen = 5 + 2 = 7 and row height
            // (200 - 7) / 6 = 32. The item with Index 2 then sits 2 * 33 = 66 px down and is 120 -
            // 3 - 10 = 107 px wide. Items with Index 6 or more still get rectangles further down
            // but are marked not displayed. A row count of zero makes the division throw.
            set
            {
                this._items = value;

                if (_items == null)
                    return;

                if (_items.Count > 0)
                {
                    int spaceLen = (_itemSpace * (_itemDisplayed - 1)) + 2;
                    _itemHeight = (_clientArea.Height - spaceLen) / _itemDisplayed;

                    foreach (XmlControlMenuItem  item in _items)
                    {
                        int height = item.Index * (_itemHeight + _itemSpace);
                        item.IsDisplay = false;
                        if (height < _clientArea.Height && item.Index < _itemDisplayed)
                        {
                            item.IsDisplay = true;
                        }
                        item.Rectangle = new Rectangle(_clientArea.X + _leftMargin, _clientArea.Y + height, _clientArea.Width - _leftMargin - _rightMargin, _itemHeight);
                    }

                    // The first item's size becomes the shared button's size. A new button is
                    // created on each assignment and receives the menu's current styling through
                    // DefaultControls.
                    _buttonsize = _items[0].Rectangle.Size;

                    _button = new XmlSlideButton(null, _items[0].Rectangle.Location, _buttonsize, false);
                    DefaultControls();

                    Invalidate();
                }
            }
        }

        [DefaultValue(10)]
        public int PixelSensitivity
        {
            get { return this._sensitivity; }
            // Read by MoveY as the minimum pixel movement that counts as a drag.
            set { this._sensitivity = value; }
        }

        public XmlControlSelectTypeEnum SelectType
        {
            get { return this._type; }
            set { this._type = value; }
        }

        [DefaultValue(null)]
        private XmlControlMenuItem SelectedItem
        {
            get { return this._item; }
        }

        [DefaultValue(-1)]
        public int SelectedIndex
        {
            // Returns -1 when _item is null, otherwise that item's own Index rather than its
            // position in the collection.
            get
            {
                if (_item == null)
                {
                    return -1;
                }
                return _item.Index;
            }
        }

        /// <summary>
        /// Hides Control.Size rather than overriding it, so this setter runs only when called
        /// through this type, including the call inside InitializeComponent.
        /// </summary>
        public Size Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                // Acts only on a real change. It moves the bottom limit and client area to the new
                // size, resizes the base control, then re-assigns Items so every row is laid out
                // again at the new height.
                if (!base.Size.Equals(value))
                {
                    _bottomLimit = _location.Y + value.Height;
                    _clientArea = new Rectangle(_location.X, _location.Y, value.Width, value.Height);
                    base.Size = value;
                    Items = _items;
                    Invalidate();
                }
            }
        }

        [DefaultValue("")]
        public string Title
        {
            get { return this._title; }
            set { this._title = value; }
        }

        /// <summary>
        /// Hides Component.DesignMode. It returns the flag set by the constructors, which is false
        /// only on Windows CE. OnPaint and OnDrawBackground draw nothing while it is false.
        /// </summary>
        public bool DesignMode
        {
            get { return this._designmode; }
        }

        public ColorTableEnum VisualStyle
        {
            get
            {
                return _style;
            }
            set
            {
                _style = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The getter returns this control's own field and never base.BackColor. The setter sends a
        /// full snapshot with only BackColor changed through OnBackgroundChanged, so a handler can
        /// still reject it. The other background, border and gradient setters below follow the same
        /// pattern.
        /// </summary>
        public override Color BackColor
        {
            get { return this._backcolor; }
            set
            {
                XmlControlBackgroundEventArgs e = new XmlControlBackgroundEventArgs();
                BackgroundGet(e);
                e.BackColor = value;
                OnBackgroundChanged(e);
                e = null;
            }
        }

        public Color BackDownColor
        {
            get { return this._backdowncolor; }
            set
            {
                XmlControlBackgroundEventArgs e = new XmlControlBackgroundEventArgs();
                BackgroundGet(e);
                e.BackDownColor = value;
                OnBackgroundChanged(e);
                e = null;
            }
        }

        public Color BackColorDisabled
        {
            get { return this._backcolordisabled; }
            set
            {
                XmlControlBackgroundEventArgs e = new XmlControlBackgroundEventArgs();
                BackgroundGet(e);
                e.BackColorDisabled = value;
                OnBackgroundChanged(e);
                e = null;
            }
        }


        public bool BackgroundTransparent
        {
            get { return this._transparent; }
            set
            {
                XmlControlBackgroundEventArgs e = new XmlControlBackgroundEventArgs();
                BackgroundGet(e);
                e.BackgroundTransparent = value;
                OnBackgroundChanged(e);
                e = null;
            }
        }

        /// <summary>
        /// Shows an controls border.
        /// (Default value : True)
        /// </summary>
        public bool BorderShow
        {
            get { return this._bordershow; }
            set
            {
                XmlControlBorderEventArgs e = new XmlControlBorderEventArgs();
                BorderGet(e);
                e.BorderShow = value;
                OnBorderStyleChanged(e);
                e = null;
            }
        }

        public Color BorderColor
        {
            get
            {
                return this._bordercolor;
            }
            set
            {
                XmlControlBorderEventArgs e = new XmlControlBorderEventArgs();
                BorderGet(e);
                e.BorderStyleColor = value;
                OnBorderStyleChanged(e);
                e = null;
            }
        }

        public Color BorderDownColor
        {
            get
            {
                return this._borderdowncolor;
            }
            set
            {
                XmlControlBorderEventArgs e = new XmlControlBorderEventArgs();
                BorderGet(e);
                e.BorderDownColor = value;
                OnBorderStyleChanged(e);
                e = null;
            }
        }

        /// <summary>
        /// Gets/Set the orientation of the XmlButton.
        /// (Default : Orientation.Horizontal)
        /// </summary>
        public Orientation Orientation
        {
            // Stored and repainted only. DefaultControls always gives the item button Horizontal
            // orientation, whatever this value is.
            get { return this._ButtonOrientation; }
            set
            {
                this._ButtonOrientation = value; Invalidate();
            }
        }

        [DefaultValue(null)]
        public Control Owner
        {
            get { return this._owner; }
            // Subscribes to the new owner's mouse events. Detach, called only from Dispose,
            // unsubscribes from whichever control _owner holds at that moment.
            set
            {
                _owner = value;
                Attach(_owner);
            }
        }

        public ButtonAlignment TextAlign
        {
            get { return this._ButtonAlign; }
            set
            {
                // Handed to each new item button by DefaultControls. OnDrawControl overrides it
                // with User alignment when state icons and SelectControll are both on.
                this._ButtonAlign = value;
                Invalidate();
            }
        }

        public Color GradientColor
        {
            get
            {
                return this._gradcolor;
            }
            set
            {
                XmlControlGradientEventArgs e = new XmlControlGradientEventArgs();
                GradientGet(e);
                e.GradientColor = value;
                OnGradientColorChanged(e);
                e = null;
            }
        }

        public Color GradientDownColor
        {
            get
            {
                return this._graddowncolor;
            }
            set
            {
                XmlControlGradientEventArgs e = new XmlControlGradientEventArgs();
                GradientGet(e);
                e.GradientDownColor = value;
                OnGradientColorChanged(e);
                e = null;
            }
        }

        public Color GradientColorDisabled
        {
            get
            {
                return this._gradcolordisabled;
            }
            set
            {
                XmlControlGradientEventArgs e = new XmlControlGradientEventArgs();
                GradientGet(e);
                e.GradientColorDisabled = value;
                OnGradientColorChanged(e);
                e = null;
            }
        }

        public Orientation GradientDirection
        {
            get
            {
                return this._graddirection;
            }
            set
            {
                XmlControlGradientEventArgs e = new XmlControlGradientEventArgs();
                GradientGet(e);
                e.GradientDirection = value;
                OnGradientColorChanged(e);
                e = null;
            }
        }

        public bool GradientShow
        {
            get
            {
                return this._gradshow;
            }
            set
            {
                XmlControlGradientEventArgs e = new XmlControlGradientEventArgs();
                GradientGet(e);
                e.GradientShow = value;
                OnGradientColorChanged(e);
                e = null;
            }
        }

        /// <summary>
        /// Copied to the item button by DefaultControls. This control disposes both images in
        /// Dispose, so the caller gives up ownership when assigning them.
        /// </summary>
        [DefaultValue(null)]
        public Image ImageUp { get; set; }

        [DefaultValue(null)]
        public Image ImageDown { get; set; }

        #endregion PROPERTY

        #region CONSTRUCTOR

        /// <summary>
        /// Builds a menu with no owner and without loading icon bitmaps. As a result, scroll arrows
        /// are not drawn, and items with sub-items get the "..." marker.
        /// </summary>
        public XmlScrollMenu()
        {
            // InitializeComponent already sets the size to 120x200 through this class's Size
            // setter, while _items is still null. The later Size = _sizeReset therefore finds no
            // change and does nothing, and _clientArea is set directly below.
            InitializeComponent();

            ScrollStep = 20;
            ScrollItemIndex = -1;

            // Marks the menu as drawable everywhere except Windows CE. DesignMode returns this
            // value.
            _designmode = !(Environment.OSVersion.Platform == PlatformID.WinCE);
            _items = new XmlControlMenuItemCollection();

            Font = _fontReset;
            Size = _sizeReset;

            _location = base.Location;
            _clientArea = new Rectangle(_location.X, _location.Y, this.Size.Width, this.Size.Height);
            _owner = null;
            _topLimit = _location.Y;
            _bottomLimit = _location.Y + Size.Height;
            // The scroll animation starts off. Only a mouse release or a scroll command switches
            // it on.
            timeAnimation.Enabled = false;

            Invalidate();
        }

        /// <summary>
        /// Sets the location and limits before Size so that the Size setter lays out items in the
        /// right place. Owner comes last and hooks the owner's mouse events. The finally block
        /// redraws the owner area and restores the cursor even if a step throws.
        /// </summary>
        public XmlScrollMenu(Control owner, Point location, Size size)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                InitializeComponent();

                ScrollStep = 20;
                ScrollItemIndex = -1;

                _designmode = !(Environment.OSVersion.Platform == PlatformID.WinCE);
                // Called only by this constructor, so the icon bitmaps are loaded for menus
                // created with an owner but not by the parameterless constructor.
                LoadResource();

                _items = new XmlControlMenuItemCollection();

                Font = _fontReset;
                _location = location;
                _clientArea = new Rectangle(_location.X, _location.Y, size.Width, size.Height);
                _topLimit = _location.Y;
                _bottomLimit = _location.Y + size.Height;
                base.Location = location;
                Size = size;
                Owner = owner;

                timeAnimation.Enabled = false;
            }
            finally
            {
                ReDraw();
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion CONSTRUCTOR

        #region PRIVATE

        /// <summary>
        /// Fetches bitmaps by key from the shared ImageManager: the scroll arrows always, the
        /// checked and unchecked state icons when ShowStateIcon is set, and the sub-item marker
        /// when SelectControll is off. Both flags are read only when this method runs.
        /// </summary>
        public virtual void LoadResource()
        {
            _bUp = XmlUtils.XmlControl.Utils.ImageManager.Instance.Image("scrollup", "MenuScrollUp.png");
            _bDown = XmlUtils.XmlControl.Utils.ImageManager.Instance.Image("scrolldown", "MenuScrollDown.png");

            if (ShowStateIcon)
            {
                _bAllow = XmlUtils.XmlControl.Utils.ImageManager.Instance.Image("check", "MenuAllow.png", true);
                _bAllowDis = XmlUtils.XmlControl.Utils.ImageManager.Instance.Image("checkDis");
                _bDeny = XmlUtils.XmlControl.Utils.ImageManager.Instance.Image("uncheck", "MenuDeny.png", true);
                _bDenyDis = XmlUtils.XmlControl.Utils.ImageManager.Instance.Image("uncheckDis");
            }

            if (!SelectControll)
            {
                _bGroup = XmlUtils.XmlControl.Utils.ImageManager.Instance.Image("items", "MenuSubItems.png", true);
                _bGroupDis = XmlUtils.XmlControl.Utils.ImageManager.Instance.Image("itemsDis");
            }
        }

        /// <summary>
        /// Takes owner client coordinates, the same space as the mouse event arguments the owner
        /// passes in.
        /// </summary>
        public bool HitTest(int x, int y)
        {
            return this._clientArea.Contains(x, y);
        }

        /// <summary>
        /// Test if an item is located on specified area and returns his index
        /// </summary>
        public int HitItemTest(int x, int y)
        {
            int result = -1;
            foreach (XmlControlMenuItem  item in _items)
            {
                item.Selected = false;
                if(item.Rectangle.Contains(x, y))
                {
                    item.Selected = true;
                    result = item.Index;
                }
            }
            return result;
        }

        /// <summary>
        /// Test if the specified item is located on specified area
        /// </summary>
        public bool HitItemTest(int index, int x, int y)
        {
            if (index < 0 || index > _items.Count)
            {
                return false;
            }
            return _items[index].Rectangle.Contains(x, y);
        }

        /// <summary>
        /// Pixels the list moves per animation frame. Both constructors set it to 20.
        /// </summary>
        [DefaultValue(20)]
        internal int ScrollStep { get; set; }

        #endregion PRIVATE

        #region RENDERING

        /// <summary>
        /// Draws every item that is at least partly inside the vertical limits. Empty menus, and
        /// menus whose button has not been created yet, get only the placeholder background.
        /// </summary>
        internal void OnDrawControl(Graphics gx)
        {
            if (_items.Count < 1 || _button == null)
            {
                OnDrawBackground(gx);
                return;
            }

            #region Animation

            // The timer's Tick only invalidates the owner, so the animation advances here, once
            // per draw. Example: with _start.Y 150 and step 20, MoveY(130) shifts all items up 20
            // px. When the first displayed item would pass the top limit, MoveY(_topLimit) snaps
            // it to that limit and stops the timer.
            if (timeAnimation.Enabled)
            {
                if (_itemDisplayFirst > -1)
                {
                    Rectangle itemR = _items[_itemDisplayFirst].Rectangle;
                    if (itemR.Y - ScrollStep < _topLimit)
                    {
                        MoveY(_topLimit);
                    }
                    else
                    {
                        MoveY(_start.Y - ScrollStep);
                    }
                }
                else
                {
                    MoveY(_start.Y - ScrollStep);
                }
            }

            #endregion Animation

            OnDrawScrollBar(gx);

            foreach (XmlControlMenuItem item in _items)
            {
                Rectangle itemSize = item.Rectangle;
                if (itemSize.Y + itemSize.Height < this._topLimit || itemSize.Y > this._bottomLimit)
                {
                    continue;
                }

                // Starts false. It is set only for items that are fully displayed or that were
                // cropped successfully below.
                bool draw = false;

                _button.SuspendLayout();

                _button.Enabled = item.Enabled;

                _button.Font = new Font(Font.Name, Font.Size, FontStyle.Bold);
                _button.ForeColor = item.ForeColor;
                _button.ForeColorDisabled = item.ForeColorDisabled;
                _button.ForeDownColor = item.ForeDownColor;
                _button.Icon = null;
                // With state icons on, 24 px are reserved on the right and the item gets a checked
                // or unchecked icon, with a disabled variant for disabled items. Without state
                // icons only 5 px are reserved.
                if (ShowStateIcon)
                {
                    _button.OffsetRight = 24;
                    if (item.Enabled)
                    {
                        if (item.Checked)
                        {
                            item.Icon = _bAllow;
                        }
                        else
                        {
                            item.Icon = _bDeny;
                        }
                    }
                    else
                    {
                        if (item.Checked)
                        {
                            item.Icon = _bAllowDis;
                        }
                        else
                        {
                            item.Icon = _bDenyDis;
                        }
                    }
                    _button.Icon = item.Icon;

                    if (SelectControll)
                    {
                        _button.TextAlign = ButtonAlignment.User;
                    }
                }
                else
                {
                    _button.OffsetRight = 5;
                }

                _button.IconDisabled = null;
                _button.IconShift = item.IconShift;
                _button.IconTransparent = true;
                // && binds tighter than ||. An item is focused if it is the pressed item, or if it
                // is the scroll target and is neither pressed nor disabled.
                _button.IsFocused = _itemSelected == item.Index || ScrollItemIndex == item.Index && !item.Pressed && item.Enabled;
                item.Focused = _button.IsFocused;
                // Down when the item is focused and pressed, Over when it is focused only, Normal
                // otherwise.
                _button.State = _button.IsFocused == true ? (item.Pressed ? XmlButtonBase.ButtonState.Down : XmlButtonBase.ButtonState.Over) : XmlButtonBase.ButtonState.Normal;
                _button.Location = item.Rectangle.Location;
                _button.Size = item.Rectangle.Size;
                _button.Text = item.Text;
                _button.TextShift = item.TextShift;

                // Paints the shared button for this item, then takes the button's OffsetBitmap as
                // the item's image. Every later step in this iteration draws onto that bitmap.
                _button.InvokePaint(new PaintEventArgs(gx, itemSize));
                item.OffsetBitmap = _button.OffsetBitmap;

                // Marks items that have sub-items at the right edge of their image. Without the
                // marker icon it draws "..." text, vertically centred. Otherwise it draws the
                // 16x16 icon at x = width - 21 and y = (height - 16) / 2, which is 8 for a 32 px
                // row. The icon's top-left pixel colour is keyed out as transparent.
                if (item.SubItems.Count > 0)
                {
                    using (Graphics g = Graphics.FromImage(item.OffsetBitmap))
                    {
                        if (_bGroup == null)
                        {
                            Font f = new Font("Tahoma", 10.0F, FontStyle.Bold);

                            SizeF strSize = g.MeasureString("...", f);
                            var brush = new SolidBrush(item.ForeColor);
                            if (!item.Enabled)
                            {
                                brush = new SolidBrush(GraphicsManager.Greyscale(item.ForeColor));
                            }
                            g.DrawString("...", f, brush, itemSize.Width - strSize.Width - 5F, (itemSize.Height - strSize.Height) / 2F);
                            brush.Dispose();
                            f.Dispose();
                        }
                        else if (_bGroup != null && _bGroupDis != null)
                        {
                            Bitmap bgroup = _bGroup.Clone() as Bitmap;
                            if (!item.Enabled)
                            {
                                bgroup = _bGroupDis.Clone() as Bitmap;
                            }
                            ImageAttributes imgAttr = new ImageAttributes();
                            imgAttr.SetColorKey(bgroup.GetPixel(0, 0), bgroup.GetPixel(0, 0));
                            Rectangle r = new Rectangle(0, 0, 16, 16);
                            r.X = itemSize.Width - 16 - 5;
                            r.Y = (itemSize.Height - 16) / 2;
                            Rectangle rectImage = r;
                            g.DrawImage(bgroup, rectImage, 0, 0, bgroup.Width, bgroup.Height, GraphicsUnit.Pixel, imgAttr);

                            imgAttr.Dispose();
                            if (bgroup != null)
                            {
                                bgroup.Dispose();
                            }
                        }
                    }
                }

                // Items marked as displayed are drawn whole. Others are cropped to the part that
                // lies inside the top and bottom limits.
                if (item.IsDisplay)
                {
                    draw = true;
                }
                else if (!item.IsDisplay && item.OffsetBitmap != null)
                {
                    Rectangle itemVisible = Rectangle.Empty;
                    ImageAttributes imgAttr = new ImageAttributes();
                    Rectangle panelRectangle = new Rectangle(0, 0, item.OffsetBitmap.Width, item.OffsetBitmap.Height);

                    int deltaY = 0;
                    Bitmap b = null;

                    // Taken when the item's top is at or below the top limit, or when its bottom
                    // reaches less than 3 px past the limit. Only items that cross the bottom
                    // limit with more than 2 px visible are cropped here. Any other item taking
                    // this path is left undrawn.
                    if (itemSize.Y >= this._topLimit || itemSize.Y + itemSize.Height - _topLimit <= 2)
                    {
                        if (itemSize.Y + itemSize.Height > _bottomLimit && _bottomLimit - itemSize.Y > 2)
                        {
                            try
                            {
                                // Keeps the top slice. Example: Y 280, height 32, bottom limit 300
                                // gives a 20 px high bitmap. The full image is drawn into it, so
                                // the lower 12 rows fall outside the bitmap and are cut off.
                                deltaY = _bottomLimit - itemSize.Y;
                                itemVisible = new Rectangle(itemSize.X, itemSize.Y, itemSize.Width, deltaY);
                                b = new Bitmap(itemVisible.Width, itemVisible.Height);
                                using (Graphics g = Graphics.FromImage(b))
                                {
                                    g.DrawImage(item.OffsetBitmap, panelRectangle, 0, 0, itemSize.Width, itemSize.Height, GraphicsUnit.Pixel, imgAttr);
                                    draw = true;
                                }
                            }
                            catch
                            {
                                draw = false;
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            // Keeps the bottom slice of an item crossing the top limit. Example: Y
                            // 10, top limit 16, height 32 gives deltaY -6. The result is a 26 px
                            // high image placed at y 16, copied from source row 6 down.
                            deltaY = itemSize.Y - _topLimit;
                            itemVisible = new Rectangle(itemSize.X, _topLimit, itemSize.Width, itemSize.Height + deltaY);
                            b = new Bitmap(itemVisible.Width, itemVisible.Height);
                            using (Graphics g = Graphics.FromImage(b))
                            {
                                g.DrawImage(item.OffsetBitmap, new Rectangle(0, 0, itemVisible.Width, itemVisible.Height), 0, Math.Abs(deltaY), itemVisible.Width, itemVisible.Height, GraphicsUnit.Pixel, imgAttr);
                                draw = true;
                            }
                        }
                        catch
                        {
                            draw = false;
                        }
                    }

                    // The cropped copy replaces the item's image, and itemSize becomes the visible
                    // rectangle so the image is drawn at the clipped position. If cropping failed,
                    // draw is false and nothing is shown for this item in this frame.
                    if (b != null)
                    {
                        item.OffsetBitmap = b.Clone() as Bitmap;
                        b.Dispose();
                    }
                    imgAttr.Dispose();
                    itemSize = itemVisible;
                }

                if (draw)
                {
                    // With BackgroundTransparent set, the image is blended through Alpha.Draw with
                    // the value 150 instead of being drawn opaque.
                    if (_transparent)
                    {
                        Alpha.Draw(gx, item.OffsetBitmap, 150, itemSize.X, itemSize.Y);
                    }
                    else
                    {
                        gx.DrawImage(item.OffsetBitmap, itemSize.X, itemSize.Y);
                    }
                }
            }
        }

        /// <summary>
        /// Places 10x10 arrows one pixel right of the first item: the up arrow at the top of the
        /// client area and the down arrow at its bottom. Each arrow's top-left pixel colour is
        /// keyed out as transparent.
        /// </summary>
        public void OnDrawScrollBar(Graphics gx)
        {
            if (Items.Count < 1)
            {
                return;
            }

            XmlControlMenuItem i = _items[0];

            ImageAttributes imgAttr = new ImageAttributes();

            int x = i.Rectangle.Right + 1;
            int y = _clientArea.Y;

            Rectangle r = new Rectangle(x, y, 10, 10);

            // The up arrow appears only when the first fully visible item is not item 0, which
            // means items are scrolled out above.
            if (_bUp != null && _itemDisplayFirst > 0)
            {
                imgAttr.SetColorKey(_bUp.GetPixel(0, 0), _bUp.GetPixel(0, 0));
                gx.DrawImage(_bUp, r, 0, 0, _bUp.Width, _bUp.Height, GraphicsUnit.Pixel, imgAttr);
            }

            // The down arrow needs more items than rows, and must not be at the end. Example: with
            // 10 items and 6 rows, a first displayed index of 4 gives 4 + 6 = 10 and hides it. The
            // initial -1 gives 5 and shows it.
            if (_bDown != null && _itemDisplayed < _items.Count && _itemDisplayFirst + _itemDisplayed != _items.Count)
            {
                r.Y = _clientArea.Bottom - 10;
                imgAttr.SetColorKey(_bDown.GetPixel(0, 0), _bDown.GetPixel(0, 0));
                gx.DrawImage(_bDown, r, 0, 0, _bDown.Width, _bDown.Height, GraphicsUnit.Pixel, imgAttr);
            }

            imgAttr.Dispose();
        }

        /// <summary>
        /// Draws, in design mode only, the cleared background, the outer border and one placeholder
        /// row per displayed slot. It recomputes the shared _itemHeight as a side effect and leaves
        /// ButtonSize set to the last row's size.
        /// </summary>
        public void OnDrawBackground(Graphics gx)
        {
            Messages.Msg(this, "OnDrawBackground", true, "");
            if (DesignMode)
            {
                if (!_transparent)
                {
                    gx.Clear(_backcolor);
                }
                if (_bordershow)
                {
                    gx.DrawRectangle(new Pen(_bordercolor), new Rectangle(0, 0, Width - 1, Height - 1));
                }

                int spaceLen = (_itemSpace * (_itemDisplayed - 1)) + 2;
                _itemHeight = (_clientArea.Height - spaceLen) / _itemDisplayed;

                XmlControlColorBlend blend = new XmlControlColorBlend();
                // Two stops at 0.4 make the fill run from the back colour to the gradient colour
                // at 40% of the row, then back to the back colour at the far edge.
                blend.Positions = new float[] { 0.0f, 0.4f, 0.4f, 1.0f };
                blend.Colors = new Color[] { _backcolor, _gradcolor, _gradcolor, _backcolor };

                Rectangle r = Rectangle.Empty;
                for (int i = 0; i < _itemDisplayed; i++)
                {
                    int height = i * (_itemHeight + _itemSpace);

                    r = new Rectangle(_clientArea.X + _leftMargin, _clientArea.Y + height, _clientArea.Width - _leftMargin - _rightMargin, _itemHeight);
                    // Passes 0 to Gradient.FillRectangle for vertical and 1 for horizontal. Any
                    // other direction leaves the row unfilled but still outlined.
                    if (_graddirection == Orientation.Vertical)
                    {
                        Gradient.FillRectangle(gx, r, blend, 0);
                    }
                    else if (_graddirection == Orientation.Horizontal)
                    {
                        Gradient.FillRectangle(gx, r, blend, 1);
                    }

                    gx.DrawRectangle(new Pen(_bordercolor), new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1));
                }

                _buttonsize = r.Size;
            }
        }

        /// <summary>
        /// Copies the menu's styling onto the current item button. It runs only when Items creates
        /// a new button, so colour or border changes made later reach the button only after Items
        /// or Size is assigned again.
        /// </summary>
        private void DefaultControls()
        {
            _button.BackColor = BackColor;
            _button.BackColorDisabled = BackColorDisabled;
            _button.BackDownColor = BackDownColor;
            _button.BackgroundTransparent = false;
            _button.BorderColor = BorderColor;
            _button.BorderDownColor = BorderDownColor;
            _button.BorderShow = BorderShow;
            _button.ClickedSound = false;
            _button.Font = Font;
            _button.GradientColor = GradientColor;
            _button.GradientColorDisabled = GradientColorDisabled;
            _button.GradientDirection = GradientDirection;
            _button.GradientDownColor = GradientDownColor;
            _button.GradientShow = GradientShow;
            _button.Image = ImageUp;
            _button.ImageDown = ImageDown;
            _button.Movable = false;
            _button.Orientation = Orientation.Horizontal;
            _button.TextAlign = TextAlign;
            _button.VisualStyle = VisualStyle;
        }

        #endregion RENDERING

        #region PAINT

        /// <summary>
        /// The control's own window shows only the placeholder background, and only in design mode.
        /// Real items are drawn through RePaint. base.OnPaint raises Control.Paint, not this
        /// class's Paint event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.IsDisposed)
                return;

            Messages.Msg(this, "OnPaint", true, "");
            if (DesignMode)
            {
                OnDrawBackground(e.Graphics);
                base.OnPaint(e);
            }
        }

        /// <summary>
        /// Left empty so the base control does not erase the background. OnDrawBackground clears
        /// with _backcolor itself when it draws.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        #endregion PAINT

        #region MOVE

        /// <summary>
        /// Shifts every item by the distance from _start.Y to y and needs at least two items. Moves
        /// under the sensitivity threshold only redraw and leave _start unchanged, so small moves
        /// add up. Example: with sensitivity 5 and _start.Y 100, a move to 103 does nothing, and a
        /// move to 106 shifts the list by 6.
        /// </summary>
        private void MoveY(int y)
        {
            int count = _items.Count;
            if (count < 2)
            {
                return;
            }

            int delta = y - _start.Y;

            if (Math.Abs(delta) < _sensitivity)
            {
                ReDraw();
                return;
            }

            // A target exactly at the top limit is the animation's snap. It replaces the delta so
            // that the first displayed item lands on the limit, for example delta -14 when that
            // item sits at 30 and the limit is 16, and stops the timer.
            if (y == this._topLimit && _itemDisplayFirst > -1)
            {
                timeAnimation.Enabled = false;
                delta = this._topLimit - _items[_itemDisplayFirst].Rectangle.Y;
            }
            else
            {
                Rectangle last = _items[count - 1].Rectangle;
                // Clamps upward moves so the last item cannot rise above the top limit. When that
                // happens, the move places the last item on the limit and stops the animation.
                if (last.Y + delta < _topLimit)
                {
                    timeAnimation.Enabled = false;
                    delta = this._topLimit - _items[count - 1].Rectangle.Y;
                    _items[count - 1].Selected = false; // deselect the last
                }
            }

            // Any applied move drops the pressed item, so a drag past the threshold cancels the
            // click that owner_MouseUp would otherwise raise.
            if (_itemSelected > -1)
            {
                _items[_itemSelected].Selected = false; // deselect the current
                this._itemSelected = -1;
            }

            _itemDisplayFirst = -1;
            // Recomputes visibility: an item counts as displayed only if it would lie entirely
            // inside the client area after the move. The first such item becomes
            // _itemDisplayFirst.
            foreach (XmlControlMenuItem item in _items)
            {
                Rectangle rect = item.Rectangle;
                if (rect.Y + delta < _clientArea.Y || rect.Y + rect.Height + delta > _clientArea.Y + _clientArea.Height)
                {
                    item.IsDisplay = false;
                }
                else
                {
                    item.IsDisplay = true;
                    if (_itemDisplayFirst == -1)
                    {
                        _itemDisplayFirst = item.Index;
                    }
                }
                item.Rectangle = new Rectangle(rect.X, rect.Y + delta, rect.Width, rect.Height);
            }
            // Stores the requested y even when the delta was clamped, so the next move is measured
            // from the pointer position and not from where the items ended up.
            _start.Y = y;
        }

        #endregion MOVE

        #region MOUSE

        private void Attach(Control owner)
        {
            if (owner == null)
            {
                return;
            }

            // Owner mouse coordinates are in the same space as _clientArea, so the handlers can
            // hit-test them directly.
            owner.MouseDown += new MouseEventHandler(owner_MouseDown);
            owner.MouseMove += new MouseEventHandler(owner_MouseMove);
            owner.MouseUp += new MouseEventHandler(owner_MouseUp);
        }

        private void Detach()
        {
            if (_owner == null)
            {
                return;
            }

            // Removing a new delegate instance works because delegates compare equal by target and
            // method.
            _owner.MouseDown -= new MouseEventHandler(owner_MouseDown);
            _owner.MouseMove -= new MouseEventHandler(owner_MouseMove);
            _owner.MouseUp -= new MouseEventHandler(owner_MouseUp);
        }

        /// <summary>
        /// While a press is active, a release first decides whether to start the snap-back
        /// animation. It then raises ClickItem if the pointer stayed on the pressed item without
        /// dragging. _pushed is cleared after that, once the visibility and lock checks have
        /// passed.
        /// </summary>
        private void owner_MouseUp(object sender, MouseEventArgs e)
        {
            if(!Visible)
                return;

            if (IsLocked)
                return;

            if (_pushed)
            {
                ReDraw();
                if (_itemDisplayFirst > -1)
                {
                    Rectangle first = _items[_itemDisplayFirst].Rectangle;
                    // If the first fully visible item rests more than 3 px below the top limit,
                    // the timer starts and pulls the list back up.
                    if (first.Y > _topLimit + 3)
                    {
                        timeAnimation.Enabled = true;
                    }
                }
                else if (_itemDisplayFirst == -1)
                {
                    // With no fully visible item, the timer also starts when the first item still
                    // extends past the bottom limit.
                    Rectangle last = _items[0].Rectangle;
                    if (last.Y + _items[0].Rectangle.Height > _bottomLimit)
                    {
                        timeAnimation.Enabled = true;
                    }
                }

                if (_hit && _itemSelected > -1)
                {
                    if (this.clickitem != null)
                    {
                        XmlControlMenuItemEventArgs ee = new XmlControlMenuItemEventArgs();
                        ee.MenuItem = _items[_itemSelected];
                        clickitem(this, ee);
                    }
                    _hit = false;
                }
            }
            _pushed = false;
        }

        private void owner_MouseMove(object sender, MouseEventArgs e)
        {
            if (!Visible)
                return;

            if (IsLocked)
                return;

            int x = e.X;
            int y = e.Y;

            // Moves follow the pointer only during a press. Once the pointer leaves the pressed
            // item, or MoveY has cleared the selection, the pending click is cancelled.
            if (_pushed || _hit)
            {
                _itemMoved = _itemSelected;
                MoveY(y);

                if (!HitItemTest(_itemSelected, x, y))
                {
                    _hit = false;
                    _itemSelected = -1;
                    this.ReDraw();
                }
            }
        }

        /// <summary>
        /// Presses outside the menu clear _hit and nothing else. A press inside stops any running
        /// animation, records the start point for MoveY, selects the item under the pointer and
        /// plays a click sound if there is one.
        /// </summary>
        private void owner_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Visible)
                return;

            if (IsLocked)
                return;

            if (_pushed)
            {
                return;
            }
            _hit = false;

            int x = e.X;
            int y = e.Y;

            if (HitTest(x, y))
            {
                timeAnimation.Enabled = false;
                _hit = true;
                _pushed = true;
                _start = new Point(e.X, e.Y);
                _itemSelected = HitItemTest(x, y);
                if (_itemSelected > -1)
                {
                    SoundManager.Click();
                }
                ReDraw();
                // Stores the press position relative to the menu's top-left corner.
                _mousePosX = _start.X - _clientArea.X;
                _mousePosY = _start.Y - _clientArea.Y;
            }
        }

        /// <summary>
        /// Invalidates just the menu's rectangle on the owner. Without an owner it does nothing, so
        /// the list is never redrawn through this path.
        /// </summary>
        internal void ReDraw()
        {
            if (_owner != null)
            {
                _owner.Invalidate(_clientArea);
            }
        }

        #endregion MOUSE

        #region TIMER

        /// <summary>
        /// Fires every 50 ms, as set in InitializeComponent. It only requests a redraw, and the
        /// next OnDrawControl applies the next ScrollStep.
        /// </summary>
        private void timeAnimation_Tick(object sender, EventArgs e)
        {
            ReDraw();
        }

        #endregion TIMER

        #region SCROLL

        /// <summary>
        /// Chooses the reference item for the scroll commands. When true, it is the first item
        /// whose IsFocused is set. When false, it is the first item marked as displayed.
        /// </summary>
        [DefaultValue(false)]
        public bool IsFocusedScroll { get; set; }

        /// <summary>
        /// The item highlighted by the scroll commands. OnDrawControl gives it focus styling, and
        /// ScrollItem resets it to -1 at the start of every call.
        /// </summary>
        [DefaultValue(-1)]
        private int ScrollItemIndex { get; set; }

        /// <summary>
        /// Returns the collection position, not the item's Index, of the first item with IsFocused
        /// set. Returns -1 when there is none or Items is null.
        /// </summary>
        private int GetFirstFocusedItem()
        {
            if (Items == null) { return -1; }

            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].IsFocused)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Returns the position of the first item marked as displayed, or -1 when none is.
        /// </summary>
        private int GetFirstItem()
        {
            if (Items == null) { return -1; }
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].IsDisplay)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Highlights the item at index and scrolls it toward view. With IsFocusedScroll and no
        /// focused item, index 0 falls back to item 0 as the reference. If the reference is the
        /// target, or the target is already displayed in focused mode, only the highlight changes.
        /// Otherwise the list jumps by a multiple of the reference item's height, and the timer
        /// then keeps moving it up until MoveY snaps or clamps it.
        /// </summary>
        private void ScrollItem(int index)
        {
            ScrollItemIndex = -1;
            ReDraw();

            int f = -1;
            if (this.IsFocusedScroll)
            {
                f = GetFirstFocusedItem();
                if (f == -1 && index == 0)
                {
                    f = 0;
                }
            }
            else
            {
                f = GetFirstItem();
            }

            if (Items == null || f < 0) { return; }

            if (f == index)
            {
                ScrollItemIndex = index;
                ReDraw();
                return;
            }

            ScrollItemIndex = index;
            ReDraw();

            int distance = f - index;
            if (this.IsFocusedScroll && Items[index].IsDisplay)
            {
                return;
            }

            // An empty start point means no press or move has happened yet, so the reference
            // item's location is used as the base for the jump.
            if (_start.IsEmpty)
            {
                _start = Items[f].Rectangle.Location;
            }

            timeAnimation.Enabled = true;

            int y = 0;
            // Example: with row height 32, reference 5 and target 2 give (0.75 + 3) * 32 = 120 px
            // down. Reference 2 and target 5 give -(int)((-0.75 + 3) * 32) = -72 px, that is 72 px
            // up.
            if (index < f)
            {
                y = (int)((0.75 + Math.Abs(distance)) * Items[f].Rectangle.Height);
            }
            else
            {
                y = -1 * (int)((-0.75 + Math.Abs(distance)) * Items[f].Rectangle.Height);
            }
            MoveY(_start.Y + y);
        }

        /// <summary>
        /// Same as FirstPage: it targets item 0.
        /// </summary>
        public void ScrollBegin()
        {
            this.ScrollItem(0);
        }

        /// <summary>
        /// Targets the item just before the reference item, staying at 0 when the reference is
        /// already the first item.
        /// </summary>
        public void ScrollDown()
        {
            int f = -1;
            if (this.IsFocusedScroll)
            {
                f = GetFirstFocusedItem();
            }
            else
            {
                f = GetFirstItem();
            }

            if (Items == null || f < 0) { return; }

            if (f > 0)
            {
                this.ScrollItem(f - 1);
            }
            else
            {
                this.ScrollItem(0);
            }
        }

        /// <summary>
        /// Targets the item just after the reference item, staying at the last item when the
        /// reference is already the last.
        /// </summary>
        public void ScrollUp()
        {
            int f = -1;
            if (this.IsFocusedScroll)
            {
                f = GetFirstFocusedItem();
            }
            else
            {
                f = GetFirstItem();
            }

            if (Items == null || f < 0) { return; }

            if (f + 1 < Items.Count)
            {
                this.ScrollItem(f + 1);
            }
            else
            {
                this.ScrollItem(Items.Count - 1);
            }
        }

        /// <summary>
        /// With an empty collection the target is -1, and ScrollItem then finds no reference item
        /// and returns without scrolling.
        /// </summary>
        public void ScrollEnd()
        {
            if (Items == null) { return;}

            this.ScrollItem(Items.Count - 1);
        }
        public void FirstPage()
        {
            this.ScrollItem(0);
        }

        /// <summary>
        /// Moves the target one page on. Example: reference 3 with 6 rows targets 9, and the target
        /// is clamped to the last item near the end.
        /// </summary>
        public void NextPage()
        {
            int f = -1;
            if (this.IsFocusedScroll)
            {
                f = GetFirstFocusedItem();
            }
            else
            {
                f = GetFirstItem();
            }

            if (Items == null || f < 0) { return; }

            if (f + this.ItemDisplayed < Items.Count)
            {
                this.ScrollItem(f + this.ItemDisplayed);
            }
            else
            {
                this.ScrollItem(Items.Count - 1);
            }
        }

        /// <summary>
        /// Moves the target one page back, clamped to item 0.
        /// </summary>
        public void PreviousPage()
        {
            int f = -1;
            if (this.IsFocusedScroll)
            {
                f = GetFirstFocusedItem();
            }
            else
            {
                f = GetFirstItem();
            }

            if (Items == null || f < 0) { return; }

            if (f - this.ItemDisplayed >= 0)
            {
                this.ScrollItem(f - this.ItemDisplayed);
            }
            else
            {
                this.ScrollItem(0);
            }
        }

        public void LastPage()
        {
            if (Items == null) { return; }

            this.ScrollItem(Items.Count - 1);
        }

        #endregion  SCROLL
        #region MISC

        /// <summary>
        /// Set by RePaint and never cleared by this class. Once it is set, InvokePaint and
        /// InvokePaintBackground do nothing.
        /// </summary>
        [DefaultValue(false)]
        public bool Graphical { get; set; }

        /// <summary>
        /// Draws the items into a Graphics built on gx's device context, then raises this class's
        /// Paint with the menu rectangle. gx itself cannot be used while its HDC is out, so all
        /// drawing goes through the second Graphics. The finally block releases the HDC even if
        /// drawing throws.
        /// </summary>
        public void RePaint(Graphics gx)
        {
            Graphical = true;

            IntPtr hdc = gx.GetHdc();
            try
            {
            using (Graphics gxbuffer = _gxbuffer = Graphics.FromHdc(hdc)) 
            {
                OnDrawControl(gxbuffer);
                if (paint != null)
                {
                    PaintEventArgs e = new PaintEventArgs(gxbuffer, this._clientArea);
                    paint(this, e);
                }
            }
            }
            finally
            {
                gx.ReleaseHdc(hdc);
            }
        }

        /// <summary>
        /// Lets container code paint the menu through its own window painting, until RePaint has
        /// marked the menu as drawn graphically.
        /// </summary>
        public void InvokePaint(PaintEventArgs e)
        {
            if (Graphical)
            {
                return;
            }

            this.OnPaint(e);
        }

        public void InvokePaintBackground(PaintEventArgs e)
        {
            if (Graphical)
            {
                return;
            }
            this.OnPaintBackground(e);
        }

        /// <summary>
        /// Stops and disposes the timer, unhooks the owner's mouse events and disposes the item
        /// button, the last RePaint Graphics and both button images. Icon bitmaps obtained from
        /// ImageManager are not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timeAnimation.Enabled = false;
                this.timeAnimation.Dispose();
                Detach();

                if (_button != null)
                    _button.Dispose();

                if (_gxbuffer != null)
                {
                    this._gxbuffer.Dispose();
                }

                if (ImageUp != null)
                {
                    ImageUp.Dispose();
                }
                if (ImageDown != null)
                {
                    ImageDown.Dispose();
                }
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion MISC

        #region COMPONENT

        /// <summary>
        /// The Size and BackColor assignments go through this class's own setters. The BackColor
        /// assignment therefore already raises BackgroundChanged during construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.timeAnimation = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // timeAnimation
            // 
            this.timeAnimation.Interval = 50;
            this.timeAnimation.Tick += new System.EventHandler(this.timeAnimation_Tick);
            // 
            // XmlScrollMenu
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ForeColor = System.Drawing.Color.Black;
            this.Size = new System.Drawing.Size(120, 200);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Loaded by LoadResource. They stay null for menus built with the parameterless
        /// constructor.
        /// </summary>
        private Bitmap _bAllow = null;
        private Bitmap _bAllowDis = null;
        private Bitmap _bDeny = null;
        private Bitmap _bDenyDis = null;
        private Bitmap _bGroup = null;
        private Bitmap _bGroupDis = null;
        private Bitmap _bDown = null;
        private Bitmap _bUp = null;

        /// <summary>
        /// When true, LoadResource skips the sub-item marker icon, and items with state icons get
        /// User text alignment.
        /// </summary>
        internal bool SelectControll = false;
        /// <summary>
        /// Controls whether items show checked or unchecked icons and reserve 24 px on the right
        /// for them. LoadResource reads it when deciding which icons to load.
        /// </summary>
        internal bool ShowStateIcon = true;

        System.ComponentModel.IContainer components;
        System.Windows.Forms.Timer timeAnimation;

        /// <summary>
        /// The explicit interface members below forward to the inherited Control members of the
        /// same names.
        /// </summary>
        Control IXmlPaintControl.Parent
        {
            get
            {
                return this.Parent;
            }
        }

        Rectangle IXmlPaintControl.ClientRectangle
        {
            get
            {
                return this.ClientRectangle;
            }
        }

        bool IXmlDesignControl.IsDisposed
        {
            get
            {
                return this.IsDisposed;
            }
        }

        IntPtr IXmlDesignControl.Handle
        {
            get
            {
                return this.Handle;
            }
        }
        #endregion COMPONENT
    }
}
