/*
 * Exercises XmlControlsManager against a generated layout of three chained screens. The
 * constructor writes that layout through PathManager and creates a unique data folder, which the
 * layout names as its DataInPath, so each test reads and writes records in isolation; Dispose
 * removes both. The tests load a record into a parent form, step between screens and write screens
 * into the record file. They then check the record's state attribute, its backup copy, the state
 * queries, and the moving of finished records to another folder. Two tests rewrite the layout
 * first, to check parsing without whitespace and a read-only input box, and one drives the
 * navigator window with a timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using XmlUtils.XmlControl;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Utils;
using Xunit;

namespace XmlUtils.XmlControl.Tests
{
    public class XmlControlsManagerTests : IDisposable
    {
        // the records' folder is named relative to the working folder, as in the example's layout.xml
        readonly string dir = Path.GetFullPath("xmlcontrol_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The layout file name is unique per test and is resolved through
        /// PathManager.CompleteWithPath both when it is written and when it is deleted.
        /// </summary>
        readonly string layout = "layout_" + Guid.NewGuid().ToString("N") + ".xml";

        /// <summary>
        /// Builds one screen element: a title, an optional PreviousItem naming the screen before
        /// it, a label, an input box named nev, and a button raising the next event. The a: prefix
        /// is bound by the namespace declared on the layout's root element.
        /// </summary>
        static string Screen(string name, string prev)
        {
            return "<XmlControl a:name=\"" + name + "\"><Text>" + name + " adatai</Text>" +
                (prev == null ? "" : "<PreviousItem>" + prev + "</PreviousItem>") +
                "<XmlInfoText a:name=\"info\"><Text>Név</Text><Location a:x=\"5\" a:y=\"5\" /><Size a:width=\"100\" a:height=\"20\" /></XmlInfoText>" +
                "<XmlInputText a:name=\"nev\"><Text>x</Text><Location a:x=\"5\" a:y=\"30\" /><Size a:width=\"100\" a:height=\"20\" /></XmlInputText>" +
                "<XmlButton a:name=\"next\"><Text>Tovább</Text><Event a:name=\"next\" /></XmlButton></XmlControl>";
        }

        public XmlControlsManagerTests()
        {
            Directory.CreateDirectory(dir);
            Directory.CreateDirectory(Path.Combine(dir, "out"));
            // DataInPath gets only the folder's name, while PicturePath gets the full path. The
            // screens are separated by a newline and a space, which the whitespace test strips
            // out.
            File.WriteAllText(PathManager.CompleteWithPath(layout),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<config xmlns:a=\"http://www.vendor.example/app\"><Visual><Debug>false</Debug><VisualStyle>Office2007Blue</VisualStyle>" +
                "<Text>Leltár</Text><ButtonCount>5</ButtonCount><DataInPath>" + Path.GetFileName(dir) + "</DataInPath><PicturePath>" + dir + "</PicturePath>" +
                "<ControlStyleDefaults><ControlStyleDefault><Name>XmlControls</Name><Location a:x=\"0\" a:y=\"0\" /><Size a:width=\"240\" a:height=\"320\" /></ControlStyleDefault></ControlStyleDefaults></Visual>" +
                "<XmlControls a:name=\"leltar\">\n " + Screen("elso", null) + "\n " + Screen("masodik", "elso") + "\n " + Screen("harmadik", "masodik") + "\n</XmlControls></config>");
        }

        public void Dispose()
        {
            File.Delete(PathManager.CompleteWithPath(layout));
            // The recursive delete removes the record files, their .bak copies and the out folder.
            Directory.Delete(dir, true);
        }

        // Job 2: the XML screen engine.
        [Fact]
        public void Manager_LoadsLayout_MovesBetweenScreens_WritesReadsAndMovesRecords()
        {
            using (Form parent = new Form())
            using (XmlControlsManager m = new XmlControlsManager { InputFile = layout, OutputFile = "T00001.xml", Prefix = "T", Type = "leltar", Navigator = false })
            {
                parent.Show();
                // Load builds the screens for record T00001 on the parent form and starts on the
                // first one.
                Assert.True(m.Load(parent, "T00001"));
                Assert.Equal(3, m.ControlCount);
                Assert.Equal("elso", m.CurrentControl.Name);
                // A screen's own controls sit in a child panel named pData and are looked up by
                // name there.
                Assert.NotNull(m.CurrentControl.FindByName("pData").Controls["nev"] as XmlInputText);
                Assert.Equal("masodik", m.NextControl().Name);
                Assert.Equal("harmadik", m.NextControl().Name);
                // NextControl on the last screen stays there rather than wrapping round or
                // failing.
                Assert.Equal("harmadik", m.NextControl().Name);
                Assert.Equal("masodik", m.PreviousControl().Name);
                Assert.Equal("elso", m.FirstControl().Name);

                // Writing the first screen marks the record in progress, the last one done.
                m.CurrentControl.XmlTreatment = true;
                // XmlTreatment is set on the current screen before this first write. Afterwards
                // GetFileState lists the record among those in state 2.
                Assert.True(m.Write());
                Assert.Equal(new List<string> { "T00001" }, m.GetFileState(new[] { "2" }));
                Assert.Equal("harmadik", m.LastControl().Name);
                Assert.True(m.Write());

                XmlDocument doc = new XmlDocument();
                doc.Load(Path.Combine(dir, "T00001.xml"));
                // The output document holds one element per record, named after it. That element
                // carries the state, the layout's Type as controls, and one child per written
                // screen.
                XmlElement rec = (XmlElement)doc.DocumentElement.SelectSingleNode("T00001");
                Assert.Equal("1", rec.GetAttribute("state"));
                Assert.Equal("leltar", rec.GetAttribute("controls"));
                Assert.NotNull(rec.SelectSingleNode("elso"));
                Assert.NotNull(rec.SelectSingleNode("harmadik"));
                XmlNode node = null;
                // ReadControl hands back a screen's stored element through its ref parameter.
                Assert.True(m.ReadControl("elso", ref node));

                // Opened a second time, the record keeps its screens; the .bak holds the same.
                Assert.True(m.Load(parent, "T00001"));
                // A second Load of an existing record leaves a .bak beside the .xml, and each file
                // is checked for state 1 and the third screen's element.
                foreach (string file in new[] { "T00001.xml", "T00001.bak" })
                {
                    doc.Load(Path.Combine(dir, file));
                    Assert.Equal("1", ((XmlElement)doc.DocumentElement.SelectSingleNode("T00001")).GetAttribute("state"));
                    Assert.NotNull(doc.DocumentElement.SelectSingleNode("T00001/harmadik"));
                }

                // LoadFileState turns the records in the given states into menu items, and the
                // finished record comes back as a single checked item. No record remains in state
                // 2 or 3.
                XmlControlMenuItemCollection done = m.LoadFileState(new[] { "1" });
                Assert.True(((XmlControlMenuItem)Assert.Single(done)).Checked);
                Assert.Empty(m.GetFileState(new[] { "2", "3" }));

                // Moves the records in state 1 whose names start with T from dir to the out folder
                // and returns how many moved. Both the record file and its backup leave the source
                // folder.
                Assert.Equal(1, m.MoveFileState(dir, new[] { "1" }, "T", Path.Combine(dir, "out")));
                Assert.True(File.Exists(Path.Combine(Path.Combine(dir, "out"), "T00001.xml")));
                Assert.False(File.Exists(Path.Combine(dir, "T00001.xml")));
                Assert.False(File.Exists(Path.Combine(dir, "T00001.bak")));
            }
        }

        [Fact]
        public void Manager_LoadsScreensWrittenWithoutWhitespace()
        {
            string file = PathManager.CompleteWithPath(layout);
            // Drops the newline and space before each screen so that the screens follow one
            // another directly. It then appends a fourth screen, chained to the third, just before
            // the closing tag.
            File.WriteAllText(file, File.ReadAllText(file).Replace("\n ", "").Replace("\n</XmlControls>", Screen("negyedik", "harmadik") + "</XmlControls>"));
            using (Form parent = new Form())
            using (XmlControlsManager m = new XmlControlsManager { InputFile = layout, OutputFile = "T00002.xml", Navigator = false })
            {
                parent.Show();
                // Prefix and Type are left unset here, and loading still counts all four screens.
                Assert.True(m.Load(parent, "T00002"));
                Assert.Equal(4, m.ControlCount);
                Assert.Equal("masodik", m.NextControl().Name);
                Assert.Equal("negyedik", m.LastControl().Name);
            }
        }

        // Job 2: a read-only box in the layout keeps the settings written after ReadOnly.
        [Fact]
        public void Manager_LoadsAReadOnlyInputTextWithItsLocation()
        {
            string file = PathManager.CompleteWithPath(layout);
            // Every input box gets ReadOnly right after its Text, so Location and Size follow
            // ReadOnly inside the element.
            File.WriteAllText(file, File.ReadAllText(file).Replace("<Text>x</Text>", "<Text>x</Text><ReadOnly>true</ReadOnly>"));
            using (Form parent = new Form())
            using (XmlControlsManager m = new XmlControlsManager { InputFile = layout, OutputFile = "T00004.xml", Navigator = false })
            {
                parent.Show();
                Assert.True(m.Load(parent, "T00004"));
                XmlInputText nev = (XmlInputText)m.CurrentControl.FindByName("pData").Controls["nev"];
                Assert.True(nev.ReadOnly);
                // The location (5, 30) comes from the Location element that follows ReadOnly.
                Assert.Equal(new System.Drawing.Point(5, 30), nev.Location);
            }
        }

        // Job 2: in navigator mode the screens are the items of a menu; leaving it writes the record.
        [Fact]
        public void Navigator_ListsTheScreens_AndWritesTheRecordOnExit()
        {
            using (XmlControlsManager m = new XmlControlsManager { InputFile = layout, OutputFile = "T00003.xml", Prefix = "T", Type = "leltar", Navigator = true })
            {
                string[] items = null;
                // Load in navigator mode returns only after the navigation window closes. This
                // Windows Forms timer ticks on the UI thread through the message loop that window
                // runs: every 200 ms it looks for a visible navigation form, records its item
                // names and closes it.
                Timer t = new Timer { Interval = 200 };
                t.Tick += delegate
                {
                    XmlControlNavigation nav = Application.OpenForms.OfType<XmlControlNavigation>().FirstOrDefault(f => f.Visible);
                    if (nav == null) return;
                    t.Stop();
                    items = nav.Items.Cast<XmlControlMenuItem>().Select(i => i.Name).ToArray();
                    nav.Close();
                };
                t.Start();
                // A null parent is accepted in navigator mode.
                Assert.True(m.Load(null, "T00003"));
                // Stops the timer so that it does not keep ticking after Load has returned.
                t.Stop();
                Assert.Equal(new[] { "elso", "masodik", "harmadik" }, items);
                XmlDocument doc = new XmlDocument();
                doc.Load(Path.Combine(dir, "T00003.xml"));
                // Leaving the navigator writes the record, with an element named after Type under
                // the record's element.
                Assert.NotNull(doc.DocumentElement.SelectSingleNode("T00003/leltar"));
            }
        }
    }
}
