/*
 * Shows a two-item menu for setting the device's date and clock, and applies the chosen value as
 * system time. LoadControls builds one item per setting and puts an XML description of its input
 * field in the item's Tag. Selecting an item loads that XML into the manager's InputReader and
 * opens an XmlControlInputText dialog. SetItem then turns the typed digits into a DateTime for
 * Win32.SetSystemDateTime. A 500 ms timer rewrites both labels from the clock and is stopped while
 * a dialog is open, on unload and on disposal. Items must stay in date-then-time order, because
 * they are addressed by index 0 and 1.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Utils;

namespace XmlUtils.XmlControl
{
    /// <summary>
    /// XmlControlSystemTime
    /// </summary>
    public class XmlControlSystemTime : XmlControlNavigation
    {
        /// <summary>
        /// Input descriptions for the date and time items, rebuilt on each LoadControls call and
        /// also stored in each item's Tag.
        /// </summary>
        private string _dateXml = String.Empty;
        private string _timeXml = String.Empty;
        /// <summary>
        /// Item whose dialog is being handled. It is non-null only inside ItemSelected, where it
        /// keeps a second selection from starting another input.
        /// </summary>
        private XmlControlMenuItem _item = null;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer;

        /// <summary>
        /// XmlControlSystemtime 
        /// </summary>
        public XmlControlSystemTime()
        {
            InitializeComponent();
        }
        /// <summary>
        /// XmlControlSystemTime
        /// </summary>
        /// <param name="manager"></param>
        public XmlControlSystemTime(XmlControlsManager manager)
            : base(manager)
        {
            InitializeComponent();
        }
        #region ESEMÉNYEK ESEMÉNYEI
        private void XmlControlSystemTime_UnLoad(object sender, XmlControlEventArgs e)
        {
            // Stops the label refresh so Tick no longer writes to Items after the control unloads.
            timer.Enabled = false;
        }
        #endregion 

        #region Public fuggvények
        /// <summary>
        /// LoadControls
        /// </summary>
        /// <returns></returns>
        public override int LoadControls()
        {
            // Returns -1 without building items, since the button count and the input reader both
            // come from the manager.
            if (XmlManager == null)
            {
                Msg(ErrorTypeEnum.MSG_ERR_NOT_MANAGER, false, "Dátum állító");
                return -1;
            }
            else
            {
                int pret = -1;
                try
                {
                    XmlControlMenuItemCollection items = null;                
                    items = new XmlControlMenuItemCollection();
                    items.ItemsDisplayed = XmlManager.VisualParam.ButtonCount;
                    _dateXml = "<XmlControl a:name=\"datum\" xmlns:a=\"http://www.vendor.example/app\" xmlns=\"http://www.vendor.example/app\"> ";
                    _dateXml += String.Format("\t<Text>{0} {1}</Text> ", "Dátum", "Beállítás");                    
                    _dateXml += "	<XmlInputText a:name=\"datum\"> ";
                    _dateXml += "    <Text>Today()</Text> ";
                    _dateXml += "    <InputType>DATE</InputType> ";
                    _dateXml += "    <KeyType a:isletter=\"false\" a:ismath=\"false\" a:isnumber=\"true\" /> ";
                    // MaxLength 8 matches the yyyyMMdd digits that SetItem slices: four for year,
                    // two for month, two for day.
                    _dateXml += "    <MaxLength>8</MaxLength> ";
                    _dateXml += "    <MeasureText>ééééhhnn</MeasureText> ";
                    _dateXml += "	</XmlInputText> ";
                    _dateXml += "</XmlControl> ";
                    // The label is the caption and the current value joined by the literal "/n".
                    // StartInput strips the caption part to prefill the dialog.
                    XmlControlMenuItem item = new XmlControlMenuItem()
                    {
                        Checked = false,
                        Name = "date",
                        Tag = _dateXml,
                        Text = String.Format("{0}/n{1}", "Dátum", DateTime.Today.ToString("yyyy.MM.dd"))
                    };
                    items.Add(item);
                    _timeXml = "<XmlControl a:name=\"datum\" xmlns:a=\"http://www.vendor.example/app\" xmlns=\"http://www.vendor.example/app\"> ";
                    _timeXml += String.Format("\t<Text>{0} {1}</Text> ", "Óra", "Beállítás");
                    _timeXml += "	<XmlInputText a:name=\"datum\"> ";
                    _timeXml += "    <Text>Now()</Text> ";
                    _timeXml += "    <InputType>TIME</InputType> ";
                    _timeXml += "    <KeyType a:isletter=\"false\" a:ismath=\"false\" a:isnumber=\"true\" /> ";                    
                    // Four digits, HHmm: SetItem takes hours from the first two and minutes from
                    // the last two, so 0930 gives 09:30.
                    _timeXml += "    <MaxLength>4</MaxLength> ";
                    _timeXml += "    <MeasureText>óópp</MeasureText> ";
                    _timeXml += "	</XmlInputText> ";
                    _timeXml += "</XmlControl> ";
                    item = new XmlControlMenuItem()
                    {
                        Checked = false,
                        Name = "clock",
                        Tag = _timeXml,
                        Text = String.Format("{0}/n{1}", "Óra", DateTime.Now.ToString("HH:mm"))
                    };                    
                    items.Add(item);
                    Items = items;
                    pret = 1;
                }
                catch (Exception ex)
                {
                    Msg(ex, false, "LoadControls");
                }
                finally
                {
                    // The base class lays out the items only when both were built. The timer
                    // starts after that call whatever it returns, and pret then holds the base
                    // result.
                    if (pret == 1)
                    {
                        pret = base.LoadControls();
                        timer.Enabled = true;
                    }
                }
                return pret;
            }
        }
        #endregion 

        #region Private fuggvények
        /// <summary>
        /// Exceptions from reading the input or setting the time are not caught here. The finally
        /// block still clears _item, reactivates the control and restarts the timer before they
        /// propagate.
        /// </summary>
        private void XmlControlSystemTime_ItemSelected(object sender, XmlControlMenuItemEventArgs e)
        {
            try
            {
                // A selection arriving while another is being handled is ignored.
                if (e.MenuItem != null && _item == null)
                {
                    // Paused so the labels stay unchanged while the dialog is open.
                    timer.Enabled = false;
                    _item = e.MenuItem;
                    XmlReader reader = null;
                    using (System.IO.StringReader sr = new System.IO.StringReader(_item.Tag.ToString()))
                    {
                        XmlReaderSettings readerSettings = new XmlReaderSettings();
                        readerSettings.IgnoreWhitespace = true;
                        readerSettings.IgnoreComments = true;
                        reader = XmlReader.Create(sr, readerSettings);
                        sr.Close();
                    }
                    StartInput(reader);
                }
            }
            finally
            {
                _item = null;
                Activating();
                timer.Enabled = true;
            }
        }
        /// <summary>
        /// Items[0] is taken as the date and Items[1] as the time, following the order in
        /// LoadControls.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (Items != null)
            {
                Items[0].Text = String.Format("{0}/n{1:yyyy.MM.dd}", "Dátum", DateTime.Today);
                Items[1].Text = String.Format("{0}/n{1:HH:mm}", "Óra", DateTime.Now);
                Invalidate();
            }
        }
        private void StartInput(XmlReader reader)
        {
            Cursor.Current = Cursors.WaitCursor;
            XmlManager.InputReader.Load(reader);
            // Removes TextFirst followed by "/n" from the label, leaving only the shown value as
            // the dialog's starting text.
            XmlManager.InputReader.Text = _item.Text.Replace(String.Format("{0}/n",_item.TextFirst), "");
            string ret = "";
            using (XmlControlInputText dlg = new XmlControlInputText(XmlManager))
            {
                dlg.AutoRefresh = this.AutoRefresh;
                dlg.Debug = this.Debug;
                dlg.Name = _item.Name;                
                dlg.Title = _item.TextFirst;
                dlg.XmlTreatment = this.XmlTreatment;
                dlg.Open(true);
                ret = dlg.InputText;
            }
            // An empty InputText leaves the system time unchanged.
            if (ret.Length > 0)
            {
                SetItem(_item, ret);
            }
            // Refreshes the labels at once so the new value shows before the next tick.
            timer_Tick(null, null);
            Cursor.Current = Cursors.Default;
            Focus();
        }
        private static void SetItem(XmlControlMenuItem item,string text)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Index 0 replaces the date and keeps the current time of day. Index 1 keeps the date
            // and seconds and replaces hour and minute. Any other index writes the current time
            // back unchanged.
            int id = item.Index;
            DateTime newdtime = DateTime.Now;
            DateTime dtime = DateTime.Now;
            if (id == 0)
            {
                // Substring and Convert.ToInt32 throw on text shorter than eight characters or on
                // non-digits. The DateTime constructor throws on parts out of range, such as month
                // 13. Either way the clock is not set.
                newdtime = new DateTime(
                    Convert.ToInt32(text.Substring(0, 4)),
                    Convert.ToInt32(text.Substring(4, 2)),
                    Convert.ToInt32(text.Substring(6, 2)),
                    dtime.Hour,
                    dtime.Minute,
                    dtime.Second);
            }
            else if (id == 1)
            {
                newdtime = new DateTime(
                    dtime.Year,
                    dtime.Month,
                    dtime.Day,
                    Convert.ToInt32(text.Substring(0, 2)),
                    Convert.ToInt32(text.Substring(2, 2)),
                    dtime.Second);
            }
            // The result of the set call is shown through the item's Checked state.
            bool ret = Win32.SetSystemDateTime(newdtime);
            item.Checked = ret;
            SystemManager.SaveTime();
            LogManager.Instance.Log(String.Format("DATE MODIFY: [{0}]-{1}", ret,newdtime), LogLevel.DEBUG);
        }
        #endregion

        #region Public fuggvények
        /// <summary>
        /// DeleteValue
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="node"></param>
        /// <param name="xpath"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public override bool DeleteValue(XmlDocument doc, XmlNode node, string xpath, string name)
        {
            // This control stores nothing in XML, so the value hooks report success without
            // touching their arguments.
            return true;
        }
        /// <summary>
        /// ReadValue
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public override bool ReadValue(XmlNode node)
        {
                return true;
        }
        /// <summary>
        /// WriteValue
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="node"></param>
        /// <param name="xpath"></param>
        /// <returns></returns>
        public override bool WriteValue(XmlDocument doc,XmlNode node, string xpath)
        {
            return true;
        }
        #endregion

        #region Dispose - kód generalt tőröl az osszes 
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Stopped before disposal so no Tick runs against a disposed control.
                timer.Enabled = false;
                timer.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.timer = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Interval = 500;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // XmlControlSystemTime
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "XmlControlSystemTime";
            this.SevereOrder = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.XmlTreatment = false;
            this.UnLoad += new XmlControlEventHandler(this.XmlControlSystemTime_UnLoad);
            this.ItemSelected += new XmlControlMenuItemEventHandler(this.XmlControlSystemTime_ItemSelected);
            this.ResumeLayout(false);
        }
        #endregion
     }
}
