/*
 * Builds and runs one data-entry screen from XML: a header and title at the top, a scrolling panel
 * of info texts, inputs and buttons in the middle, and an on-screen keyboard at the bottom.
 * ReplaceControls fills the panel, wiring each input to the keyboard and each button to
 * ButtonActivate. Focus on an input makes it the keyboard's target, and key presses then edit that
 * input's text until Enter releases it. Button events and closing the screen pass the screen to
 * the manager, which writes it and moves to the previous or next screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml;

using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl
{
    public class XmlControlBase : Controls.XmlUserControlBase
    {
        private System.ComponentModel.IContainer components;


        private Panel pKB;
        private Panel pData;
        private XmlInfoText nfoHeader;
        private XmlInfoText nfoTitle;
        private XmlKeyboardControl KB;

        /// <summary>
        /// Dropping _next lets the parsed navigation conditions go with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _next = null;

            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pKB = new System.Windows.Forms.Panel();
            this.KB = new XmlKeyboardControl();
            this.pData = new System.Windows.Forms.Panel();
            this.nfoHeader = new XmlInfoText();
            this.nfoTitle = new XmlInfoText();
            this.pKB.SuspendLayout();
            this.SuspendLayout();
            // 
            // pKB
            // 
            this.pKB.Controls.Add(this.KB);
            this.pKB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pKB.Location = new System.Drawing.Point(0, 220);
            this.pKB.Name = "pKB";
            this.pKB.Size = new System.Drawing.Size(240, 100);
            // 
            // KB
            // 
            this.KB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.KB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KB.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.KB.Graphical = false;
            this.KB.InputText = "...";
            this.KB.Location = new System.Drawing.Point(0, 0);
            this.KB.Name = "KB";
            this.KB.Size = new System.Drawing.Size(240, 100);
            this.KB.State = XmlControlStateEnum.INVALID;
            this.KB.TabIndex = 0;
            this.KB.VisualMode = XmlControlVisualModeEnum.DRAWING;
            this.KB.VisualStyle = ColorTableEnum.Office2007Blue;
            this.KB.GotFocus += new System.EventHandler(this.Control_GotFocus);
            this.KB.KeyboardButtonPressed += new Controls.XmlKeyboardButtonEventHandler(this.InputPanel_KeyboardButtonPressed);
            // 
            // pData
            // 
            this.pData.AutoScroll = true;
            this.pData.BackColor = System.Drawing.Color.Transparent;
            this.pData.Dock = DockStyle.Fill;
            this.pData.Location = new System.Drawing.Point(0, 48);
            this.pData.Name = "pData";
            this.pData.Size = new System.Drawing.Size(240, 172);
            // 
            // nfoHeader
            // 
            this.nfoHeader.BackgroundTransparent = false;
            this.nfoHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nfoHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.nfoHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.nfoHeader.GradientShow = true;
            this.nfoHeader.Location = new System.Drawing.Point(0, 0);
            this.nfoHeader.Name = "nfoHeader";
            this.nfoHeader.Size = new System.Drawing.Size(240, 24);
            this.nfoHeader.TabIndex = 2;
            this.nfoHeader.Text = "xmlInfoText1";
            this.nfoHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nfoHeader.VisualStyle = ColorTableEnum.Office2007Blue;
            // 
            // nfoTitle
            // 
            this.nfoTitle.BackgroundTransparent = false;
            this.nfoTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.nfoTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.nfoTitle.GradientShow = true;
            this.nfoTitle.Location = new System.Drawing.Point(0, 24);
            this.nfoTitle.Name = "nfoTitle";
            this.nfoTitle.Size = new System.Drawing.Size(240, 24);
            this.nfoTitle.TabIndex = 1;
            this.nfoTitle.Text = "xmlInfoText1";
            this.nfoTitle.VisualStyle = ColorTableEnum.Office2007Blue;
            // 
            // XmlControlBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pData);
            this.Controls.Add(this.nfoTitle);
            this.Controls.Add(this.nfoHeader);
            this.Controls.Add(this.pKB);
            this.Name = "XmlControlBase";
            this.Size = new System.Drawing.Size(240, 320);
            this.UnLoad += new Controls.XmlControlEventHandler(this.XmlControlBase_Closed);
            this.pKB.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private string _prev = "";
        private XmlControlNextItem _next;

        /// <summary>
        /// Without a manager, the header text and style keep their designer values and buttons can
        /// only close or exit.
        /// </summary>
        public XmlControlBase()
            : base()
        {
            InitializeComponent();
            _manager = null;
        }

        public XmlControlBase(XmlControlsManager manager)
            : base()
        {
            InitializeComponent();
            _manager = manager;
        }

        /// <summary>
        /// The manager is stored before the XML is read, so ReplaceControls can take its title and
        /// style.
        /// </summary>
        public XmlControlBase(XmlReader reader, XmlControlsManager manager)
            : base()
        {
            InitializeComponent();
            _manager = manager;
            ReplaceControls(reader);
        }

        /// <summary>
        /// Builds the screen from its XmlControl block: Text is the title, PreviousItem and
        /// NextItem the navigation, and each XmlInfoText, XmlInputText and XmlButton a control of
        /// the data panel. The previous screen's controls are released first.
        /// </summary>
        public void ReplaceControls(XmlReader reader)
        {
            // While _isload is true, InputPanelActivate returns at once, so focus changes caused
            // by removing and adding controls do not retarget the keyboard; the finally block
            // resets the flag.
            _isload = true;
            InputPanelActivate(null);
            _input = null;
            _prev = "";
            _next = new XmlControlNextItem();
            pData.SuspendLayout();
            // Always removing index 0 and disposing afterwards empties the panel without iterating
            // over a collection that shrinks as it goes.
            while (pData.Controls.Count > 0)
            {
                Control old = pData.Controls[0];
                pData.Controls.RemoveAt(0);
                old.Dispose();
            }
            try
            {
                if (_manager != null)
                {
                    this.nfoHeader.Text = _manager.Title;
                    this.VisualStyle = _manager.VisualStyle;
                }
                while (reader.Read())
                {
                    // Only the screen's own children; nested XmlControls belong to the navigator.
                    if (reader.NodeType != XmlNodeType.Element || reader.Depth != 1)
                    {
                        continue;
                    }
                    switch (reader.Name)
                    {
                        case "Text":
                            this.nfoTitle.Text = reader.ReadString();
                            break;
                        case "PreviousItem":
                            _prev = reader.ReadString();
                            break;
                        case "NextItem":
                            // NextItem reads from the main reader up to </NextItem>, so its If
                            // children are consumed there rather than by this loop.
                            _next = new XmlControlNextItem(reader);
                            break;
                        // The control readers start before their element, so each gets its
                        // element as a subtree; closing it moves on past the element.
                        case "XmlInfoText":
                            using (XmlReader sub = reader.ReadSubtree())
                            {
                                pData.Controls.Add(new XmlInfoText(sub));
                            }
                            break;
                        case "XmlInputText":
                            using (XmlReader sub = reader.ReadSubtree())
                            {
                                XmlInputText edit = new XmlInputText(sub);
                                edit.GotFocus += new EventHandler(this.Control_GotFocus);
                                edit.TextValueChanged += new Controls.XmlControlTextEventHandler(this.Input_TextValueChanged);
                                pData.Controls.Add(edit);
                            }
                            break;
                        case "XmlButton":
                            using (XmlReader sub = reader.ReadSubtree())
                            {
                                XmlButton button = new XmlButton(sub);
                                button.ParentControl = this;
                                button.Click += new EventHandler(this.Button_Click);
                                pData.Controls.Add(button);
                            }
                            break;
                    }
                }
            }
            finally
            {
                // The reader is closed even when parsing a control throws, so callers cannot reuse
                // it afterwards.
                reader.Close();
                pData.ResumeLayout(false);
                _isload = false;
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
                // A new value is passed on only when it differs, and only to the keyboard, header
                // and title; controls already in the data panel keep their own style.
                if (base.VisualStyle != value)
                {
                    base.VisualStyle = value;
                    this.KB.VisualStyle = value;
                    this.nfoHeader.VisualStyle = value;
                    this.nfoTitle.VisualStyle = value;
                }
            }
        }

        /// <summary>
        /// Handles UnLoad by writing the screen's values through the manager as it closes.
        /// </summary>
        private void XmlControlBase_Closed(object sender, Controls.XmlControlEventArgs e)
        {
            if(_manager != null) {
                _manager.Write(this, true);
            }
        }

        public string PreviousItem
        {
            get { return _prev; }
        }

        public XmlControlNextItem NextItemInfos
        {
            get { return _next; }
        }

        public string NextItem
        {
            get
            {
                if (_next != null && _next.If.Count > 0)
                {
                    return string.Empty;
                }
                return string.Empty;
            }
        }

        public override bool ReadValue(XmlNode node)
        {
            try
            {
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes this screen as an empty element named after the control, in the document's
        /// namespace. It replaces the first existing child with that name or appends a new one; an
        /// exception is shown to the user and the method returns false.
        /// </summary>
        public override bool WriteValue(XmlDocument doc, XmlNode node, string xpath)
        {
            XmlNode al = null;
            XmlNode newl = null;
            try
            {
                al = node[this.Name];
                newl = doc.CreateNode(XmlNodeType.Element, this.Name, doc.NamespaceURI);
                if (al != null)
                {
                    node.ReplaceChild(newl, al);
                }
                else
                {
                    node.AppendChild(newl);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.Instance.Show(ex, this.Name);
                return false;
            }
            finally
            {
                al = null;
                newl = null;
            }
        }

        /// <summary>
        /// Searches only direct children, meaning the panels and info bars, so controls placed
        /// inside the data panel are not found; names are compared ignoring case.
        /// </summary>
        public Control FindByName(string name)
        {
            foreach(Control ctrl in this.Controls)
            {
                if (ctrl.Name.ToLower() == name.ToLower())
                {
                    return ctrl;
                }
            }
            return null;
        }

        /// <summary>
        /// Focus landing on the keyboard itself is ignored, so a key press keeps the current input
        /// as the target. An error while switching targets is shown, and the keyboard is then
        /// detached.
        /// </summary>
        private void Control_GotFocus(object sender, EventArgs e)
        {
            if (sender.Equals(KB))
            {
                return;
            }

            try
            {
                InputPanelActivate(sender as XmlInputText);
            }
            catch (Exception ex)
            {
                ErrorManager.Instance.Show(ex, sender.ToString());
                InputPanelActivate(null);
            }
        }

        /// <summary>
        /// Enables Enter only once the text reaches MinLength, and turns off key and space input
        /// once the text reaches MaxLength. With MinLength 3, "ab" keeps Enter off and "abc" turns
        /// it on; with MaxLength 10, ten characters turn letters and space off. A MaxLength of
        /// 32767 or more is not checked, and any exception, such as a sender that is not an
        /// XmlInputText, is swallowed.
        /// </summary>
        private void Input_TextValueChanged(object sender, Controls.XmlControlTextEventArgs e)
        {
            if (sender == null)
            {
                return;
            }
            try
            {
                XmlInputText xmlEdit = sender as XmlInputText;
                if (xmlEdit.MinLength > 0)
                {
                    bool ena = (xmlEdit.MinLength > e.Text.Length) ? false : true;
                    this.KB.ButtonsEnabled(ena, XmlKeyboardFunctionEnum.ENTER);
                }
                if (xmlEdit.MaxLength < 32767)
                {
                    bool ena = (xmlEdit.MaxLength > e.Text.Length) ? true : false;
                    this.KB.ButtonsEnabled(ena, XmlKeyboardFunctionEnum.KEY);
                    this.KB.ButtonsEnabled(ena, XmlKeyboardFunctionEnum.SPACE);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// _input is the control the keyboard currently types into; it is replaced only through
        /// InputPanelActivate or by ReplaceControls.
        /// </summary>
        private Control _input;
        private XmlControlsManager _manager;
        private bool _isload = false;

        /// <summary>
        /// Moves the keyboard to c: the previous input, if any, has its Keyboard flag cleared, and
        /// then c becomes the target. The three keyboard views are built once on first use, and
        /// every activation starts again from the first view. Passing null disables the keyboard
        /// panel.
        /// </summary>
        public void InputPanelActivate(Control c)
        {
            if (_isload)
            {
                return;
            }

            XmlInputText xmlEdit;
            if (_input != null)
            {
                xmlEdit = _input as XmlInputText;
                if (xmlEdit != null)
                {
                    xmlEdit.Keyboard = false;
                }
            }
            xmlEdit = c as XmlInputText;
            _input = c;

            if (c != null)
            {
                if (KB.KeyboardViews == null)
                {
                    List<Controls.XmlKeyboardView> views = new List<Controls.XmlKeyboardView>();
                    views.Clear();
                    views.Add(XmlUtils.XmlControl.Controls.XmlKeyboardViewHU.KeyboardLowerCase());
                    views.Add(XmlUtils.XmlControl.Controls.XmlKeyboardViewHU.KeyboardLowerCaseAccent());
                    views.Add(XmlUtils.XmlControl.Controls.XmlKeyboardViewHU.KeyboardNumeric());
                    KB.KeyboardViews = views;
                }
                KB.CurrentKeyboardView = KB.KeyboardViews[0];
                pKB.Enabled = true;
                if (xmlEdit != null)
                {
                    xmlEdit.Keyboard = true;
                }
            }
            else
            {
                pKB.Enabled = false;
            }
        }

        /// <summary>
        /// Edits go straight to the target's Text, and Backspace on empty text does nothing. Enter
        /// detaches the keyboard through InputPanelActivate, while Cancel only toggles the panel's
        /// enabled state and leaves the target set.
        /// </summary>
        private void InputPanel_KeyboardButtonPressed(object sender, Controls.XmlKeyboardButtonEventArgs e)
        {
            if (e.Button == null || _input == null)
            {
                return;
            }

            switch (e.Button.Function)
            {
                case XmlKeyboardFunctionEnum.KEY:
                    _input.Text += e.Button.Data;
                    break;
                case XmlKeyboardFunctionEnum.SWITCHLEFT:
                    KB.SwitchKeyboardLeft();
                    break;
                case XmlKeyboardFunctionEnum.SWITCHRIGHT:
                    KB.SwitchKeyboardRight();
                    break;
                case XmlKeyboardFunctionEnum.SWITCHNUMERIC:
                    KB.SwicthKeyboardNumeric();
                    break;
                case XmlKeyboardFunctionEnum.BACKSPACE:
                    if (_input.Text.Length > 0)
                    {
                        _input.Text = _input.Text.Remove(_input.Text.Length - 1, 1);
                    }
                    break;
                case XmlKeyboardFunctionEnum.ENTER:
                    this.InputPanelActivate(null);
                    break;
                case XmlKeyboardFunctionEnum.CANCEL:
                    pKB.Enabled = !pKB.Enabled;
                    break;
                case XmlKeyboardFunctionEnum.SPACE:
                    _input.Text += ' ';
                    break;
            }
        }

        /// <summary>
        /// Type names are compared ignoring case, and the type must not be null. close and exit act
        /// without the manager. Any other type, recognised or not, first writes the screen through
        /// the manager and then moves only for prev or next; without a manager it does nothing.
        /// </summary>
        public virtual void ButtonActivate(string type)
        {
            string t = type.ToLower();
            if (t == "close")
            {
                this.Close();
                return;
            }
            else if (t == "exit")
            {
                this.Close();
                Application.Exit();
                return;
            }
            else if (_manager != null)
            {
                _manager.Write(this, true);
                if (t == "prev")
                {
                    _manager.PreviousControl();
                }
                if (t == "next")
                {
                    _manager.NextControl();
                }
            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            if (sender == null)
            {
                return;
            }
            // The sender must be an XmlButton; the cast throws for anything else.
            ButtonActivate(((XmlButton)sender).EventType);
        }


        /// <summary>
        /// Navigation rule read from a NextItem element: each If child becomes one condition in the
        /// inherited list, kept in document order.
        /// </summary>
        public class XmlControlNextItem : Controls.XmlControlItemIf
        {
            public XmlControlNextItem() : base()
            {
            }

            public XmlControlNextItem(XmlReader reader) : base()
            {


                while (reader.Read())
                {
                    // Stops on </NextItem> rather than at the first end tag, so end tags inside If
                    // content do not end reading early.
                    if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "NextItem")
                    {
                        break;
                    }
                    else if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name == "If")
                        {
                            Controls.XmlControlIf c = new Controls.XmlControlIf(reader);
                            this.If.Add(c);
                        }
                    }
                }
            }
        }
    }
}
