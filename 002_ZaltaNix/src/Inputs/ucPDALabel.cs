/*
 * A WinForms label that displays data. When its control is created, it applies one of a set of
 * predefined looks chosen by PDA_Style. It can show either a string array joined into lines or a
 * value bound from a DataTable column. The style value is only stored by its property: SetStyle
 * reads it from OnCreateControl, so the style has to be set before the control is created.
 * SetDataBinding binds Text to the DataColumn column, and ShowErrorMessage decides whether a
 * failure there also shows a message box. Results come back as 1 for success and -1 for failure,
 * not as exceptions.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using ZaltaNix;
using vb = Microsoft.VisualBasic;


/// <summary>
/// ZaltaNix namespace
/// </summary>
namespace ZaltaNix.Inputs
{
    /// <summary>
    /// Designer attributes make Text the default property in the property grid and reuse the
    /// standard Label toolbox icon. The class adds predefined styling and DataTable binding on top
    /// of Label.
    /// </summary>
    [System.ComponentModel.DefaultProperty("Text")]
    [ToolboxBitmap(typeof(System.Windows.Forms.Label))]
    [Description("Label-ből adat megjelenítő osztályok őse")]

    /// <summary>
    /// Osztály vmilyen megjelenítő label osztály leszármazottakhoz
    /// </summary>
    public class ucPDALabel : System.Windows.Forms.Label
    {
        /// <summary>
        /// Disposed in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// When true, SetDataBinding shows the caught exception's message in a message box before
        /// returning -1. When false, it returns -1 with no message.
        /// </summary>
        private bool _errmsg = true;
        /// <summary>
        /// Style that SetStyle applies. The initial value matches the DefaultValue attribute on
        /// PDA_Style, so the designer treats it as unchanged until another style is picked.
        /// </summary>
        private LabelPDAStyle _labelStilus = LabelPDAStyle.InformacioKicsi;
        /// <summary>
        /// Name of the DataTable column bound to Text. While it is empty, SetDataBinding returns -1
        /// at once without touching any bindings.
        /// </summary>
        private string _column = "";

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ucPDALabel()
        {
            // InitializeComponent only suspends and resumes layout. The look is applied later, in
            // OnCreateControl.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Tömbben beolvasott szöveges adat bemásolása labelba
        /// </summary>
        /// <param name="_text">Inputra érkező tömb</param>
        public void TombText(string[] _text)
        {
            // Lines are joined with CRLF, but the separator is skipped while the result is still
            // empty, so leading empty entries disappear. For example, {"", "a", "b"} gives "a"
            // CRLF "b", while {"a", "", "b"} keeps the blank middle line as "a" CRLF CRLF "b". An
            // empty array sets Text to the empty string.
            string result = "";
            for (int i = 0; i < _text.Length; i++) { result = result + ("".Equals(result) ? "" : "\r\n") + _text[i]; }
            this.Text = result;
        }

        /// <summary>
        /// Fast stílus adások
        /// </summary>
        protected void SetStyle()
        {
            // Right-to-left layout is reset on every call, so a RightToLeft value set in the
            // designer is replaced when the control is created.
            this.RightToLeft = RightToLeft.No;
            // Each case sets border, auto-size, colours, font and text alignment. Only the three
            // SzovegDoboz cases also fix Height, at 26 or 31 pixels; the others keep the
            // designer's height or, where AutoSize is true, size to the text. Every font is given
            // in points with the same character set byte.
            switch (_labelStilus)
            {
                /// <summary>
                /// Információ stílus kicsit
                ///</summary> 
                case LabelPDAStyle.InformacioKicsi:
                    this.BorderStyle = BorderStyle.None;
                    this.AutoSize = false;
                    this.BackColor = Color.SteelBlue;
                    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
                    this.ForeColor = Color.White;
                    this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;

                /// <summary>
                ///Információ stílus kicsit bal Felsö
                /// </summary>
                case LabelPDAStyle.InformacioKicsiBF:
                    this.BorderStyle = BorderStyle.None;
                    this.AutoSize = false;
                    this.BackColor = Color.SteelBlue;
                    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
                    this.ForeColor = Color.White;
                    this.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                    break;

                /// <summary>
                /// Információ stílus közepes bal Felsö
                /// </summary>
                case LabelPDAStyle.InformacioKozepes:
                    this.BorderStyle = BorderStyle.None;
                    this.AutoSize = false;
                    this.BackColor = Color.SteelBlue;
                    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
                    this.ForeColor = Color.White;
                    this.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                    break;

                /// <summary>
                /// Információ stílus közepes Center
                /// </summary>
                case LabelPDAStyle.InformacioKozepesCenter:
                    this.BorderStyle = BorderStyle.None;
                    this.AutoSize = false;
                    this.BackColor = Color.SteelBlue;
                    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
                    this.ForeColor = Color.White;
                    this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;

                /// <summary>
                /// Fejléc stílus
                /// </summary>
                case LabelPDAStyle.FejlecStilus:
                    this.BorderStyle = BorderStyle.None;
                    this.AutoSize = false;
                    this.BackColor = Color.SteelBlue;
                    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
                    this.ForeColor = Color.White;
                    this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    break;

                /// <summary>
                /// Szöveges doboz
                /// </summary>
                case LabelPDAStyle.SzovegDoboz:
                    // The three SzovegDoboz cases differ from the rest by using a Fixed3D border,
                    // a light blue RGB fill with black text, and a fixed height.
                    this.BorderStyle = BorderStyle.Fixed3D;
                    this.AutoSize = false;
                    this.BackColor = Color.FromArgb(164, 195, 235);
                    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
                    this.ForeColor = Color.Black;
                    this.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // With AutoSize off, this height replaces whatever height the designer gave
                    // the label for this style.
                    this.Height = 26;
                    break;

                /// <summary>
                /// Szöveges doboz 31 magas
                /// </summary>
                case LabelPDAStyle.SzovegDoboz31:
                    this.BorderStyle = BorderStyle.Fixed3D;
                    this.AutoSize = false;
                    this.BackColor = Color.FromArgb(164, 195, 235);
                    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
                    this.ForeColor = Color.Black;
                    // Right alignment and a 31 pixel height; the font is 15.75 point instead of
                    // the 12 point of SzovegDoboz.
                    this.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    this.Height = 31;
                    break;

                /// <summary>
                /// Felirat fekete
                /// </summary>
                case LabelPDAStyle.FeliratBlack:
                    this.BorderStyle = BorderStyle.None;
                    this.AutoSize = true;
                    // The Parent based cases copy the container's background colour once, at
                    // creation. A later change of the parent's colour is not followed, because
                    // SetStyle runs only from OnCreateControl. Parent is read directly, so these
                    // styles expect the label to sit in a container when its control is created.
                    this.BackColor = Parent.BackColor;
                    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
                    this.ForeColor = Color.Black;
                    this.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                    break;

                /// <summary>
                /// Felirat fekete Kösépső
                /// </summary>
                case LabelPDAStyle.FeliratBlackKozepes:
                    this.BorderStyle = BorderStyle.None;
                    // Unlike FeliratBlack, AutoSize is off here, so the top-centre alignment works
                    // within the designer-given width.
                    this.AutoSize = false;
                    this.BackColor = Parent.BackColor;
                    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
                    this.ForeColor = Color.Black;
                    this.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                    break;

                /// <summary>
                /// Felirat kicsi
                /// </summary>
                case LabelPDAStyle.FeliratKicsi:
                    this.BorderStyle = BorderStyle.None;
                    this.AutoSize = true;
                    this.BackColor = Parent.BackColor;
                    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
                    this.ForeColor = Color.Black;
                    this.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                    break;

                /// <summary>
                /// Felirat kicsi2
                /// </summary>
                case LabelPDAStyle.FeliratKicsi2:
                    this.BorderStyle = BorderStyle.None;
                    this.AutoSize = true;
                    this.BackColor = Parent.BackColor;
                    // The smallest font in the switch, at 9.75 point; otherwise the same as
                    // FeliratKicsi.
                    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
                    this.ForeColor = Color.Black;
                    this.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                    break;

                /// <summary>
                /// Információ stílus Arial bal Felsö
                /// </summary>
                case LabelPDAStyle.InformacioKozepesMini:
                    this.BorderStyle = BorderStyle.None;
                    this.AutoSize = false;
                    this.BackColor = Color.SteelBlue;
                    // Arial at 18.75 point, the largest font in this switch.
                    this.Font = new System.Drawing.Font("Arial", 18.75F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
                    this.ForeColor = Color.White;
                    this.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                    break;

                /// <summary>
                /// Felirat kicsi J-Jobbra2
                /// </summary>
                case LabelPDAStyle.FeliratKicsiJI:
                    this.BorderStyle = BorderStyle.None;
                    // AutoSize is off so the top-right alignment has room to take effect inside
                    // the fixed width.
                    this.AutoSize = false;
                    this.BackColor = Parent.BackColor;
                    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
                    this.ForeColor = Color.Black;
                    this.TextAlign = System.Drawing.ContentAlignment.TopRight;
                    break;

                /// <summary>
                /// Felirat fekete Jobbrafuto
                /// </summary>
                case LabelPDAStyle.FeliratBlackJI:
                    this.BorderStyle = BorderStyle.None;
                    this.AutoSize = false;
                    this.BackColor = Parent.BackColor;
                    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
                    this.ForeColor = Color.Black;
                    this.TextAlign = System.Drawing.ContentAlignment.TopRight;
                    break;

                /// <summary>
                /// Szöveges doboz 31 magas, Tahoma
                /// </summary>
                case LabelPDAStyle.SzovegDoboz32:
                    this.BorderStyle = BorderStyle.Fixed3D;
                    this.AutoSize = false;
                    this.BackColor = Color.FromArgb(164, 195, 235);
                    // Tahoma at 16.75 point; the border, fill and 31 pixel height are the same as
                    // SzovegDoboz31.
                    this.Font = new System.Drawing.Font("Tahoma", 16.75F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
                    this.ForeColor = Color.Black;
                    this.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    this.Height = 31;
                    break;


                // Any style value without its own case falls back to the blue information look of
                // InformacioKicsi, but aligned middle-left.
                default:
                    this.BorderStyle = BorderStyle.None;
                    this.AutoSize = false;
                    this.BackColor = Color.SteelBlue;
                    this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
                    this.ForeColor = Color.White;
                    this.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    break;

            }
        }

        protected override void OnCreateControl()
        {
            // The style is applied before the base creation logic runs, and only here. Setting
            // PDA_Style after the control exists stores the new value without restyling the label.
            SetStyle();
            base.OnCreateControl();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose call. The finalizer path
            // passes false and leaves managed objects alone.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Label is always disposed, whichever path was taken.
            base.Dispose(disposing);
        }

        #region Egyedi tulajdonságok deklarálása

        /// <summary>
        /// Egyedi műveleteknél legyen-e hiba üzenet megjelenítés (pl: Debug)
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        [Category("_Egyedi Paraméterek")]
        [Description("Egyedi műveleteknél legyen-e hiba üzenet megjelenítés (pl: Debug)")]
        public bool ShowErrorMessage
        {
            get
            {
                return _errmsg;
            }
            set
            {
                _errmsg = value;
            }
        }


        /// <summary>
        /// Egyedi összeállítású stiluslap megjelenítése
        /// </summary>
        [Category("_Egyedi Paraméterek")]
        [Description("Stilus - elöre definiált")]
        [DefaultValue(LabelPDAStyle.InformacioKicsi)]
        public LabelPDAStyle PDA_Style
        {
            get
            {
                return _labelStilus;
            }
            set
            {
                // The setter only stores the value and does not call SetStyle.
                _labelStilus = value;
            }
        }

        /// <summary>
        /// SQL lekérdezésben szerepő mezök, amit össze kell kötni a control-al
        /// </summary>
        [Category("_Egyedi Paraméterek")]
        [Description("Adattábla mezővel való összekötés")]
        [DefaultValue("")]
        public string DataColumn
        {
            get
            {
                return _column;
            }
            set
            {
                // Changing the column does not alter an existing binding. The new name takes
                // effect on the next SetDataBinding call with enable false.
                _column = value;
            }
        }

        /// <summary>
        /// Adatkötés control.Text-el
        /// </summary>
        /// <param name="source">Adatkészlet DataTable</param>
        /// <param name="enable">true: kötés törlése és engedélyezés, false: kötés + letiltás</param>
        /// <returns>1 ha rendben, -1 ha hiba volt</returns>
        public int SetDataBinding(System.Data.DataTable source, bool enable)
        {
            // Without a column name, -1 is returned even when enable is true and only unbinding
            // was asked for.
            if (_column.Length <= 0)
            {
                return -1;
            }
            try
            {
                // enable true removes every binding and enables the control. The DataTable
                // argument is not read in this branch.
                if (enable == true)
                {
                    this.DataBindings.Clear();
                    this.Enabled = true;
                }
                else
                {
                    // Binds Text to the column of source and then disables the control. Existing
                    // bindings are cleared first, so afterwards Text is the only bound property.
                    // The Count test only skips a needless Clear; both paths end in the same
                    // state.
                    if (this.DataBindings.Count <= 0) { this.DataBindings.Add(new System.Windows.Forms.Binding("Text", source, _column)); }
                    else
                    {
                        this.DataBindings.Clear();
                        this.DataBindings.Add(new System.Windows.Forms.Binding("Text", source, _column));
                    }
                    this.Enabled = false;
                }

                // 1 is returned for both the unbind path and the bind path.
                return 1;
            }
            catch (System.Exception ex)
            {
                // Any exception from clearing or adding bindings ends up here. The message box
                // appears only when ShowErrorMessage is true, and -1 is returned either way.
                if (_errmsg) { MessageBox.Show(ex.Message); }
                return -1;
            }
        }
        #endregion

    }
}
