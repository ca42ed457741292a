/*
 * Tests the ZaltaNix WinForms library by building its forms and controls in code, showing them,
 * and calling their methods or raising their events as user input would. The FrmFiles tests fill a
 * fresh temporary folder per test, then check listing order, sorting, filtering, history, the OK
 * button's state and the path the dialog reports in FileName. The FrmProperties tests write their
 * XML into the application folder, where the form looks it up by schema name, and delete it in
 * finally. The data tests bind ControlDataInfoCollection, ucGridView and ucPDALabel to small
 * in-memory DataTables. The button tests check that painting and toggling leave the touched
 * properties as they were.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using ZaltaNix;
using ZaltaNix.Browser;
using ZaltaNix.Buttons;
using ZaltaNix.Forms;
using ZaltaNix.Inputs;

namespace ZaltaNix.Tests
{
    public class ZaltaNixTests : IDisposable
    {
        /// <summary>
        /// A Guid-named folder per test instance keeps the file listings of different tests apart.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "zaltanix_" + Guid.NewGuid().ToString("N"));

        public ZaltaNixTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The recursive delete removes the subfolders and files each test creates.
            Directory.Delete(dir, true);
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Passing true to Controls.Find searches all nested children by Name. Indexing [0]
            // throws when nothing matches, failing the test.
            return (T)parent.Controls.Find(name, true)[0];
        }

        static string[] Names(FrmFiles frm)
        {
            // Item captions in list order, so that a whole listing can be compared in one
            // assertion.
            return frm.ExpListItems.Cast<ExpListItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void Job1_FrmFiles_OpenAndSave()
        {
            Directory.CreateDirectory(Path.Combine(dir, "alma"));
            File.WriteAllText(Path.Combine(dir, "alma", "c.txt"), "c");
            // The file sizes of 100, 2000 and 3000 bytes give the size sort below a fixed order.
            File.WriteAllText(Path.Combine(dir, "a.txt"), new string('a', 100));
            File.WriteAllText(Path.Combine(dir, "b.log"), new string('b', 3000));
            File.WriteAllText(Path.Combine(dir, "d.txt"), new string('d', 2000));

            using (FrmFiles frm = new FrmFiles())
            {
                frm.Show();
                Assert.True(frm.SelectFolder(dir));
                // alma comes before a.txt although "a.txt" sorts first by name, so folders are
                // listed ahead of files.
                Assert.Equal(new[] { "alma", "a.txt", "b.log", "d.txt" }, Names(frm));

                Assert.True(frm.SelectFolder(Path.Combine(dir, "alma")));
                Assert.Equal(new[] { "c.txt" }, Names(frm));
                // Back returns to the folder left just before, with all four entries listed again.
                frm.Back();
                Assert.Equal(dir, frm.SelectedComboItem.CShItem.Path);
                Assert.Equal(4, frm.ExpListItems.Count);

                ExpListColumn size = frm.Columns.Cast<ExpListColumn>().First(c => c.ColumnType == ExpListColumnType.Size);
                // Sorting by size descending keeps the folder on top, then lists the files at
                // 3000, 2000 and 100 bytes.
                frm.SortByColumn(size, SortOrder.Descending);
                Assert.Equal(new[] { "alma", "b.log", "d.txt", "a.txt" }, Names(frm));

                // The filter uses description|pattern pairs. The first pattern, *.txt, applies at
                // once, hiding b.log but not the folder.
                frm.Filter = "Szöveg (*.txt)|*.txt|Minden fájl (*.*)|*.*";
                Assert.Equal(new[] { "alma", "d.txt", "a.txt" }, Names(frm));

                frm.ExpListItems.Cast<ExpListItem>().First(i => i.Text == "a.txt").Selected = true;
                Find<ucButtonBase>(frm, "bOk").PerformClick();
                // Selecting a row and pressing OK yields the full path of that file in FileName.
                Assert.Equal(Path.Combine(dir, "a.txt"), frm.FileName);
            }

            using (FrmFiles frm = new FrmFiles())
            {
                // Save mode with a .txt filter must append the extension to a bare typed name.
                frm.DialogType = DialogTypeEnum.Save;
                frm.Filter = "Szöveg (*.txt)|*.txt";
                frm.Show();
                Assert.True(frm.SelectFolder(dir));
                Find<TextBox>(frm, "txtFileName").Text = "jelentes";
                Find<ucButtonBase>(frm, "bOk").PerformClick();
                Assert.Equal(Path.Combine(dir, "jelentes.txt"), frm.FileName);
            }
        }

        [Fact]
        public void FrmFiles_BackAndForwardAfterRevisit()
        {
            string a = Path.Combine(dir, "a");
            Directory.CreateDirectory(a);
            using (FrmFiles frm = new FrmFiles())
            {
                frm.Show();
                // Visiting dir, a, dir, a gives four history entries: a folder visited again is
                // added anew, as the walk back shows.
                foreach (string folder in new[] { dir, a, dir, a })
                    Assert.True(frm.SelectFolder(folder));
                List<string> visited = new List<string>();
                // Three Backs walk from the last entry to the first, and two Forwards move along
                // again. The expected sequence is dir, a, dir, then a, dir.
                foreach (Action step in new Action[] { frm.Back, frm.Back, frm.Back, frm.Forward, frm.Forward })
                {
                    step();
                    visited.Add(frm.SelectedComboItem.CShItem.Path);
                }
                Assert.Equal(new[] { dir, a, dir, a, dir }, visited);
            }
        }

        [Fact]
        public void FrmFiles_SecondFilterReplacesFirst()
        {
            File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
            File.WriteAllText(Path.Combine(dir, "b.log"), "b");
            using (FrmFiles frm = new FrmFiles())
            {
                frm.Show();
                Assert.True(frm.SelectFolder(dir));
                frm.Filter = "Szöveg (*.txt)|*.txt";
                // A second Filter replaces the first instead of adding to it. The type combo holds
                // one entry, and only b.log shows.
                frm.Filter = "Napló (*.log)|*.log";
                Assert.Equal(new[] { "b.log" }, Names(frm));
                Assert.Equal(1, Find<ComboBox>(frm, "cbFileType").Items.Count);
            }
        }

        [Fact]
        public void FrmFiles_SaveAddsExtensionInDottedFolder()
        {
            // The dot in the folder name must not be taken for an extension of the typed file
            // name, so .txt is still added.
            string folder = Path.Combine(dir, "v1.0");
            Directory.CreateDirectory(folder);
            using (FrmFiles frm = new FrmFiles())
            {
                frm.DialogType = DialogTypeEnum.Save;
                frm.Filter = "Szöveg (*.txt)|*.txt";
                frm.Show();
                Assert.True(frm.SelectFolder(folder));
                Find<TextBox>(frm, "txtFileName").Text = "jelentes";
                Find<ucButtonBase>(frm, "bOk").PerformClick();
                Assert.Equal(Path.Combine(folder, "jelentes.txt"), frm.FileName);
            }
        }

        [Fact]
        public void FrmFiles_OkOnTypedFolderNameStaysOpen()
        {
            Directory.CreateDirectory(Path.Combine(dir, "alma"));
            // Single and multi-select modes are both checked.
            foreach (bool multi in new[] { false, true })
                using (FrmFiles frm = new FrmFiles { MultiSelect = multi })
                {
                    frm.Show();
                    Assert.True(frm.SelectFolder(dir));
                    // The typed name is an existing folder, so OK must not accept it as a chosen
                    // file.
                    Find<TextBox>(frm, "txtFileName").Text = "alma";
                    Find<ucButtonBase>(frm, "bOk").PerformClick();
                    // The form must remain visible even after an explicit Close.
                    frm.Close();
                    Assert.True(frm.Visible);
                }
        }

        [Fact]
        public void FrmFiles_EmptyNameDisablesOk()
        {
            using (FrmFiles frm = new FrmFiles())
            {
                frm.DialogType = DialogTypeEnum.Save;
                frm.Show();
                Assert.True(frm.SelectFolder(dir));
                TextBox name = Find<TextBox>(frm, "txtFileName");
                name.Text = "jelentes";
                // OK follows the name box: it is enabled while a name is typed and disabled as
                // soon as the text is empty.
                Assert.True(Find<ucButtonBase>(frm, "bOk").Enabled);
                name.Text = "";
                Assert.False(Find<ucButtonBase>(frm, "bOk").Enabled);
            }
        }

        [Fact]
        public void FrmFiles_ReturnOpensTypedName()
        {
            File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "b");
            using (FrmFiles frm = new FrmFiles())
            using (Timer t = new Timer { Interval = 200 })
            {
                frm.Show();
                Assert.True(frm.SelectFolder(dir));
                TextBox name = Find<TextBox>(frm, "txtFileName");
                name.Text = "b.txt";
                // A "not found" warning is closed, so the key press returns.
                t.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().Where(o => o != frm).ToArray()) f.Close(); };
                t.Start();
                // OnKeyDown is protected, so reflection raises Return on the name box as a real
                // key press would.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(name, new object[] { new KeyEventArgs(Keys.Return) });
                // Return takes the typed name and reports it as a full path in FileName.
                Assert.Equal(Path.Combine(dir, "b.txt"), frm.FileName);
            }
        }

        [Fact]
        public void Job2_FrmProperties_LoadAndSave()
        {
            string schema = "zaltanix_" + Guid.NewGuid().ToString("N");
            // The form reads "<schema>.xml" from the application folder.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, schema + ".xml");
            // Port is typed System.Int32, which is why the grid later hands back an int.
            File.WriteAllText(file,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Properties>\n" +
                "  <group id=\"1\" name=\"Kapcsolat\">\n" +
                "    <item id=\"1\" name=\"Server\" type=\"System.String\" value=\"127.0.0.1\" default=\"127.0.0.1\"/>\n" +
                "    <item id=\"2\" name=\"Port\" type=\"System.Int32\" value=\"8080\" default=\"80\"/>\n" +
                "  </group>\n" +
                "  <group id=\"2\" name=\"Nyomtatás\">\n" +
                "    <item id=\"3\" name=\"Mode\" type=\"System.String\" list=\"Low,Mid,High\" value=\"2\"/>\n" +
                "  </group>\n</Properties>\n");
            try
            {
                using (FrmProperties frm = new FrmProperties())
                {
                    frm.Show();
                    // XmlLoad takes the schema name without its .xml extension.
                    frm.XmlLoad(schema);
                    TreeView tree = Find<TreeView>(frm, "twType");
                    // Groups appear as top-level tree nodes in file order.
                    Assert.Equal(new[] { "Kapcsolat", "Nyomtatás" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());

                    ZaltaNix.Properties.PropertyGridEx prop = Find<ZaltaNix.Properties.PropertyGridEx>(frm, "prop");
                    // The grid shows the first group's items, and Port's value comes back as the
                    // int 8080, not text.
                    Assert.Equal(new[] { "Server", "Port" }, prop.Item.Select(p => p.Name).ToArray());
                    Assert.Equal(8080, prop.Item[1].Value);

                    // An edit as the grid makes it: the value through the descriptor, then the change event.
                    PropertyDescriptorOf(prop, "Port").SetValue(prop.SelectedObject, 9090);
                    // The grid row is found by its label, so the change event can carry the edited
                    // item and the old value 8080.
                    GridItem item = GridItems(prop).First(g => g.Label == "Port");
                    typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(prop, new object[] { new PropertyValueChangedEventArgs(item, 8080) });
                }
                // The file is read only after the form is disposed. Port must show the saved 9090,
                // and the untouched Server must keep its value.
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                Assert.Equal("9090", ((XmlElement)doc.SelectSingleNode("//item[@id='2']")).GetAttribute("value"));
                Assert.Equal("127.0.0.1", ((XmlElement)doc.SelectSingleNode("//item[@id='1']")).GetAttribute("value"));
            }
            finally
            {
                // The file lives in the application folder, outside the folder Dispose removes, so
                // it is deleted here even when an assertion fails.
                File.Delete(file);
            }
        }

        [Fact]
        public void FrmProperties_UserDoesNotSeeHiddenGroup()
        {
            string schema = "zaltanix_" + Guid.NewGuid().ToString("N");
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, schema + ".xml");
            // The first group is marked visible="0", while the second stays shown.
            File.WriteAllText(file,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Properties>\n" +
                "  <group id=\"1\" name=\"Rendszer\" visible=\"0\">\n" +
                "    <item id=\"1\" name=\"Jelszo\" type=\"System.String\" value=\"1234\"/>\n" +
                "  </group>\n" +
                "  <group id=\"2\" name=\"Kapcsolat\">\n" +
                "    <item id=\"2\" name=\"Server\" type=\"System.String\" value=\"127.0.0.1\"/>\n" +
                "  </group>\n</Properties>\n");
            try
            {
                using (FrmProperties frm = new FrmProperties())
                {
                    frm.Show();
                    frm.XmlLoad(schema);
                    TreeView tree = Find<TreeView>(frm, "twType");
                    // A plain load leaves the hidden group out of the tree and its item out of the
                    // grid.
                    Assert.Equal(new[] { "Kapcsolat" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                    Assert.Equal(new[] { "Server" }, Find<ZaltaNix.Properties.PropertyGridEx>(frm, "prop").Item.Select(p => p.Name).ToArray());
                    // ShowHide stays false after such a load.
                    Assert.False(frm.ShowHide);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        static System.ComponentModel.PropertyDescriptor PropertyDescriptorOf(PropertyGrid grid, string name)
        {
            // Looks the property up by name on the object the grid displays.
            return System.ComponentModel.TypeDescriptor.GetProperties(grid.SelectedObject)[name];
        }

        static IEnumerable<GridItem> GridItems(PropertyGrid grid)
        {
            // Climbs from the selected row to the root before walking down.
            GridItem root = grid.SelectedGridItem;
            while (root.Parent != null) root = root.Parent;
            Stack<GridItem> stack = new Stack<GridItem>();
            stack.Push(root);
            // Visits every row with an explicit stack, depth-first. Children come out in reverse
            // order, which does not matter for a lookup by label.
            while (stack.Count > 0)
            {
                GridItem g = stack.Pop();
                yield return g;
                foreach (GridItem c in g.GridItems) stack.Push(c);
            }
        }

        [Fact]
        public void Job3_ControlDataInfo_FillAndWriteBackByFlags()
        {
            DataTable t = new DataTable();
            t.Columns.Add("KOD", typeof(string));
            t.Columns.Add("NEV", typeof(string));
            t.Columns.Add("DB", typeof(int));
            DataRow row = t.Rows.Add("K1", "Alma", 5);

            TextBox kod = new TextBox { Name = "kod", Tag = "ID" };
            TextBox nev = new TextBox { Name = "nev", Tag = "IU" };
            TextBox db = new TextBox { Name = "db", Tag = "U" };
            ControlDataInfoCollection cdi = new ControlDataInfoCollection();
            foreach (var c in new[] { Tuple.Create((Control)kod, "KOD"), Tuple.Create((Control)nev, "NEV"), Tuple.Create((Control)db, "DB") })
            {
                // Add returns the new entry's index, and the entry's data column is set through
                // that index.
                int index = cdi.Add(c.Item1);
                cdi[index].Column = c.Item2;
            }

            // DataRowItem copies row values into the controls flagged for the operation and
            // returns 1. kod has no U and stays empty, while DB's int 5 shows as "5".
            Assert.Equal(1, cdi.DataRowItem(row, ControlDataInfoEnum.Update));
            Assert.Equal(new[] { "", "Alma", "5" }, new[] { kod.Text, nev.Text, db.Text });
            // Under Delete only kod is flagged, so only KOD is shown.
            cdi.DataRowItem(row, ControlDataInfoEnum.Delete);
            Assert.Equal("K1", kod.Text);

            kod.Text = "K2"; nev.Text = "Körte"; db.Text = "7";
            DataRow dr = t.NewRow();
            // ItemDataRow copies control text into the row. Under Insert db has no I, so DB stays
            // DBNull.
            Assert.Equal(1, cdi.ItemDataRow(ref dr, ControlDataInfoEnum.Insert));
            Assert.Equal("K2", dr["KOD"]);
            Assert.Equal("Körte", dr["NEV"]);
            Assert.True(dr.IsNull("DB"));

            // Update writes NEV and DB, converting "7" to the int 7. KOD stays K1 although kod now
            // shows K2.
            Assert.Equal(1, cdi.ItemDataRow(ref row, ControlDataInfoEnum.Update));
            Assert.Equal(new object[] { "K1", "Körte", 7 }, row.ItemArray);

            db.Text = "hét";
            // Text that cannot become an int for the DB column makes the copy return -1.
            Assert.Equal(-1, cdi.ItemDataRow(ref row, ControlDataInfoEnum.Update));
        }

        [Fact]
        public void ControlDataInfo_LongDateShowsAfternoonHour()
        {
            DataTable t = new DataTable();
            t.Columns.Add("DATUM", typeof(DateTime));
            DataRow row = t.Rows.Add(new DateTime(2024, 3, 1, 14, 30, 0));

            TextBox datum = new TextBox { Name = "datum", Tag = "IU" };
            ControlDataInfoCollection cdi = new ControlDataInfoCollection();
            int index = cdi.Add(datum);
            cdi[index].Column = "DATUM";
            // The Long format shows date and time on a 24-hour clock, so the afternoon hour
            // appears as 14, not 2.
            cdi[index].DateFormatType = ControlDataInfoDateEnum.Long;

            Assert.Equal(1, cdi.DataRowItem(row, ControlDataInfoEnum.Update));
            Assert.Equal("2024.03.01 14:30:00", datum.Text);
        }

        [Fact]
        public void Job4_ucGridView_FindAndFilter()
        {
            DataTable t = new DataTable();
            t.Columns.Add("KOD", typeof(int));
            t.Columns.Add("NEV", typeof(string));
            t.Rows.Add(1, "Alma");
            t.Rows.Add(2, "Körte");
            t.Rows.Add(3, "Almás rétes");
            t.Rows.Add(4, "Szilva");

            using (Form form = new Form())
            {
                ucGridView grid = new ucGridView { Dock = DockStyle.Fill, DataSource = t };
                form.Controls.Add(grid);
                form.Show();

                // "KÖR" matches Körte, so Find returns row 1 and also moves the current row there,
                // as GetRow shows.
                Assert.Equal(1, grid.Find("NEV", "KÖR"));
                Assert.Equal(1, grid.GetRow);
                // With the third argument false, the same search finds nothing.
                Assert.Equal(-1, grid.Find("NEV", "KÖR", false));
                // A column can also be given by index. "alm" first hits Alma at row 0, and
                // FindNext moves on to Almás rétes at row 2.
                Assert.Equal(0, grid.Find(1, "alm"));
                Assert.Equal(2, grid.FindNext());
                // With both flags true, "rétes" is not found, although it occurs inside row 2's
                // text.
                Assert.Equal(-1, grid.Find("NEV", "rétes", true, true));

                Assert.Equal("", grid.FilterText);
                // FilterText follows the bound table's DefaultView.RowFilter. Only KOD 3 and 4
                // remain, and Find counts visible rows, so Szilva is row 1.
                t.DefaultView.RowFilter = "KOD > 2";
                Assert.Equal("KOD > 2", grid.FilterText);
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(1, grid.Find("NEV", "szilva"));
                // An empty search text returns -3 instead of a row index.
                Assert.Equal(-3, grid.Find("NEV", ""));
            }
        }

        [Fact]
        public void ucFlatButton_DisabledKeepsImageAlign()
        {
            using (Form form = new Form())
            using (Bitmap image = new Bitmap(16, 16))
            {
                ucFlatButton button = new ucFlatButton { Image = image, ImageAlign = ContentAlignment.BottomLeft, Size = new Size(80, 40) };
                form.Controls.Add(button);
                form.Show();
                // Painting while disabled must not leave ImageAlign changed once the button is
                // enabled again.
                button.Enabled = false;
                using (Bitmap shot = new Bitmap(80, 40))
                    button.DrawToBitmap(shot, new Rectangle(0, 0, 80, 40));
                button.Enabled = true;
                Assert.Equal(ContentAlignment.BottomLeft, button.ImageAlign);
            }
        }

        [Fact]
        public void ucFlatButton_PaintLeavesGenericTypographic()
        {
            using (ucFlatButton button = new ucFlatButton { Text = "Asztal", TextAlign = ContentAlignment.BottomRight, Size = new Size(80, 40) })
            using (Bitmap shot = new Bitmap(80, 40))
            {
                button.DrawToBitmap(shot, new Rectangle(0, 0, 80, 40));
                // GenericTypographic is a shared static object, so right-aligned drawing must
                // leave its Alignment at Near for every other user.
                Assert.Equal(StringAlignment.Near, StringFormat.GenericTypographic.Alignment);
            }
        }

        [Fact]
        public void ucFlatButton_UncheckRestoresBackColor()
        {
            using (ucFlatButton button = new ucFlatButton { BackColor = Color.Navy })
            {
                // Checking and then unchecking must bring back the BackColor set before.
                button.Checked = true;
                button.Checked = false;
                Assert.Equal(Color.Navy, button.BackColor);
            }
        }

        [Fact]
        public void Job5_ucPDALabel_StylesAndBinding()
        {
            // style, font size, bold, back colour (empty: the parent's), fore colour
            var expected = new Dictionary<LabelPDAStyle, Tuple<float, bool, Color, Color>>
            {
                { LabelPDAStyle.FejlecStilus, Tuple.Create(15.75f, true, Color.SteelBlue, Color.White) },
                { LabelPDAStyle.SzovegDoboz, Tuple.Create(12f, true, Color.FromArgb(164, 195, 235), Color.Black) },
                { LabelPDAStyle.SzovegDoboz31, Tuple.Create(15.75f, true, Color.FromArgb(164, 195, 235), Color.Black) },
                { LabelPDAStyle.FeliratBlack, Tuple.Create(15.75f, false, Color.Empty, Color.Black) },
                { LabelPDAStyle.FeliratBlackKozepes, Tuple.Create(15.75f, false, Color.Empty, Color.Black) },
                { LabelPDAStyle.FeliratKicsi, Tuple.Create(12f, true, Color.Empty, Color.Black) },
                { LabelPDAStyle.FeliratKicsi2, Tuple.Create(9.75f, true, Color.Empty, Color.Black) },
                { LabelPDAStyle.InformacioKicsi, Tuple.Create(12f, true, Color.SteelBlue, Color.White) },
                { LabelPDAStyle.InformacioKozepes, Tuple.Create(14.25f, true, Color.SteelBlue, Color.White) },
                { LabelPDAStyle.InformacioKicsiBF, Tuple.Create(12f, true, Color.SteelBlue, Color.White) },
                { LabelPDAStyle.InformacioKozepesCenter, Tuple.Create(15.75f, true, Color.SteelBlue, Color.White) },
                { LabelPDAStyle.InformacioKozepesMini, Tuple.Create(18.75f, true, Color.SteelBlue, Color.White) },
                { LabelPDAStyle.FeliratKicsiJI, Tuple.Create(12f, true, Color.Empty, Color.Black) },
                { LabelPDAStyle.FeliratBlackJI, Tuple.Create(15.75f, false, Color.Empty, Color.Black) },
                { LabelPDAStyle.SzovegDoboz32, Tuple.Create(16.75f, true, Color.FromArgb(164, 195, 235), Color.Black) },
            };
            DataTable t = new DataTable();
            t.Columns.Add("NEV", typeof(string));
            t.Rows.Add("Alma");

            using (Form form = new Form { BackColor = Color.Beige })
            {
                // One label per style, all on one beige form, so an expected empty back colour can
                // be compared with the parent's.
                var labels = expected.Keys.ToDictionary(s => s, s => new ucPDALabel { PDA_Style = s });
                form.Controls.AddRange(labels.Values.ToArray());
                ucPDALabel bound = new ucPDALabel { DataColumn = "NEV" };
                form.Controls.Add(bound);
                form.Show();

                foreach (var e in expected)
                {
                    ucPDALabel l = labels[e.Key];
                    Assert.Equal(e.Value.Item1, l.Font.Size);
                    Assert.Equal(e.Value.Item2, l.Font.Bold);
                    // Color.Empty in the table stands for the form's own back colour, which the
                    // label takes on.
                    Assert.Equal(e.Value.Item3.IsEmpty ? form.BackColor.ToArgb() : e.Value.Item3.ToArgb(), l.BackColor.ToArgb());
                    Assert.Equal(e.Value.Item4.ToArgb(), l.ForeColor.ToArgb());
                }
                // SzovegDoboz31 also sets the label's height to 31.
                Assert.Equal(31, labels[LabelPDAStyle.SzovegDoboz31].Height);

                // TombText joins the strings with line breaks. The leading empty entry is dropped,
                // while the inner one stays as a blank line, giving A, a blank line, then B.
                bound.TombText(new[] { "", "A", "", "B" });
                Assert.Equal("A\r\n\r\nB", bound.Text);
                // Binding to the table's NEV column returns 1 and shows the first row's Alma.
                // Enabled is false afterwards.
                Assert.Equal(1, bound.SetDataBinding(t, false));
                Assert.Equal("Alma", bound.Text);
                Assert.False(bound.Enabled);
            }
        }
    }
}
