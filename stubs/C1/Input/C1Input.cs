// Stand-in for ComponentOne C1.Win.C1Input: C1Label (a Label with a Value), C1Button (a Button),
// C1TextBox/C1NumericEdit (a TextBox whose Value is parsed from and formatted into its text by the
// format settings), C1DropDownControl with its DropDownForm (a form opened under the box, posting
// its choice on Enter), and the enumerations the callers name.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }
    public enum FormatTypeEnum { DefaultFormat, CustomFormat, UseEvent, GeneralNumber, Currency, Percent, Integer, Scientific, StandardNumber, FixedNumber, ShortDate, LongDate, ShortTime, LongTime, GeneralDate, LongDateShortTime, DateTime }

    [Flags]
    public enum ParseInfoInheritFlags { None = 0, CaseSensitive = 1, FormatType = 2, CustomFormat = 4, NullText = 8, EmptyAsNull = 16, TrimStart = 32, TrimEnd = 64, ErrorMessage = 128, FormatString = 256, All = 511 }

    [Flags]
    public enum DropDownControlButtonFlags { None = 0, DropDown = 1, UpDown = 2, Modal = 4, Custom = 8 }

    public enum DropDownFormAlignmentEnum { Default, Left, Center, Right }

    [Flags]
    public enum DropDownFormOptionsFlags { None = 0, AutoResize = 1, Focus = 2, FixedWidth = 4, FixedHeight = 8, FixedSize = 12, AlwaysPostChange = 16, NoPostOnEnter = 32, PostChangeOnEnter = 64, HideScrollBarsIfPossible = 128, SelectFocusControlOnClose = 256 }

    public class C1Label : Label, ISupportInitialize
    {
        private object _value;

        /// <summary>The shown value; its text is what the label shows.</summary>
        [Bindable(true)]
        public object Value
        {
            get { return _value; }
            set
            {
                _value = value;
                if (TextDetached) return;
                string t = value == null || value == DBNull.Value ? "" : Convert.ToString(value);
                base.Text = TrimEnd ? t.TrimEnd() : t;
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; if (!TextDetached) _value = value; }
        }

        /// <summary>When set, the shown text is kept apart from Value.</summary>
        public bool TextDetached { get; set; }

        /// <summary>Whether trailing blanks of the value are cut off in the shown text.</summary>
        [DefaultValue(true)]
        public bool TrimEnd { get; set; } = true;

        /// <summary>
        /// The two style values are only stored in this stub and never change how the label paints,
        /// unlike ComponentOne, where VisualStyle sets the control's look.
        /// </summary>
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class C1Button : Button
    {
        /// <summary>
        /// The style values are only stored here and the button paints as a plain Button, unlike
        /// ComponentOne, where VisualStyle gives it the chosen theme.
        /// </summary>
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public VisualStyle VisualStyle { get; set; }
    }

    /// <summary>Parse settings of an input box.</summary>
    public class ParseInfo
    {
        public ParseInfo() { Inherit = ParseInfoInheritFlags.All; NullText = ""; CustomFormat = ""; ErrorMessage = ""; }
        public ParseInfoInheritFlags Inherit { get; set; }
        public bool TrimStart { get; set; }
        public bool TrimEnd { get; set; }
        public bool EmptyAsNull { get; set; }
        public string NullText { get; set; }
        public string CustomFormat { get; set; }
        public string ErrorMessage { get; set; }
        public bool CaseSensitive { get; set; }
        public FormatTypeEnum FormatType { get; set; }
    }

    /// <summary>Look of the drop-down calculator (the stand-in opens none).</summary>
    public class CalculatorSettings
    {
        public Color BackColor { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public string FormatString { get; set; }
    }

    /// <summary>Text box with a typed Value, formatted into the text and parsed back from it.</summary>
    public class C1TextBox : TextBox, ISupportInitialize
    {
        private object _value = DBNull.Value;
        private bool _updating;
        private string _format = "";
        private FormatTypeEnum _formatType = FormatTypeEnum.DefaultFormat;

        public C1TextBox()
        {
            ParseInfo = new ParseInfo();
            DataType = typeof(string);
            NullText = "";
        }

        public ParseInfo ParseInfo { get; private set; }
        /// <summary>
        /// Both style values are kept without effect on painting in this stub, whereas ComponentOne
        /// applies the selected visual style to the box.
        /// </summary>
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public VisualStyle VisualStyle { get; set; }
        /// <summary>
        /// This stub draws no buttons whatever flags are set, unlike ComponentOne, where
        /// VisibleButtons shows drop-down or up-down buttons in the box.
        /// </summary>
        public DropDownControlButtonFlags VisibleButtons { get; set; }
        public string NullText { get; set; }
        public bool EmptyAsNull { get; set; }
        public Type DataType { get; set; }

        /// <summary>Whether the box handles Escape itself rather than passing it to the form.</summary>
        [DefaultValue(true)]
        public bool AcceptsEscape { get; set; } = true;

        public string CustomFormat
        {
            get { return _format; }
            set { _format = value ?? ""; ShowValue(); }
        }

        public FormatTypeEnum FormatType
        {
            get { return _formatType; }
            set { _formatType = value; ShowValue(); }
        }

        /// <summary>The typed value; DBNull when empty.</summary>
        [Bindable(true)]
        public object Value
        {
            get { return _value; }
            set
            {
                _value = value ?? DBNull.Value;
                ShowValue();
            }
        }

        /// <summary>The .NET format string for the current format settings.</summary>
        protected string NetFormat
        {
            get
            {
                switch (_formatType)
                {
                    case FormatTypeEnum.CustomFormat: return _format;
                    case FormatTypeEnum.GeneralNumber: return "G";
                    case FormatTypeEnum.Currency: return "C";
                    case FormatTypeEnum.Percent: return "P";
                    case FormatTypeEnum.Integer: return "D";
                    case FormatTypeEnum.Scientific: return "E";
                    case FormatTypeEnum.StandardNumber: return "N";
                    case FormatTypeEnum.FixedNumber: return "F";
                    case FormatTypeEnum.ShortDate: return "d";
                    case FormatTypeEnum.LongDate: return "D";
                    case FormatTypeEnum.ShortTime: return "t";
                    case FormatTypeEnum.LongTime: return "T";
                    case FormatTypeEnum.GeneralDate: return "G";
                    case FormatTypeEnum.LongDateShortTime: return "f";
                    default: return "";
                }
            }
        }

        /// <summary>The value as text in the current format.</summary>
        protected virtual string FormatValue(object v)
        {
            if (v == null || v == DBNull.Value) return NullText ?? "";
            IFormattable f = v as IFormattable;
            string nf = NetFormat;
            string s = f != null && nf.Length > 0 ? f.ToString(nf, CultureInfo.CurrentCulture) : Convert.ToString(v, CultureInfo.CurrentCulture);
            return s.Trim();
        }

        /// <summary>The text read back into a value of DataType; throws FormatException when it does not parse.</summary>
        protected virtual object ParseText(string text)
        {
            string t = text ?? "";
            if (ParseInfo.TrimStart) t = t.TrimStart();
            if (ParseInfo.TrimEnd) t = t.TrimEnd();
            if (t.Length == 0 || t == NullText) return DBNull.Value;
            if (DataType == typeof(string)) return t;
            return Convert.ChangeType(t, DataType, CultureInfo.CurrentCulture);
        }

        private void ShowValue()
        {
            _updating = true;
            try { base.Text = FormatValue(_value); }
            finally { _updating = false; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!_updating)
            {
                try { _value = ParseText(base.Text); }
                catch (FormatException) { }
                catch (InvalidCastException) { }
                catch (OverflowException) { }
            }
            base.OnTextChanged(e);
        }

        /// <summary>Leaving the box shows the value in its format again.</summary>
        protected override void OnValidated(EventArgs e)
        {
            ShowValue();
            base.OnValidated(e);
        }

        public void BeginInit() { }
        public void EndInit() { ShowValue(); }
    }

    /// <summary>Numeric input box; the value is a decimal.</summary>
    public class C1NumericEdit : C1TextBox
    {
        public C1NumericEdit()
        {
            DataType = typeof(decimal);
            Calculator = new CalculatorSettings();
            TextAlign = HorizontalAlignment.Right;
            Value = 0m;
        }

        public CalculatorSettings Calculator { get; private set; }

        /// <summary>Reads digits, sign and decimal separator; group separators and spaces are skipped.</summary>
        protected override object ParseText(string text)
        {
            string t = (text ?? "").Trim();
            if (t.Length == 0 || t == NullText) return DBNull.Value;
            t = t.Replace(" ", "").Replace("\u00A0", "").Replace("\u202F", "");
            return decimal.Parse(t, NumberStyles.Number, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>A text box with a drop-down form.</summary>
    public class C1DropDownControl : C1TextBox
    {
        private DropDownForm _form;

        public DropDownFormAlignmentEnum DropDownFormAlign { get; set; }

        public DropDownForm DropDownForm
        {
            get { return _form; }
            set
            {
                _form = value;
                if (_form != null) _form.OwnerControl = this;
            }
        }

        /// <summary>Shows the drop-down form under the box.</summary>
        public void OpenDropDown()
        {
            if (_form == null) return;
            Point p = PointToScreen(new Point(0, Height));
            if (DropDownFormAlign == DropDownFormAlignmentEnum.Right) p.X = PointToScreen(new Point(Width, 0)).X - _form.Width;
            else if (DropDownFormAlign == DropDownFormAlignmentEnum.Center) p.X += (Width - _form.Width) / 2;
            _form.StartPosition = FormStartPosition.Manual;
            _form.Location = p;
            _form.OpenFor(this);
        }

        public void CloseDropDown() { CloseDropDown(false); }

        public void CloseDropDown(bool post)
        {
            if (_form != null) _form.CloseDropDown(post);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4) { OpenDropDown(); e.Handled = true; }
            base.OnKeyDown(e);
        }
    }

    /// <summary>The form that a C1DropDownControl opens; Enter posts its choice, Escape cancels.</summary>
    public class DropDownForm : Form
    {
        public event EventHandler Open;
        public event EventHandler PostChanges;

        public DropDownForm()
        {
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            KeyPreview = true;
            ControlBox = false;
            Text = "";
        }

        public C1DropDownControl OwnerControl { get; internal set; }
        public Control FocusControl { get; set; }
        public DropDownFormOptionsFlags Options { get; set; }

        internal void OpenFor(C1DropDownControl owner)
        {
            OwnerControl = owner;
            Form top = owner.FindForm();
            if (!Visible)
            {
                if (top != null) Show(top); else Show();
            }
            if (Open != null) Open(this, EventArgs.Empty);
            if (FocusControl != null) FocusControl.Focus();
        }

        /// <summary>Closes the drop-down, posting the choice first when asked.</summary>
        public void CloseDropDown(bool post)
        {
            if (post && PostChanges != null) PostChanges(this, EventArgs.Empty);
            Hide();
            if (OwnerControl != null && OwnerControl.CanFocus) OwnerControl.Focus();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            // Of the Options flags, this stub reads only PostChangeOnEnter; AutoResize, Focus, the
            // fixed-size flags and the other posting flags have no effect here, unlike
            // ComponentOne's drop-down form, which applies them.
            if (e.KeyCode == Keys.Enter && (Options & DropDownFormOptionsFlags.PostChangeOnEnter) != 0) { CloseDropDown(true); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape) { CloseDropDown(false); e.Handled = true; }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; CloseDropDown(false); }
            base.OnFormClosing(e);
        }
    }
}
