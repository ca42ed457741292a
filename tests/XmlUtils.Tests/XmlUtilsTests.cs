/*
 * Exercises the XmlUtils parameter library against a small two-group XML file. Each test instance
 * gets its own fresh temporary folder. xUnit builds a new class instance for every test, so the
 * constructor rewrites the file and Dispose deletes the folder, and no test sees another's edits.
 * Manager loads the file into an XmlPropertiesManager, while ValueOf reads a saved value straight
 * from disk, so assertions check what was written rather than what a manager holds. Edit hosts the
 * editor dialog around a caller's action, and SetRow drives one edit the way the grid itself
 * would.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using XmlUtils;
using XmlUtils.XmlProperties;
using Xunit;

namespace XmlUtils.Tests
{
    public class XmlUtilsTests : IDisposable
    {
        /// <summary>
        /// Shared fixture: group 1 holds a string item and an Int32 item whose value and default
        /// differ. Group 2 holds a list item whose value is a 1-based position in Low,Mid,High.
        /// Position 3 reads back as High, and saving Mid stores 2, as the tests below expect.
        /// </summary>
        const string Parameters =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
            "<Properties>\n" +
            "  <group id=\"1\" name=\"Kapcsolat\">\n" +
            "    <item id=\"2001\" name=\"Server\" type=\"System.String\" value=\"127.0.0.1\" default=\"127.0.0.1\" description=\"Szerver\"/>\n" +
            "    <item id=\"2002\" name=\"Port\" type=\"System.Int32\" value=\"8080\" default=\"80\"/>\n" +
            "  </group>\n" +
            "  <group id=\"2\" name=\"Nyomtatás\">\n" +
            "    <item id=\"3001\" name=\"Mode\" type=\"System.String\" list=\"Low,Mid,High\" value=\"3\" uitype=\"UIDataSource\"/>\n" +
            "  </group>\n" +
            "</Properties>\n";

        /// <summary>
        /// The folder name carries a new Guid, so separate runs and separate tests do not share
        /// files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "xmlutils_" + Guid.NewGuid().ToString("N"));

        public XmlUtilsTests()
        {
            Directory.CreateDirectory(dir);
            // Every test starts from the unedited fixture, because this constructor runs once per
            // test.
            File.WriteAllText(Path.Combine(dir, "parameter.xml"), Parameters);
        }

        public void Dispose()
        {
            // The recursive delete also removes the files tests add here, such as secret.xml,
            // ujparameter.xml and the rolled log backups.
            Directory.Delete(dir, true);
        }

        XmlPropertiesManager Manager(string file = "parameter.xml")
        {
            // The manager resolves file names against XmlPath, which is why callers pass bare
            // names such as parameter.xml or secret.xml.
            XmlPropertiesManager m = new XmlPropertiesManager { XmlPath = dir };
            // The second argument is the assertion message, so a failed load reports the manager's
            // own Error text.
            Assert.True(m.GetParameters(file), m.Error);
            return m;
        }

        static string ValueOf(string file, string id)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            // Takes the value attribute of the first item with a matching id from the file on
            // disk. If no item matches, the cast yields null and GetAttribute throws, failing the
            // test.
            return ((XmlElement)doc.SelectSingleNode("//item[@id='" + id + "']")).GetAttribute("value");
        }

        [Fact]
        public void Job1_ReadParameters()
        {
            XmlPropertiesManager m = Manager();
            // Lookup by numeric id with a typed default; the stored text 8080 comes back as an
            // int.
            Assert.Equal(8080, m.GetParamValue(2002, 0));
            // The lower-case name "server" finds the item named Server, so name lookup does not
            // depend on case.
            Assert.Equal("127.0.0.1", m.GetParamValue("server", ""));
            string s = "";
            Assert.True(m.GetParamValue(2001, ref s));
            Assert.Equal("127.0.0.1", s);
            // The stored position 3 is mapped to the third list entry, High.
            Assert.True(m.GetParamListValue("Mode", ref s));
            Assert.Equal("High", s);
            // Any attribute of an item can be read, here default instead of value.
            Assert.True(m.GetParamAttribValue(2002, "default", ref s));
            Assert.Equal("80", s);
            // An unknown name returns the supplied default, 5, instead of failing.
            Assert.Equal(5, m.GetParamValue("Missing", 5));
        }

        [Fact]
        public void Job2_SetParamValueSavesFile()
        {
            // Each Manager() call reloads from disk. Reading 9090 through a second manager
            // therefore proves SetParamValue wrote the file and did not only change memory.
            Assert.True(Manager().SetParamValue(2002, 9090));
            Assert.Equal(9090, Manager().GetParamValue(2002, 0));
        }

        [Fact]
        public void Job2_SetParamValueKeepsAnEncryptedFileEncrypted()
        {
            // Encrypt writes the loaded parameters to secret.xml in encrypted form; loading that
            // file needs a manager with Decrypting set.
            Assert.True(Manager().Encrypt(Path.Combine(dir, "secret.xml")));
            XmlPropertiesManager m = new XmlPropertiesManager { XmlPath = dir, Decrypting = true };
            Assert.True(m.GetParameters("secret.xml"), m.Error);
            Assert.True(m.SetParamValue(2002, 9090));
            // The group name showing up as plain text in the file would mean the save wrote clear
            // XML.
            Assert.DoesNotContain("Kapcsolat", File.ReadAllText(Path.Combine(dir, "secret.xml")));
            // A fresh manager proves the new value survived the encrypted save and reload.
            XmlPropertiesManager r = new XmlPropertiesManager { XmlPath = dir, Decrypting = true };
            Assert.True(r.GetParameters("secret.xml"), r.Error);
            Assert.Equal(9090, r.GetParamValue(2002, 0));
        }

        /// <summary>
        /// Depth-first search of the whole control tree, yielding each match before its
        /// descendants. It reaches the TreeView and grid that the dialog builds inside the form.
        /// </summary>
        static IEnumerable<T> Find<T>(Control c) where T : Control
        {
            foreach (Control child in c.Controls)
            {
                if (child is T) yield return (T)child;
                foreach (T t in Find<T>(child)) yield return t;
            }
        }

        /// <summary>
        /// Flattens a grid item tree in pre-order, root first, so that a row can be found by
        /// descriptor name at any depth.
        /// </summary>
        static IEnumerable<GridItem> Items(GridItem gi)
        {
            yield return gi;
            foreach (GridItem c in gi.GridItems)
                foreach (GridItem d in Items(c)) yield return d;
        }

        /// <summary>
        /// Opens the editor dialog on the file; act runs once the form shows, then the form closes.
        /// </summary>
        static int Edit(string file, Action<Form, XmlPropertyGrid> act, bool admin = false)
        {
            Form form = new Form { Text = "Paraméterek" };
            // Shown fires once the dialog is on screen and its controls exist, so act can search
            // the form. The finally closes the form even when an assertion inside act throws,
            // which lets ShowDialog return instead of blocking the test.
            form.Shown += (s, e) =>
            {
                try { act(form, Find<XmlPropertyGrid>(form).First()); }
                finally { form.Close(); }
            };
            // A completed session is expected to return 1. The admin flag decides whether groups
            // marked invisible appear, as the encrypted-file test shows.
            return new XmlPropertiesManager().ShowDialog(admin, file, form);
        }

        /// <summary>
        /// The grid's own path for an edit: set through the row's descriptor, then raise PropertyValueChanged.
        /// </summary>
        static void SetRow(XmlPropertyGrid grid, string name, object value)
        {
            // Any selected row leads to the root: walking Parent until it is null reaches the top,
            // and from there every row can be searched.
            GridItem root = grid.SelectedGridItem;
            while (root.Parent != null) root = root.Parent;
            GridItem row = Items(root).First(g => g.PropertyDescriptor != null && g.PropertyDescriptor.Name == name);
            // The old value is taken before SetValue overwrites it, because the change event must
            // carry it.
            object old = row.Value;
            row.PropertyDescriptor.SetValue(grid.SelectedObject, value);
            // OnPropertyValueChanged is protected on PropertyGrid, so reflection raises it with
            // the row and its old value, as the grid does after a user edit.
            typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new PropertyValueChangedEventArgs(row, old) });
        }

        [Fact]
        public void Job4_EditorShowsGroupsAndSavesEditedValue()
        {
            string file = Path.Combine(dir, "parameter.xml");
            string[] groups = null, items = null;
            Assert.Equal(1, Edit(file, (form, grid) =>
            {
                // Group names come from the tree's top-level nodes. The grid starts with the first
                // group's items, as the Server and Port check below shows.
                groups = Find<TreeView>(form).First().Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                items = grid.Item.Select(p => p.Name).ToArray();
                SetRow(grid, "Server", "localhost");
            }));
            Assert.Equal(new[] { "Kapcsolat", "Nyomtatás" }, groups);
            Assert.Equal(new[] { "Server", "Port" }, items);
            // The file is read after the dialog has closed, which shows that the edit was saved to
            // disk.
            Assert.Equal("localhost", ValueOf(file, "2001"));
        }

        [Fact]
        public void Job4_EncryptedFile_AdminSeesHiddenGroups_BothEditsReadBack()
        {
            // Marks the second group invisible before encrypting, so that only an admin session
            // should list it.
            File.WriteAllText(Path.Combine(dir, "parameter.xml"), Parameters.Replace("name=\"Nyomtatás\"", "name=\"Nyomtatás\" visible=\"0\""));
            string secret = Path.Combine(dir, "secret.xml");
            Assert.True(Manager().Encrypt(secret));
            Func<Form, string[]> groups = form => Find<TreeView>(form).First().Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
            string[] admin = null, user = null;
            // The admin session edits two rows in one sitting, and both edits must reach the
            // encrypted file.
            Assert.Equal(1, Edit(secret, (form, grid) => { admin = groups(form); SetRow(grid, "Server", "a"); SetRow(grid, "Port", 1); }, true));
            // The second session runs without admin and only records which groups it sees.
            Assert.Equal(1, Edit(secret, (form, grid) => user = groups(form)));
            Assert.Equal(new[] { "Kapcsolat", "Nyomtatás" }, admin);
            Assert.Equal(new[] { "Kapcsolat" }, user);
            // both edits of the session are saved, encrypted
            Assert.DoesNotContain("Kapcsolat", File.ReadAllText(secret));
            XmlPropertiesManager r = new XmlPropertiesManager { XmlPath = dir, Decrypting = true };
            Assert.True(r.GetParameters("secret.xml"), r.Error);
            // Concatenation checks both edits at once: "a" followed by 1 gives "a1".
            Assert.Equal("a1", r.GetParamValue("Server", "") + r.GetParamValue("Port", 0));
        }

        [Fact]
        public void EditorSavesListChoiceAsItsNumber()
        {
            string file = Path.Combine(dir, "parameter.xml");
            Assert.Equal(1, Edit(file, (form, grid) =>
            {
                TreeView tree = Find<TreeView>(form).First();
                // Selecting the second group loads its items, Mode among them, into the grid.
                tree.SelectedNode = tree.Nodes[1];
                SetRow(grid, "Mode", "Mid");
            }));
            // Mid is the second list entry, so the file stores its position, 2, not its text.
            Assert.Equal("2", ValueOf(file, "3001"));
        }

        [Fact]
        public void ContextMenuOpensOnAnEmptyGroup()
        {
            string file = Path.Combine(dir, "parameter.xml");
            // Appends a third group that has no items. The test passes if opening and closing the
            // grid's context menu on it throws nothing and the session still returns 1.
            File.WriteAllText(file, Parameters.Replace("</Properties>", "  <group id=\"3\" name=\"Üres\"/>\n</Properties>"));
            Assert.Equal(1, Edit(file, (form, grid) =>
            {
                TreeView tree = Find<TreeView>(form).First();
                tree.SelectedNode = tree.Nodes[2];
                grid.ContextMenuStrip.Show(grid, System.Drawing.Point.Empty);
                grid.ContextMenuStrip.Close();
            }));
        }

        [Fact]
        public void Job5_MergeAddsNewItemsAndKeepsValues()
        {
            string orig = Path.Combine(dir, "parameter.xml");
            string upd = Path.Combine(dir, "ujparameter.xml");
            // The original file gets a changed value that the merge must keep.
            Assert.True(Manager().SetParamValue(2001, "10.1.1.1"));
            // The update file changes a description, adds item 2003 to group 1, and adds a whole
            // group 3 with its own item.
            File.WriteAllText(upd, Parameters
                .Replace("description=\"Szerver\"", "description=\"Szerver címe\"")
                .Replace("</group>\n  <group id=\"2\"", "  <item id=\"2003\" name=\"Timeout\" type=\"System.Int32\" value=\"30\"/>\n  </group>\n  <group id=\"2\"")
                .Replace("</Properties>", "<group id=\"3\" name=\"Új\"><item id=\"4001\" name=\"Uj\" value=\"x\"/></group></Properties>"));

            // With value ignored, differing values do not count as differences, so the original's
            // values stand. The list is set on the type itself.
            XmlCompare.IgnoreAttribute = new List<string> { "value" };
            StringBuilder sb = new StringBuilder();
            // Merges the update into the original, matching elements by their id attribute. The
            // reads below show new items added, the new description taken over and the earlier
            // value kept.
            XmlCompare.AssertAreEqualInsert(upd, orig, sb, XmlCompareTypeEnum.Node_Attribute_Value, "id", true, false);

            XmlPropertiesManager m = Manager();
            Assert.Equal("10.1.1.1", m.GetParamValue("Server", ""));
            Assert.Equal(30, m.GetParamValue("Timeout", 0));
            Assert.Equal("x", m.GetParamValue(4001, ""));
            string d = "";
            Assert.True(m.GetParamAttribValue(2001, "description", ref d));
            Assert.Equal("Szerver címe", d);
        }

        [Fact]
        public void Job6_LogRollsToNumberedBackups()
        {
            string log = Path.Combine(dir, "log.txt");
            // The file is limited to 100 bytes with 2 backups. With CanSplitData false, a write is
            // not split across files.
            using (FileStreamWithBackup fs = new FileStreamWithBackup(log, 100, 2, FileMode.Append) { CanSplitData = false })
            using (StreamWriter w = new StreamWriter(fs) { AutoFlush = true })
                for (int i = 1; i <= 5; i++)
                    w.Write(i.ToString() + new string('x', 59));

            Assert.StartsWith("5", File.ReadAllText(log));
            Assert.StartsWith("4", File.ReadAllText(Path.Combine(dir, "log.1.txt")));
            Assert.StartsWith("3", File.ReadAllText(Path.Combine(dir, "log.2.txt")));
            Assert.False(File.Exists(Path.Combine(dir, "log.3.txt")));
        }

        [Fact]
        public void ListValueOutsideTheListIsNotFound()
        {
            XmlPropertiesManager m = Manager();
            // Position 4 lies past the three-entry list. The raw value is stored, but the list
            // lookup reports failure.
            Assert.True(m.SetParamValue("Mode", "4"));
            string s = "";
            Assert.False(m.GetParamListValue(3001, ref s));
        }
    }
}
