/*
 * Represents one key of an on-screen keyboard as a button: each instance stores a character, its
 * display text, a function kind and a caller-supplied tag, all read and written through
 * properties. All three constructors run InitializeComponent first, then mark the button unpressed
 * and flagged as a keyboard key before copying any arguments.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using XmlUtils.XmlControl.Interfaces;

namespace XmlUtils.XmlControl.Controls 
{
    public class XmlKeyboardButton : XmlButtonBase, IXmlKeyboardButton
    {
        //Data
        private char _data;
        private string _view;
        private XmlKeyboardFunctionEnum _function;
        private object _customtag;

        #region "CompIter"
        private IContainer components = null;

        /// <summary>
        /// Releases the component container only on an explicit dispose, then always lets the base
        /// class clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
        #endregion
              
        //Constructor
        public XmlKeyboardButton() : base()
        {
            InitializeComponent();
            PressedButton = false;
            KeyBoard = true;
        }

        public XmlKeyboardButton(char data, string view, XmlKeyboardFunctionEnum function)
        {
            InitializeComponent();
            PressedButton = false;
            KeyBoard = true;

            _data = data;
            _view = view;
            _function = function;
        }

        /// <summary>
        /// Works like the three-argument form, but applies Enabled last, after the key data is set.
        /// </summary>
        public XmlKeyboardButton(char data, string view, XmlKeyboardFunctionEnum function, bool enabled)
        {
            InitializeComponent();
            PressedButton = false;
            KeyBoard = true;

            _data = data;
            _view = view;
            _function = function;
            this.Enabled = enabled;
        }

        //Событие нажатой клавиши
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        //Property
        public virtual char Data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// Uppercases through a one-character string using current culture rules, so 'a' gives 'A'
        /// while '7' or '+' come back unchanged.
        /// </summary>
        public virtual char UpperData
        {
            get
            {
                if(_data.ToString().Length == 1)
                    return _data.ToString().ToUpper()[0];
                else return _data;
            }
        }

        public string View
        {
            get { return _view; }
            set { _view = value; }
        }

        public XmlKeyboardFunctionEnum Function
        {
            get { return _function; }
            set { _function = value; }
        }

        /// <summary>
        /// Returns this instance, so callers holding only the interface can place or inspect the
        /// key as a WinForms control.
        /// </summary>
        public Control KeyboardButtonControl
        {
            get { return this; }
        }

        /// <summary>
        /// Nothing in this class reads the tag; its meaning belongs to whoever sets it.
        /// </summary>
        public object CustomTag
        {
            get { return _customtag; }
            set { _customtag = value; }
        }

    }
}
