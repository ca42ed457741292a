/*
 * Shows a full-screen on-screen keyboard that collects one text value and, after each change,
 * enables only the keys that can still lead to an allowed entry. LoadControls builds the keyboard,
 * exit button and echo field, then takes length limits, a default, key layouts and the candidates
 * (a fixed dictionary or a DataTable) from the manager's input reader. Each InputChanged copies
 * the text into _input, runs the date or time digit filter when that type is set, and calls
 * UpdateKeyboard, which picks list matching, table matching, the filter's next characters, or
 * plain min/max length rules. When only a few candidates remain, MinimumFilter opens a selection
 * form instead, and _selecting holds off painting, Enter and normal refreshing while that form is
 * open. Enter stores the value, has the manager write it and closes, while ReadValue and
 * WriteValue move it to and from a child XML element's attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using XmlUtils.XmlControl.Utils;

using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Drawing;
using XmlUtils.XmlControl.Interfaces;

namespace XmlUtils.XmlControl
{
    /// <summary>
    /// Derives from XmlFormBase and overrides its load, draw and XML read/write steps, so the base
    /// class decides when each runs.
    /// </summary>
    public class XmlControlInputText : XmlFormBase
    {
        /// <summary>
        /// Supplies styles, visual parameters, the input reader, and Read, Write and ReadControl;
        /// it is null only after the protected constructor, in which case LoadControls returns -1
        /// and the resize handler does nothing.
        /// </summary>
        XmlControlsManager _manager;
        /// <summary>
        /// Only DATE and TIME change behaviour: kbc_InputChanged runs the matching digit filter
        /// before UpdateKeyboard.
        /// </summary>
        XmlControlInputTypeEnum _type;
        /// <summary>
        /// Source of every input attribute, list, table and If parameter; Dispose sets it to null.
        /// </summary>
        XmlControlInputTextReader _reader;
        /// <summary>
        /// Filled in LoadControls and put into the keyboard only when the keyboard is still empty
        /// after the manager's read.
        /// </summary>
        String _default = String.Empty;
        /// <summary>
        /// Mirrors the keyboard text after each change; the exit button clears it, so an empty
        /// value tells the caller the entry was cancelled.
        /// </summary>
        String _input = "";
        /// <summary>
        /// A value of -1 means no limit; the code tests it with &gt; -1 or &gt;= 0, so -1 always
        /// passes the "_minlength &lt;= length" checks.
        /// </summary>
        int _minlength = -1;
        int _maxlength = -1;
        /// <summary>
        /// Controls upper-casing in list matching, the case mode of the table comparison,
        /// next-character folding and the char comparer.
        /// </summary>
        Boolean _caseinsens = true;
        /// <summary>
        /// While true, keyboard refreshes after a text change are skipped; set when an automatic
        /// close is pending and cleared by MinimumFilter and by both digit filters.
        /// </summary>
        Boolean _jump = false;
        /// <summary>
        /// True only while MinimumFilter's selection form is open or being handled; painting, Enter
        /// and normal refreshing check it.
        /// </summary>
        Boolean _selecting = false;
        /// <summary>
        /// Set by the date or time filter once the value is complete; RefreshByNextChars copies it
        /// into the Enter key's state.
        /// </summary>
        Boolean _nextEnter = false;
        /// <summary>
        /// Digits allowed at the next position, rebuilt by the date and time filters;
        /// UpdateKeyboard uses it only when no list or table applies.
        /// </summary>
        List<Char> _nextchars = new List<Char>();

        /// <summary>
        /// These three are created in LoadControls, so code that touches them before loading must
        /// be guarded, as the resize handler is.
        /// </summary>
        XmlSlideButton bExit;
        XmlKeyboardControl kbc;
        /// <summary>
        /// Display-only echo of the typed text, drawn in the pressed state beside the exit button;
        /// it gets no click handler.
        /// </summary>
        XmlSlideButton bText;

        /// <summary>
        /// XmlControlInputText constructor
        /// </summary>
        protected XmlControlInputText()
        {

            // Parameterless path with no manager; a form built this way fails in LoadControls with
            // the not-manager message.
            InitializeComponent();

            _manager = null;
            _reader = null;

        }


        /// <summary>
        /// XmlControlInputText constructor
        /// </summary>
        public XmlControlInputText(XmlControlsManager manager)
        {

            // The reader is taken once here, so a null manager throws at this point rather than
            // later.
            InitializeComponent();
            this._manager = manager;
            this._reader = manager.InputReader;

        }

        /// <summary>
        /// Automatikus visszatérés
        /// </summary>
        public Boolean AutoClose { get; set; }

        /// <summary>
        /// Bevitt érték
        /// </summary>
        public string InputText { get { return _input; } }

        /// <summary>
        /// Bevitel típusa
        /// </summary>
        public XmlControlInputTypeEnum InputType { get { return _type; } set { _type = value; } }

        #region OnPaint

        /// <summary>
        /// Draws everything when not in design mode, but draws nothing while the selection form is
        /// active, so the keyboard underneath is not repainted during the choice.
        /// </summary>
        void Painted(Graphics gx)
        {
            try
            {

                if (_selecting)
                {
                    return;
                }

                OnDrawBackground(gx);
                OnDrawTop(gx);

                XmlUtils.XmlControl.Drawing.Buttons.Draw(gx,
                   bExit, BackgroundTransparent);

                // The keyboard and echo field are drawn only after a key layout has been chosen,
                // either by the reader's FirstView or by the keyboard itself.
                if (kbc.CurrentKeyboardDataView != null)
                {
                    kbc.RePaint(gx);

                    bText.IsFocused = false;
                    // The echo text is rebuilt on every paint from _input, measured against the
                    // field width less 6 pixels, so it always matches the latest input.
                    bText.Text = StringManager.ParseText(_input, gx, bText.Font, bText.Bounds.Width - 6);
                    // Forced to Down on every paint because PressedButton alone does not keep the
                    // state between draws.
                    bText.State = XmlButtonBase.ButtonState.Down;

                    XmlUtils.XmlControl.Drawing.Buttons.Draw(gx,
                       bText, bText.BackgroundTransparent);

                }

            }
            catch (System.Exception ex)
            {
                // Painting errors are logged and swallowed so one bad frame cannot stop the form.
                Msg(ex, false, "Painted");
            }

        }

        internal void OnDrawTop(Graphics gx)
        {
            Msg("OnDrawTop", true, "");

            // The title bar spans the whole form bounds and uses the form's font and fore colour.
            Header.Draw(gx, Bounds, Title, Font, ForeColor);

        }

        #endregion

        #region Events

        /// <summary>
        /// Chooses which of the two exit button labels LoadControls uses; only the class itself can
        /// set it.
        /// </summary>
        internal Boolean First { get; private set; }

        /// <summary>
        /// Only bExit is wired to this handler; clearing _input before Close marks the entry as
        /// cancelled for anyone reading InputText.
        /// </summary>
        void Button_Click(object sender, EventArgs e)
        {

            if (sender.Equals(bExit))
            {
                _input = "";
                Close();
            }

        }

        /// <summary>
        /// Enter ends the entry: the keyboard's text becomes the result, the manager may store it,
        /// and the form closes. Presses are ignored while a selection is in progress.
        /// </summary>
        void kbc_KeyboardEnter(object sender, XmlKeyboardButtonEventArgs e)
        {

            if (_selecting) { return; }

            Msg("KeyboardEnter", true, e.Data != null ? e.Data.View : "?");

            if (e != null && e.Data != null)
            {
                // Continue is set to false before the form closes.
                e.Continue = false;
                _input = e.Text;

                // An empty Enter closes without writing; with content, the manager's Write is
                // expected to call back into WriteValue for this control.
                if (XmlTreatment && _manager != null && _input.Length > 0)
                {
                    _manager.Write(this);
                }

                Close();
            }

        }

        /// <summary>
        /// Lays the controls out again for the new size. Example: at 240x320 the exit button goes
        /// to (155, 282), the keyboard becomes 230x268, and the echo field becomes 148x32 at y 282.
        /// </summary>
        void XmlControlInputText_Resize(object sender, XmlControlResizeEventArgs e)
        {

            // The controls exist only after a successful load, so resizes during design, closing,
            // disposal or before loading are ignored.
            if (this.DesignMode ||
              this.IsClosing ||
              this.IsDisposed ||
              !this.IsLoaded) { return; }

            if (_manager == null) { return; }

            bExit.Location = new Point(e.Size.Width - 85, e.Size.Height - 38);
            kbc.Size = new Size(e.Size.Width - 10, e.Size.Height - 52);
            bText.Location = new Point(kbc.Location.X, e.Size.Height - 38);
            bText.Size = new Size(e.Size.Width - 92, 32);

        }

        #endregion

        #region Control Base

        /// <summary>
        /// Passes a base failure (-1) through unchanged and otherwise returns 1; this form loads no
        /// extra resources.
        /// </summary>
        public override int LoadResources()
        {

            int res = base.LoadResources();
            if (res == -1) { return res; }

            return 1;
        }

        /// <summary>
        /// Returns 1 when the form should stay open. It returns -1 on any failure, and also when a
        /// read-only field closes itself automatically, in which case State is OK.
        /// </summary>
        public override int LoadControls()
        {
            int res = base.LoadControls();
            if (res == -1) { return res; }

            if (_manager == null)
            {
                Msg(ErrorTypeEnum.MSG_ERR_NOT_MANAGER, false, "Billentyű");
                return -1;
            }

            XmlControlDefault dcs;

            try
            {
                #region Base elements

                // The wait cursor is reset only by MinimumFilter in the code shown.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                dcs = _manager.DefaultStyle("XmlControls");

                #region Params

                BackgroundTransparent = _manager.VisualParam.Transparent;

                Font = dcs.Font;

                VisualStyle = _manager.VisualParam.VisualStyle;


                #endregion

                #region Keyboard

                // The keyboard uses its own style entry, so its font can differ from the form's.
                dcs = _manager.DefaultStyle("XmlKeyboardText");

                // Start size leaves 23 pixels for the title and 75 at the bottom; the resize
                // handler later recomputes it with 52 bottom pixels.
                kbc = new XmlKeyboardControl(this, new Point(5, 23), new Size(Width - 10, Height - 75));

                kbc.BackgroundTransparent = BackgroundTransparent;
                kbc.Debug = Debug;
                kbc.Font = dcs.Font;
                // The keyboard gets half the configured pixel sensitivity.
                kbc.PixelSensitivity = _manager.VisualParam.PixelSensitivity / 2;
                kbc.VisualStyle = VisualStyle;

                #endregion

                #region get Reader

                // Reset so no value from a previous use survives if the reader is missing.
                _input = "";

                if(_reader !=null)
                {

                    #region Input Attrubutes
                    InputType = _reader.InputType;

                    MinLength = _reader.MinLength;
                    MaxLength = _reader.MaxLength;

                    MinFilterItem = _manager.VisualParam.SelectButtonCount;

                    // Table mode needs both the manager's DataManager flag and the reader's flag;
                    // otherwise the fixed Items dictionary is used.
                    XmlDataConnect = _manager.DataManager && _reader.XmlDataConnect;

	                // Two keywords become the current date as eight digits (yyyyMMdd) or the
	                // current time as four digits (HHmm), the exact lengths at which the date and
	                // time filters enable Enter.
	                if (_reader.Default == "Today()")
	                {
		                _default = DateTime.Today.ToString("yyyyMMdd");
	                }
	                else if (_reader.Default == "Now()")
	                {
		                _default = DateTime.Now.ToString("HHmm");
	                }
	                else
	                {
		                _default = _reader.Default;
	                }

	                kbc.ReadOnly = _reader.ReadOnly;

                    kbc.KeyboardDataViews = _reader.KeyboardDataViews;

                    kbc.KeyboardVisible = _reader.Visibled;

                    // A FirstView of -1 leaves the keyboard's view unset; any other value indexes
                    // KeyboardDataViews directly.
                    if (_reader.FirstView > -1)
                    {
                        kbc.CurrentKeyboardDataView = kbc.KeyboardDataViews[_reader.FirstView];
                    }

                    kbc.MeasureText = _reader.MeasureText;
                    kbc.Name = _reader.Name;

                    #endregion

                    // Fills the reader's If values from other controls' DBValue attributes before
                    // any data items are loaded.
                    if (!ReadParam())
                    {
                        Msg(ErrorTypeEnum.MSG_ERR_READPARAMETER, false, "Billentyű");
                        return -1;
                    }

                    #region DB vagy lista

                    // In table mode List starts empty and is later refilled from table matches;
                    // WriteValue looks the DBValue code up in it.
                    if (XmlDataConnect)
                    {
                        _reader.LoadDataItems();

                        List = new Dictionary<string, Int32>();
                        DBList = _reader.DataItems;
                    }
                    else
                    {
                        List = _reader.Items;
                    }

                    #endregion

                }

                #endregion

                dcs = _manager.DefaultStyle("XmlButton");

                // The exit button sits at the bottom-right corner, 85 pixels in from the right
                // edge and 38 up from the bottom, at the same offsets the resize handler uses.
                bExit = new XmlSlideButton(this, new Point(Width - 85, Height - 38), new Size(80, 32), false);
                bExit.Font = dcs.Font;

                // The label depends on First; both strings are shown to the user as they stand.
                if (!First)
                {
                    bExit.Text = "Vissza";
                }
                else
                {
                    bExit.Text = "Kilépés";
                }

                bExit.VisualStyle = VisualStyle;
                bExit.Click += new EventHandler(Button_Click);

                // The echo field fills the bottom row from the left edge up to the exit button.
                bText = new XmlSlideButton(this,
                    new Point(5, Height - 38),
                    new Size(Width - 92, 32), false);

                // Uses the exit button's font family at a fixed 8 points.
                bText.Font = new Font(bExit.Font.Name, 8, FontStyle.Regular);
                bText.IsFocused = false;
                bText.PressedButton = true;
                bText.OffsetRight = 3;
                bText.Text = "";
                bText.TextAlign = ButtonAlignment.Left;
                bText.VisualStyle = VisualStyle;

                #endregion

                // Handlers are attached only after every control exists, because the handlers use
                // bText, kbc and List.
                kbc.KeyboardEnter += new XmlKeyboardButtonEventHandler(kbc_KeyboardEnter);
                kbc.InputChanged += new XmlControlTextEventHandler(kbc_InputChanged);

                // Only when XmlTreatment is set is the manager asked to read a stored value for
                // this control by its name.
                if (XmlTreatment)
                {
                    _manager.Read(this, this.Name);
                }

                // The default is used only when nothing was read, so a stored value wins over the
                // default.
                if (kbc.InputText.Length <= 0 && _default.Length > 0) { kbc.InputText = _default; }
                // If the text is still empty, no change has refreshed the keys yet, so the first
                // key states are worked out here.
                if (kbc.InputText.Length == 0) { UpdateKeyboard(); }
                // A read-only field with AutoClose needs no typing: it reports OK, sets _jump so
                // no refresh runs, and returns -1 to stop normal showing.
                if (AutoClose && kbc.ReadOnly)
                {
             
                    State = XmlControlStateEnum.OK;
                    _jump = true;
                    return -1;

                }

                kbc.Focus();

                return 1;
            }
            catch (System.Exception ex)
            {
                Msg(ex, false, "LoadControls");
                return -1;
            }
        }

        #endregion

        /// <summary>
        /// The designer gets the base drawing; at run time all drawing goes through Painted.
        /// </summary>
        public override void OnDrawControl(Graphics gx)
        {

            if (this.DesignMode)
            {
                base.OnDrawControl(gx);
                return;
            }

            Painted(gx);
        }

        /// <summary>
        /// Érték olvasása XML-ből
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public override Boolean ReadValue(XmlNode node)
        {

            try
            {

                XmlAttribute a = node.Attributes["Value"];
                if (a != null)
                {

                    kbc.InputText = a.Value;

                }

                return true;
            }
            catch (System.Exception ex)
            {

                Msg(ex, false, String.Format("ReadXml({0})", Name));
                return false;
            }

        }

        /// <summary>
        /// Paraméter olvasása a Dokumentum gyűjteményből,
        /// ha be van állítva HashIf
        /// </summary>
        /// <returns>olvasás eredménye</returns>
        /// <remarks>
        /// A gyűjteményben lévő IfControl objektumok alapján
        /// beolvassa a gyűjteményben lévő kontrollok DBValue 
        /// Attributumából a paraméter értéket
        /// </remarks>
        public virtual Boolean ReadParam()
        {
            if (_reader != null)
            {
                if (!_reader.HashIf) { return true; }

                // For each If entry, the named control's node is fetched through the manager; only
                // a DBValue attribute on it replaces the entry's Value.
                for (int i = 0; i < _reader.If.Count; i++)
                {
                    XmlNode n = null;
                    if (_manager.ReadControl(_reader.If[i].Control, ref n))
                    {
                        XmlAttribute a = null;
                        a = n.Attributes["DBValue"];

                        if (a != null)
                        {
                            _reader.If[i].Value = a.Value;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Érték kiírása XML-be
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        public override Boolean WriteValue(XmlDocument doc, XmlNode node, String xpath)
        {
            XmlNode child = null;
            XmlNode newChild = null;
            try
            {

                // The search looks for node's direct child of this name, which the following
                // lines use.
                child = node[Name];
                // The element is created only when missing; later writes reuse it.
                if (child == null)
                {
                    newChild = doc.CreateNode(XmlNodeType.Element, Name, doc.NamespaceURI);
                    node.AppendChild(newChild);
                }

                // Old attributes are removed first so repeated writes replace them instead of
                // adding more.
                if (node[Name].Attributes != null)
                {
                    node[Name].Attributes.RemoveAll();
                }

                XmlAttribute a = doc.CreateAttribute("", "Value", doc.NamespaceURI);
                a.Value = _input;

                if (a != null)
                {
                    node[Name].Attributes.Append(a);
                }

                if (XmlDataConnect)
                {
                    a = doc.CreateAttribute("", "DBValue", doc.NamespaceURI);

                    // In table mode the code comes from List as rebuilt during typing or
                    // selection; a value not found there is written as -1.
                    if (List.ContainsKey(_input))
                    {
                        a.Value = List[_input].ToString();
                    }
                    else
                    {
                        a.Value = "-1";
                    }

                    if (a != null)
                    {
                        node[Name].Attributes.Append(a);
                    }
                }

                // Param attributes go on the same child element, so this must run after the
                // element exists.
                if (!WriteParam(doc, node))
                {
                    return false;
                }

                return true;
            }
            catch (System.Exception ex)
            {
                Msg(ex, false, String.Format("WriteXml({0})", Name));
                return false;
            }
            finally
            {
                child = null;
                newChild = null;
            }
        }

        /// <summary>
        /// Paraméter kiírása XML-be
        /// ha be van állítva HashIf
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        /// <remarks>
        /// A gyűjteményben lévő IfControl objektumok alapján
        /// Param attribútumként kiírja az értéket
        /// </remarks>
        public virtual Boolean WriteParam(XmlDocument doc, XmlNode node)
        {
            if (_reader != null)
            {
                if (!_reader.HashIf) { return true; }

                for (int i = 0; i < _reader.If.Count; i++)
                {
                    XmlAttribute a = doc.CreateAttribute("", String.Format("Param{0}", i), doc.NamespaceURI);
                    a.Value = _reader.If[i].Value;

                    if (a != null)
                    {
                        node[Name].Attributes.Append(a);
                    }

                }
            }

            return true;
        }

        #region XmlControlInputText Parameter

       
        /// <summary>
        /// Read by the list, table and next-character matching on every refresh, so changes take
        /// effect at the next keystroke.
        /// </summary>
        public Boolean CaseInSensitive
        {
            get { return _caseinsens; }
            set { _caseinsens = value; }
        }

        #region MaxLength

        /// <summary>
        /// Bevihető karakterek max. száma
        /// </summary>
        public int MaxLength { get { return _maxlength; } set { _maxlength=value; } }

        #endregion

        #region MinLength

        /// <summary>
        /// Bevihető karakterek min. száma
        /// </summary>
        public int MinLength { get { return _minlength; } set { _minlength=value; } }

        #endregion

        #region Lista

        /// <summary>
        /// Adatok
        /// </summary>
        public Dictionary<String, Int32> List { get; set; }

        #endregion


        /// <summary>
        /// Szűrés adatokkal
        /// </summary>
        public DataTable DBList { get; set; }

        /// <summary>
        /// Min. visszatérés listaválasztó
        /// </summary>
        public Dictionary<String, Int32> Filter { get; set; }

        /// <summary>
        /// ha kevesebb a lehetőség, 
        /// mint a minimum visszatérés, 
        /// akkor selecttel kerül kiválasztásra
        /// </summary>
        public int MinFilterItem { get; set; }

        #endregion

        #region Keyboard event

        /// <summary>
        /// Runs on every keyboard text change and is the only place that normally copies the
        /// keyboard text into _input.
        /// </summary>
        void kbc_InputChanged(object sender, XmlControlTextEventArgs e)
        {

            Msg("InputChanged", true, e.Text);
         
            _input = e.Text;

            // During a selection only: in table mode List is rebuilt from rows whose display text
            // equals the chosen text, so WriteValue can find the code; then every text key is
            // disabled and Enter is enabled.
            if (_selecting && _input.Length > 0)
            {

                #region DB

                if (XmlDataConnect)
                {

                    var q = DBList.AsEnumerable().Select(dt => new
                    {
                        DbName = dt.Field<String>(_reader.DisplayMembers),
                        rdName = StringManager.Reduce(dt.Field<String>(_reader.DisplayMembers)),
                        DbCode = dt.Field<Int32>(_reader.ValueMembers)
                    }).Where(x => x.DbName.Equals(_input));

                    // ToDictionary throws if two matching rows share a display name.
                    List = q.ToDictionary(n => n.DbName, n => n.DbCode);

                }

                #endregion

                if (!_jump)
                {
                    RefreshChars(new List<Char>(), true);
                }

                return;
            }

            // The digit filters must run before UpdateKeyboard because they fill _nextchars and
            // _nextEnter and clear _jump.
            if (_type == XmlControlInputTypeEnum.DATE)
            {
                DateCharFilter();
            }
            else if (_type == XmlControlInputTypeEnum.TIME)
            {
                TimeCharFilter();
            }

            if (!_jump)
            {
                UpdateKeyboard();
            }

        }

        #endregion

        /// <summary>
        /// Chooses one way to set the key states, in this order: fixed list (if non-empty and not
        /// in table mode), table rows, precomputed next characters, then plain length limits. It
        /// always repaints afterwards.
        /// </summary>
        void UpdateKeyboard()
        {

            Msg("UpdateKeyboard", true, _input);

            try
            {

                #region DB vagy Lista

                if (!XmlDataConnect && List.Count > 0)
                {
                    RefreshByList();
                }
                else if (XmlDataConnect && DBList != null && DBList.Rows.Count > 0)
                {
                    RefreshByDBList();
                }
                else if (_nextchars.Count > 0 || _nextEnter)
                {
                    RefreshByNextChars();
                }
                else
                {
                    // Length-only mode: Enter starts enabled and turns off only while a minimum
                    // length is not reached; with MinLength 3 and input "ab", Enter is disabled.
                    kbc._enter.Init = false;
                    kbc._enter.Enabled = true;

                    if (_minlength > -1)
                    {
                        Boolean e = _minlength <= _input.Length;
                        kbc._enter.Enabled = e;
                    }

                    // At the maximum length every text-producing key turns off; with MaxLength 5
                    // and input "abcde" they are disabled, and one character fewer turns them back
                    // on.
                    if (_maxlength > -1)
                    {
                        Boolean e = _maxlength > _input.Length;

                        foreach (XmlKeyboardDataCollection dataView in kbc.KeyboardDataViews)
                        {
                            if (dataView.IsVisible)
                            {
                                foreach (XmlKeyboardData kd in dataView)
                                {

                                    // NULL and CLEAR keys are never touched, so the user can
                                    // always clear the field.
                                    if (kd.Function != XmlKeyboardFunctionEnum.NULL &&
                                      kd.Function != XmlKeyboardFunctionEnum.CLEAR)
                                    {

                                        // Text-producing keys are KEY and SPACE, FUNCTION2 on math
                                        // views and FUNCTION1 on decimal views; only these follow
                                        // the length rule.
                                        if (kd.Function == XmlKeyboardFunctionEnum.KEY ||
                                          kd.Function == XmlKeyboardFunctionEnum.SPACE ||
                                          (dataView.IsMath && kd.Function == XmlKeyboardFunctionEnum.FUNCTION2) ||
                                          (dataView.IsDecimal && kd.Function == XmlKeyboardFunctionEnum.FUNCTION1))
                                        {

                                            // Init is cleared only when the enabled state actually
                                            // flips.
                                            if (kd.Enabled != e)
                                            {
                                                kd.Init = false;
                                            }

                                            kd.Enabled = e;
                                        }
                                    }


                                }
                            }
                        }



                    }
                }

                #endregion
            }
            catch (System.Exception ex)
            {
                Msg(ex, false, "UpdateKeyboard");
            }
            finally
            {
                // Repaints even after an error, so the screen shows the latest key states.
                Invalidate();
            }
        }

        /// <summary>
        /// Matches the fixed list against the typed prefix. It fills Filter with the matches,
        /// collects the next possible characters, and decides whether Enter is allowed or a
        /// selection form should open.
        /// </summary>
        void RefreshByList()
        {

            Msg("RefreshList", true, "");

            if (this.List == null || this.List.Count <= 0) { return; }

            try
            {
                String prefix = _input;

                // Case-insensitive mode compares upper-cased forms on both sides.
                if (_caseinsens)
                {
                    prefix = _input.ToUpper();
                }

                List<Char> nextchars = new List<char>();

                // Filter is reused and cleared, so after this call it holds only the current
                // matches.
                if (Filter == null)
                {
                    Filter = new Dictionary<string, int>();
                }
                else
                {
                    Filter.Clear();
                }

                Boolean b = false;

                foreach (String s in List.Keys)
                {
                    if (_caseinsens)
                    {
			      // Both sides go through StringManager.Reduce before the prefix test. Example: if
			      // items ABC and ABD match prefix AB, both go into Filter and CheckNextChar
			      // collects the reduced characters at index 2.
			      if (StringManager.Reduce(s.ToUpper()).StartsWith(StringManager.Reduce(prefix)))
			      {
					Filter.Add(s, List[s]);
					if (CheckNextChar(s, prefix, ref nextchars)) { b = true; }
                      }
                    }
                    else
                    {
			      if (StringManager.Reduce(s).StartsWith(StringManager.Reduce(prefix)))
			      {
					Filter.Add(s, List[s]);
					if (CheckNextChar(s, prefix, ref nextchars)) { b = true; }
				}
				
                    }
                }

                /* ha van legkevesebb előfordulási lehetőség
                 * és kevesebb, mint a minimum előfordulás
                 * és nem lista a választó képernyő
                 * és van darabszám
                 * és nem contains a prefix */

                if (IsLoaded && !_selecting && MinFilterItem > 0 &&
                  !_selecting && Filter.Count > 0 && Filter.Count < MinFilterItem &&
                  !Filter.ContainsKey(_input) && _minlength <= _input.Length)
                {
                    MinimumFilter(); return;
                }

                // Enter is allowed on an exact match, or once the prefix reaches a set minimum
                // length; with MinLength -1 only an exact match enables it.
                if (_minlength >= 0 && prefix.Length >= _minlength) { b = true; }

                RefreshChars(nextchars, b);
            }
            catch (System.Exception ex)
            {
                Msg(ex, false, "RefreshList");
            }

        }

        /// <summary>
        /// Returns true when the item equals the prefix under the current case rule. Otherwise, for
        /// a longer item, it adds the reduced character at the prefix's position to nextchars
        /// (upper-cased when case-insensitive) if it is not already there.
        /// </summary>
        Boolean CheckNextChar(String listitem, String prefix, ref List<Char> nextchars)
        {
            Boolean res = false;

            int sl = prefix.Length;

            if (!_caseinsens && listitem == prefix) { res = true; }
            else if (_caseinsens && listitem.ToUpper() == prefix.ToUpper()) { res = true; }
            else if (listitem.Length > prefix.Length)
            {
                Char c = StringManager.Reduce(listitem[sl].ToString())[0];

                if (!nextchars.Contains(c))
                {

                    if (_caseinsens) { nextchars.Add(c.ToString().ToUpper()[0]); }
                    else { nextchars.Add(c); }
                }
            }

            return res;
        }

        /// <summary>
        /// Lets the user pick from Filter's keys in a separate selection form, puts the choice into
        /// the keyboard, and closes this form too when AutoClose is set.
        /// </summary>
        void MinimumFilter()
        {
            Msg("MinimumFilter", true, "");

            try
            {

                // _selecting is set before the form opens so painting, Enter and normal refreshes
                // pause until the choice is applied.
                _selecting = true;
                _jump = false;
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                XmlControlMenuItemCollection items = new XmlControlMenuItemCollection();
                items.Name = this.Name;
                items.SelectType = XmlControlSelectTypeEnum.SINGLE;
                String s;
                XmlControlMenuItem item;
                foreach (Object o in this.Filter.Keys)
                {
                    s = o.ToString();
                    item = new XmlControlMenuItem(s);
                    items.Add(item);
                }

                // The first item is preselected so confirming right away returns it.
                if (items.Count > 0)
                {
                    items[0].Selected = true;
                    items[0].Pressed = true;
                }

				String col = "";

                // The selection form is disposed as soon as its SelectionText has been read.
                using (XmlControlSelection x = new XmlControlSelection(_manager))
                {

                    x.AutoRefresh = this.AutoRefresh;
                    x.Debug = Debug;

                    x.Name = String.Format("{0}Select", Name);
                    x.Items = items;
                    x.Title = String.Format("{0} {1}", Title, "Kiválasztás");
                    // The selection form is not stored through the manager.
                    x.XmlTreatment = false;

                    x.Open(true);

                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    col = x.SelectionText;
                }

                // With AutoClose, _jump makes the text-change handler skip its refresh because the
                // form is about to close.
                if (AutoClose) { _jump = true; }

                // Setting the same text may not raise InputChanged, so in that case the handler is
                // called directly; _selecting is still true, so it takes the selection branch and
                // enables Enter.
                Boolean b = kbc.InputText.Equals(col);

                // A keyboard beviteli mező dobja ki@
                kbc.InputText = col;

                if (b)
                {
                    XmlControlTextEventArgs e = new XmlControlTextEventArgs();
                    e.Text = col;

                    kbc_InputChanged(kbc, e);
                }


                // Cleared only after the new text has been handled, so that handling uses the
                // selection branch.
                _selecting = false;

                if (AutoClose) { Close(); }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                Msg(ex, false, "MinFilter");
            }

            finally
            {
                // Cursor and _selecting are reset here again in case an error skipped the normal
                // reset.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                _selecting = false;
            }
        }

        /// <summary>
        /// Table version of list matching: each row is projected to display text, reduced text and
        /// code, and rows whose reduced text starts with the reduced input are kept. These drive
        /// the selection form, a single-match fill-in, the next keys and Enter.
        /// </summary>
        void RefreshByDBList()
        {
            Msg("RefreshDBList", true, _input);

            if (DBList != null && DBList.Rows.Count > 0)
            {
                try
                {
                    String prefix = StringManager.Reduce(_input);
                    List<Char> nextchars = new List<Char>();
                    // List is emptied on every refresh, so afterwards it holds at most the
                    // single-match entry, which Enter and WriteValue rely on.
                    List.Clear();

                    Boolean b = false;

                    var q = DBList.AsEnumerable().Select(dt => new
                    {
                        DbName = dt.Field<String>(_reader.DisplayMembers),
                        rdName = StringManager.Reduce(dt.Field<String>(_reader.DisplayMembers)),
                        DbCode = dt.Field<Int32>(_reader.ValueMembers)
                    });

                    Int32 cnt = q.Count();

                    if (cnt > 0)
                    {

                        // Case-insensitive mode uses a culture-aware comparison that ignores case
                        // instead of upper-casing strings.
                        StringComparison sc = StringComparison.CurrentCulture;
                        if (_caseinsens) { sc = System.StringComparison.CurrentCultureIgnoreCase; }
                        else { sc = StringComparison.CurrentCulture; }

                        var p = q.Where(x => x.rdName.StartsWith(prefix, sc));

                        cnt = p.Count();


                        /* ha van legkevesebb előfordulási lehetőség
                         * és kevesebb, mint a minimum előfordulás
                         * és nem lista a választó képernyő
                         * és van darabszám
                         * és nem contains a prefix */
                        if (IsLoaded && 
                            !_selecting && 
                            MinFilterItem > 0 && 
                            cnt > 0 &&
                            cnt <= MinFilterItem &&  
                            _minlength <= _input.Length)
                        {
                            Filter = p.ToDictionary(n => n.DbName, n => n.DbCode);
                            MinimumFilter();
                            return;
                        }

                        // A single match becomes List; when selection is disabled (MinFilterItem
                        // <= 0), its display text is put straight into the keyboard.
                        if (cnt == 1)
                        {
                            this.List = p.ToDictionary(n => n.DbName, n => n.DbCode);

                            if (MinFilterItem <= 0)
                            {
                                kbc.InputText = this.List.Keys.ElementAt<String>(0);
                            }
                        }

                        try
                        {
                            // A row whose reduced text is no longer than the prefix offers no
                            // next key.
                            List<Char> nx = p.Where(n => n.rdName.Length > prefix.Length).Select(n => new { NextChar = n.rdName[prefix.Length] }).Distinct().Select(n => n.NextChar).ToList();
                            // The next characters come from reduced display text in its stored
                            // case; RefreshChars's comparer folds case when needed.
                            nextchars = nx;


                        }
                        catch (IndexOutOfRangeException)
                        {
                            nextchars = new List<char>();
                        }

                    }

                    // Enter is allowed when List holds the typed text or a set minimum length is
                    // reached.
                    b = List.ContainsKey(_input);

                    if (_minlength >= 0 && prefix.Length >= _minlength) { b = true; }

                    RefreshChars(nextchars, b);
                }
                catch (System.Exception ex)
                {
                    Msg(ex, false, "RefreshDBList");
                }
            }

        }

        /// <summary>
        /// Enables each text-producing key exactly when its Data is in nextchars, and disables
        /// every other key except NULL and CLEAR; the Enter key then takes the given state.
        /// </summary>
        void RefreshChars(List<Char> nextchars, Boolean enter)
        {

            // Folds case only when this control is case-insensitive.
            CaseInsensitiveComparerChar cc = new CaseInsensitiveComparerChar();
            cc.IgnoreCase = _caseinsens;

            foreach (XmlKeyboardDataCollection dataView in kbc.KeyboardDataViews)
            {
                if (dataView.IsVisible)
                {
                    foreach (XmlKeyboardData kd in dataView)
                    {

                        Boolean b = false;

                        if (kd.Function != XmlKeyboardFunctionEnum.NULL &&
                          kd.Function != XmlKeyboardFunctionEnum.CLEAR)
                        {

                            if (kd.Function == XmlKeyboardFunctionEnum.KEY ||
                              kd.Function == XmlKeyboardFunctionEnum.SPACE ||
                              (dataView.IsMath && kd.Function == XmlKeyboardFunctionEnum.FUNCTION2) ||
                              (dataView.IsDecimal && kd.Function == XmlKeyboardFunctionEnum.FUNCTION1))
                            {

                                b = nextchars.Contains(kd.Data, cc);
                            }

                            if (b != kd.Enabled)
                            {
                                kd.Init = false;
                            }

                            kd.Enabled = b;
                        }


                    }
                }
            }

            kbc._enter.Init = false;
            kbc._enter.Enabled = enter;
        }

        /// <summary>
        /// Same key pass as RefreshChars, but it uses the digit filters' _nextchars and _nextEnter,
        /// comparing with UpperData when case-insensitive.
        /// </summary>
        void RefreshByNextChars()
        {

            Msg("RefreshNextChars", true, "");

            try
            {


                foreach (XmlKeyboardDataCollection dataView in kbc.KeyboardDataViews)
                {
                    if (dataView.IsVisible)
                    {
                        foreach (XmlKeyboardData kd in dataView)
                        {


                            Boolean b = false;

                            if (kd.Function != XmlKeyboardFunctionEnum.NULL &&
                              kd.Function != XmlKeyboardFunctionEnum.CLEAR)
                            {

                                if (kd.Function == XmlKeyboardFunctionEnum.KEY ||
                                  kd.Function == XmlKeyboardFunctionEnum.SPACE ||
                                  (dataView.IsMath && kd.Function == XmlKeyboardFunctionEnum.FUNCTION2) ||
                                  (dataView.IsDecimal && kd.Function == XmlKeyboardFunctionEnum.FUNCTION1))
                                {

                                    if (_caseinsens)
                                    {
                                        b = _nextchars.Contains(kd.UpperData);
                                    }
                                    else
                                    {
                                        b = _nextchars.Contains(kd.Data);
                                    }
                                }

                                if (b != kd.Enabled)
                                {
                                    kd.Init = false;
                                }

                                kd.Enabled = b;
                            }

                        }
                    }
                }

                kbc._enter.Init = false;
                kbc._enter.Enabled = _nextEnter;
            }
            catch (System.Exception ex)
            {
                Msg(ex, false, "RefreshNextChars");
            }

        }

        /// <summary>
        /// Dátum karakter szűrő
        /// </summary>
        void DateCharFilter()
        {

            List<Char> c = new List<Char>();

            _nextchars = new List<Char>();
            _nextEnter = false;
            // Clearing _jump means typing in a date always refreshes the keyboard afterwards.
            _jump = false;

            int l = 0;

            if (_input != null) { l = _input.Length; }

            if (l == 0)
            {
                c.Add('2');
            }

            #region Year

            else if (l == 1)
            {
                c.Add('0');
            }
            else if (l == 2)
            {
                // Third year digit: any digit.
                c.Add('0');

                c.Add('1');
                c.Add('2');
                c.Add('3');
                c.Add('4');
                c.Add('5');
                c.Add('6');
                c.Add('7');
                c.Add('8');
                c.Add('9');
            }
            else if (l == 3)
            {
                c.Add('0');
                c.Add('1');
                c.Add('2');
                c.Add('3');
                c.Add('4');
                c.Add('5');
                c.Add('6');
                c.Add('7');
                c.Add('8');
                c.Add('9');
            }

            #endregion

            #region Month

            else if (l == 4)
            {
                c.Add('0');
                c.Add('1');
            }
            else if (l == 5)
            {
                // After month tens 0 the units are 1-9; after 1 they are 0-2, so only 01-12 can be
                // formed.
                if (_input[4] == '0')
                {
                    c.Add('1');
                    c.Add('2');
                    c.Add('3');
                    c.Add('4');
                    c.Add('5');
                    c.Add('6');
                    c.Add('7');
                    c.Add('8');
                    c.Add('9');
                }
                else
                {
                    c.Add('0');
                    c.Add('1');
                    c.Add('2');
                }
            }

            #endregion

            else if (l == 6)
            {
                int m = Convert.ToInt32(_input.Substring(4, 2));

                if (m == 2)
                {
                    c.Add('0');
                    c.Add('1');
                    c.Add('2');
                }
                else
                {
                    c.Add('0');
                    c.Add('1');
                    c.Add('2');
                    c.Add('3');
                }
            }
            else if (l == 7)
            {
                int y = Convert.ToInt32(_input.Substring(0, 4));
                int m = Convert.ToInt32(_input.Substring(4, 2));

                // Day units depend on the day tens. Tens 0 gives 1-9 and 1 gives any digit. Tens 2
                // offers 9 unless the month has 28 days, so 29 appears in February only in leap
                // years. Tens 3 offers 0, plus 1 only in 31-day months.
                if (_input[6] == '0')
                {
                    c.Add('1');
                    c.Add('2');
                    c.Add('3');
                    c.Add('4');
                    c.Add('5');
                    c.Add('6');
                    c.Add('7');
                    c.Add('8');
                    c.Add('9');
                }
                else if (_input[6] == '1')
                {
                    c.Add('0');
                    c.Add('1');
                    c.Add('2');
                    c.Add('3');
                    c.Add('4');
                    c.Add('5');
                    c.Add('6');
                    c.Add('7');
                    c.Add('8');
                    c.Add('9');
                }
                else if (_input[6] == '2')
                {
                    c.Add('0');
                    c.Add('1');
                    c.Add('2');
                    c.Add('3');
                    c.Add('4');
                    c.Add('5');
                    c.Add('6');
                    c.Add('7');
                    c.Add('8');
                    if (DateTime.DaysInMonth(y, m) != 28) { c.Add('9'); }
                }
                else if (_input[6] == '3')
                {
                    c.Add('0');
                    if (DateTime.DaysInMonth(y, m) == 31) { c.Add('1'); }
                }
            }
            else if (l == 8)
            {
                _nextEnter = true;
            }

            _nextchars = c;

        }

        /// <summary>
        /// Idő karakter szűrő
        /// </summary>
        void TimeCharFilter()
        {
            _nextchars = new List<Char>();
            _nextEnter = false;
            _jump = false;

            int l = 0;

            if (_input != null) { l = _input.Length; }

            if (l == 0)
            {
                List<Char> c = new List<Char>();

                c.Add('0');
                c.Add('1');
                c.Add('2');

                _nextchars = c;

                return;
            }

            if (l == 1)
            {
                List<Char> c = new List<Char>();

                c.Add('0');
                c.Add('1');
                c.Add('2');
                c.Add('3');

                // A first hour digit of 2 limits the second to 0-3; 0 or 1 allows any digit.
                if (_input[0] != '2')
                {
                    c.Add('4');
                    c.Add('5');
                    c.Add('6');
                    c.Add('7');
                    c.Add('8');
                    c.Add('9');
                }

                _nextchars = c;

                return;
            }

            // Minute tens are limited to 0-5.
            if (l == 2)
            {
                List<Char> c = new List<Char>();

                c.Add('0');
                c.Add('1');
                c.Add('2');
                c.Add('3');
                c.Add('4');
                c.Add('5');

                _nextchars = c;

                return;
            }

            if (l == 3)
            {
                List<Char> c = new List<Char>();

                c.Add('0');
                c.Add('1');
                c.Add('2');
                c.Add('3');
                c.Add('4');
                c.Add('5');
                c.Add('6');
                c.Add('7');
                c.Add('8');
                c.Add('9');

                _nextchars = c;

                return;
            }

            if (l == 4)
            {
                _nextEnter = true;
            }



        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Drops the reader reference on disposal; the manager reference is left as is.
            if (disposing)
			{
                _reader = null;
			}

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Case insesitive char comparer
        /// </summary>
        class CaseInsensitiveComparerChar : IEqualityComparer<char>
        {
            Boolean _ignoreCase;
            public Boolean IgnoreCase { get { return _ignoreCase; } set { _ignoreCase = value; } }

            /// <summary>
            /// With IgnoreCase, characters are compared through their upper-cased strings, so 'a'
            /// equals 'A'; otherwise they must match exactly.
            /// </summary>
            public bool Equals(char x, char y)
            {
                if (_ignoreCase)
                {
                    return x.ToString().ToUpper().Equals(y.ToString().ToUpper());
                }

                return x.Equals(y);

            }

            /// <summary>
            /// The hash is that of the raw character.
            /// </summary>
            public int GetHashCode(char obj)
            {
                return obj.GetHashCode();
            }


        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // XmlControlInputText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "XmlControlInputText";
            this.Text = "";
            this.VisualMode = XmlControlVisualModeEnum.DRAWING;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Resize += new XmlUtils.XmlControl.Controls.XmlControlResizeEventHandler(this.XmlControlInputText_Resize);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
