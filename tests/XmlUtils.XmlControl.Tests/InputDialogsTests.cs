/*
 * Drives XmlControl dialogs the way a finger would: a layout file with one screen holding input
 * "nev" is written beside the program through PathManager, loaded by an XmlControlsManager, and
 * taps are made by calling the protected mouse and click handlers through reflection. Modal
 * dialogs block the test thread, so a Script timer is started first and its steps run inside the
 * dialog's message loop, finding open forms, tapping them and closing them. The test then checks
 * what each dialog left behind: typed text, keyboard keys, the system clock and the chosen item.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using XmlUtils.XmlControl;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Interfaces;
using XmlUtils.XmlControl.Utils;
using Xunit;

namespace XmlUtils.XmlControl.Tests
{
    public class InputDialogsTests : IDisposable
    {
        /// <summary>
        /// A unique file name, so runs never share or overwrite a layout; Dispose deletes it.
        /// </summary>
        readonly string layout = "visual_" + Guid.NewGuid().ToString("N") + ".xml";

        public InputDialogsTests()
        {
            // Only the file name is stored in layout; CompleteWithPath gives the full path, and
            // the manager is given just the name.
            File.WriteAllText(PathManager.CompleteWithPath(layout),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<config xmlns:a=\"http://www.vendor.example/app\"><Visual><Debug>false</Debug><VisualStyle>Office2007Blue</VisualStyle>" +
                "<Text>Teszt</Text><ButtonCount>4</ButtonCount><SelectButtonCount>4</SelectButtonCount><PixelSensitivity>10</PixelSensitivity>" +
                "<ControlStyleDefaults><ControlStyleDefault><Name>XmlControls</Name><Location a:x=\"0\" a:y=\"30\" /><Size a:width=\"0\" a:height=\"-80\" /></ControlStyleDefault></ControlStyleDefaults>" +
                "</Visual><XmlControls a:name=\"urlap\">\n <XmlControl a:name=\"adat\"><Text>Adat</Text>" +
                "<XmlInputText a:name=\"nev\"><Text></Text><Location a:x=\"5\" a:y=\"5\" /><Size a:width=\"150\" a:height=\"20\" /></XmlInputText></XmlControl>\n" +
                "</XmlControls></config>");
        }

        public void Dispose()
        {
            File.Delete(PathManager.CompleteWithPath(layout));
        }

        /// <summary>
        /// OnMouseDown, OnMouseUp and OnClick are protected on Control, so they are reached through
        /// reflection.
        /// </summary>
        static readonly MethodInfo OnMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly MethodInfo OnMouseUp = typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance);

        static object Field(object o, string name)
        {
            // GetType().GetField finds private fields declared on the runtime type only, not
            // private fields of its base classes.
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static Point Centre(Rectangle r)
        {
            // Integer division: a rectangle at (10, 20) sized 31 by 11 gives (25, 25).
            return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
        }

        /// <summary>
        /// A finger tap on the window, posted so that a dialog it opens runs its own loop.
        /// </summary>
        static void Tap(Form f, Point p)
        {
            // BeginInvoke posts the tap, so the timer tick returns first and a dialog the tap
            // opens runs its own modal loop rather than inside the tick.
            f.BeginInvoke((MethodInvoker)delegate
            {
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0);
                f.Refresh();
                OnMouseDown.Invoke(f, new object[] { e });
                f.Refresh();
                OnMouseUp.Invoke(f, new object[] { e });
                f.Refresh();
            });
        }

        static T Open<T>() where T : Form
        {
            // Null when no visible form of that type is open, which a step reads as not yet.
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        /// <summary>
        /// Runs the steps one per timer tick (a step returning false is tried again); after 40 s
        /// every dialog still open is closed, so a broken job fails instead of hanging.
        /// </summary>
        static Timer Script(params Func<bool>[] steps)
        {
            // 160 ticks of 250 ms make the 40 s limit; the counter keeps running after the last
            // step until Stop or the limit.
            int step = 0, ticks = 0;
            Timer t = new Timer { Interval = 250 };
            t.Tick += delegate
            {
                if (++ticks > 160)
                {
                    t.Stop();
                    // Only XmlFormBase forms are closed; ToList copies the list first, since
                    // closing changes OpenForms.
                    foreach (Form f in Application.OpenForms.OfType<XmlFormBase>().ToList()) ((Form)f).Close();
                    return;
                }
                // A step that returns false stays current and is retried on the next tick.
                if (step < steps.Length && steps[step]()) step++;
            };
            t.Start();
            return t;
        }

        // Job 3: the input dialogs.
        [Fact]
        public void InputDialogs_KeyboardTypes_SelectionReturnsItem_SystemTimeLeavesClock()
        {
            using (XmlControlsManager m = new XmlControlsManager { InputFile = layout, OutputFile = "K00001.xml", Navigator = false })
            {
                // Typing: the screen's on-screen keyboard (Hungarian views) writes into its input.
                using (Form parent = new Form())
                {
                    parent.Show();
                    Assert.True(m.Load(parent, "K00001"));
                    XmlInputText edit = (XmlInputText)m.CurrentControl.Controls.Find("nev", true)[0];
                    XmlKeyboardControl kb = (XmlKeyboardControl)m.CurrentControl.Controls.Find("KB", true)[0];
                    // Activating the input panel for the edit shows the keyboard, starting on the
                    // Kisbetűk view.
                    m.CurrentControl.InputPanelActivate(edit);
                    Assert.Equal("Kisbetűk", kb.CurrentKeyboardView.Name);
                    foreach (char c in "körte")
                    {
                        // A key is found by its Data character; a character missing from both
                        // views makes First throw.
                        IXmlKeyboardButton key = kb.CurrentKeyboardView.Buttons.FirstOrDefault(b => b.Data == c);
                        if (key == null)
                        {
                            // ö sits on the accented view
                            kb.SwitchKeyboardRight();
                            key = kb.CurrentKeyboardView.Buttons.First(b => b.Data == c);
                        }
                        OnClick.Invoke(key.KeyboardButtonControl, new object[] { EventArgs.Empty });
                        // Back to the Kisbetűk view after each key, so the next lookup starts
                        // there.
                        if (kb.CurrentKeyboardView.Name != "Kisbetűk") kb.SwitchKeyboardLeft();
                    }
                    Assert.Equal("körte", edit.Text);
                }

                // The clock screen, with the layout loaded: "Óra" opens the input dialog with the
                // Hungarian numeric keyboard; leaving both changes nothing.
                XmlControlSystemTime st = null;
                XmlControlInputText dlg = null;
                string[] keys = null;
                DateTime before = DateTime.Now;
                Stopwatch watch = Stopwatch.StartNew();
                // The steps wait for the clock screen to have items, tap item 1, wait for the
                // input dialog, read its keyboard views and tap near its bottom-right corner, wait
                // for it to close, then tap the same spot on the clock screen.
                Timer t = Script(
                    () => (st = Open<XmlControlSystemTime>()) != null && st.Items != null,
                    () => { Tap(st, Centre(st.Items[1].Rectangle)); return true; },
                    () => (dlg = Open<XmlControlInputText>()) != null,
                    () =>
                    {
                        XmlKeyboardControl kbc = (XmlKeyboardControl)Field(dlg, "kbc");
                        keys = kbc.CurrentKeyboardDataView.Cast<XmlKeyboardData>().Select(k => k.View).ToArray();
                        Tap(dlg, new Point(dlg.Width - 45, dlg.Height - 22));
                        return true;
                    },
                    () => Open<XmlControlInputText>() == null,
                    () => { Tap(st, new Point(st.Width - 45, st.Height - 22)); return true; });
                // Blocks in the clock screen's modal loop while the timer runs the steps.
                m.SetSystemTime();
                t.Stop();

                // Item 0 shows today's date in yyyy.MM.dd after the "Dátum/n" prefix.
                Assert.Equal(DateTime.Today.ToString("yyyy.MM.dd"), st.Items[0].Text.Replace("Dátum/n", ""));
                Assert.Equal("Óra", dlg.Title);
                // Assert.Subset checks that 0, 1, 5, 9 and CLEAR are all among the keyboard's
                // keys.
                Assert.Subset(new HashSet<string>(keys), new HashSet<string> { "0", "1", "5", "9", "CLEAR" });
                Assert.Equal("", dlg.InputText);
                Assert.False(st.Items[1].Checked);
                // Wall-clock time must have moved only as far as the stopwatch, within 5 s; a
                // clock set back one hour would give about -3600.
                Assert.InRange((DateTime.Now - before - watch.Elapsed).TotalSeconds, -5, 5);

                // A choice list: tap "alma", then accept.
                XmlControlMenuItemCollection items = new XmlControlMenuItemCollection { Name = "gyumolcs", SelectType = XmlControlSelectTypeEnum.SINGLE };
                // Three entries in a SINGLE selection list; item 0 is "alma".
                items.Add(new[] { "alma", "körte", "szilva" });
                using (XmlControlSelection sel = new XmlControlSelection(m) { Items = items, Title = "Gyümölcs", First = true })
                {
                    // Waits until item 0 has a painted rectangle, taps its centre, waits for it to
                    // show pressed, then taps at x 50 near the bottom of the dialog.
                    t = Script(
                        () => sel.Visible && items[0].Rectangle.Height > 0,
                        () => { Tap(sel, Centre(items[0].Rectangle)); return true; },
                        () => items[0].Pressed,
                        () => { Tap(sel, new Point(50, sel.Height - 22)); return true; });
                    // Open(true) blocks in the dialog's modal loop until the script's last tap
                    // ends it.
                    sel.Open(true);
                    t.Stop();
                    Assert.Equal("alma", sel.SelectionText);
                }
            }
        }

        // Job 3: the input dialog takes its settings from the screen, as the navigator loads it.
        [Fact]
        public void InputReader_ReadOnlyFollowedByMaxLength_KeepsBoth()
        {
            XmlControlInfo info = new XmlControlInfo
            {
                Name = "adat",
                OuterXml = "<XmlControl xmlns:a=\"http://www.vendor.example/app\" a:name=\"adat\"><Text>Adat</Text>\n" +
                    " <XmlInputText a:name=\"nev\">\n  <ReadOnly>false</ReadOnly>\n  <MaxLength>5</MaxLength>\n </XmlInputText>\n</XmlControl>"
            };
            XmlControlInputTextReader reader = new XmlControlInputTextReader();
            reader.Load(info.Reader);
            // ReadOnly comes directly before MaxLength in the XML; both values must be read, false
            // and 5.
            Assert.False(reader.ReadOnly);
            Assert.Equal(5, reader.MaxLength);
        }

        static readonly MethodInfo OnClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
    }
}
