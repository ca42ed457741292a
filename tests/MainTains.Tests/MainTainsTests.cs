/*
 * Exercises the maintenance controls as a user would. Each test places a control on a real
 * WinForms form or dialog, drives it through the helpers below, and then checks the bound
 * DataTable or the grid state. The Find, Inner, Type, Click, MouseClick and WhenShown helpers
 * focus controls, click buttons and menu items, and type into cells. Application.DoEvents pumps
 * pending messages so that the controls' handlers have run before an assertion reads the result.
 * Cikkek and MasterDetail build fresh in-memory tables for each test, so the tests share no data
 * and can run in any order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using MainTains;
using Xunit;
using ZaltaNix;
using ZaltaNix.Buttons;
using ZaltaNix.Forms;

namespace MainTains.Tests
{
    public class MainTainsTests
    {
        /// <summary>
        /// Searches every descendant, not just direct children, and takes the first match. If a
        /// control is renamed, the lookup itself fails with an index error before any assertion
        /// runs.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// First throws if the grid holds no DataGridView, so every helper and assertion that reads
        /// rows or cells depends on that inner control.
        /// </summary>
        static DataGridView Inner(C1TrueDBGrid grid)
        {
            return grid.Controls.OfType<DataGridView>().First();
        }

        /// <summary>Types a value into a grid cell the way the user does.</summary>
        static void Type(C1TrueDBGrid grid, int row, string column, string text)
        {
            // The inner grid is made the form's active control first so that the cell edit below
            // starts in the focused control.
            DataGridView dgv = Inner(grid);
            dgv.FindForm().ActiveControl = dgv;
            dgv.CurrentCell = dgv.Rows[row].Cells[column];
            // BeginEdit(true) selects the cell's whole content, and the text is then written to
            // the editing control. The value is not committed here; it stays pending until focus
            // leaves the grid, as in Click.
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = text;
            Application.DoEvents();
        }

        /// <summary>Focuses and clicks a footer button (the grid loses focus first, as with the mouse).</summary>
        static void Click(Control footer, string name)
        {
            // Moving ActiveControl to the button takes focus from the grid before the click
            // handler runs, so a value left pending by Type is ended first and the handler sees
            // it.
            ucButtonBase b = Find<ucButtonBase>(footer, name);
            b.FindForm().ActiveControl = b;
            b.PerformClick();
            Application.DoEvents();
        }

        /// <summary>Clicks a check box (raises its Click as a mouse click does).</summary>
        static void MouseClick(Control c)
        {
            // OnClick is protected, so it is reached through reflection. The call dispatches
            // virtually, so a CheckBox's own override runs and toggles Checked just as a real
            // click does.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs an action on the first shown form of a type, once a modal loop idles.</summary>
        static void WhenShown<T>(Action<T> act) where T : Form
        {
            // The handler is declared null first so that the anonymous method can refer to itself
            // when it unsubscribes.
            EventHandler h = null;
            h = delegate
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                // If no form of the type is visible yet, the handler keeps waiting for a later
                // Idle. Callers therefore subscribe before the click that opens the modal form,
                // whose message loop raises Idle.
                if (f == null) return;
                // The handler unsubscribes before running the action, so the action runs only once
                // even if the form stays open.
                Application.Idle -= h;
                act(f);
            };
            Application.Idle += h;
        }

        /// <summary>
        /// Builds three rows with only KOD and NEV filled, so KESZLET starts as DBNull in each row.
        /// </summary>
        static DataSet Cikkek()
        {
            DataSet ds = new DataSet("ds");
            DataTable t = ds.Tables.Add("CIKK");
            t.Columns.Add("KOD", typeof(string));
            t.Columns.Add("NEV", typeof(string));
            t.Columns.Add("KESZLET", typeof(int));
            t.Rows.Add("A1", "alma");
            t.Rows.Add("B2", "barack");
            t.Rows.Add("C3", "citrom");
            // AcceptChanges leaves all three rows Unchanged, which gives the RowState assertions
            // after each save a clean starting point.
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// The steps run in sequence on one table and depend on each other: D4 becomes row 3
        /// through the insert, the delete removes row 0, and the later assertions count on both.
        /// </summary>
        [Fact]
        public void Job1_ucMaintain_FooterEditsTheTable()
        {
            DataSet ds = Cikkek();
            DataTable t = ds.Tables[0];
            using (Form f = new Form())
            {
                ucMaintain m = new ucMaintain { Dock = DockStyle.Fill };
                f.Controls.Add(m);
                f.Show();
                m._DataSet = ds;
                // The DataSet is assigned after the form is shown, and the pumped messages let the
                // binding settle before the row count is read.
                Application.DoEvents();
                Control footer = Find<ucMaintainFooter>(m, "ucFooter");
                C1TrueDBGrid grid = m._Data;
                Assert.Equal(3, grid.RowCount);

                Click(footer, "btInsert");
                // The new key is written straight into the control named new_KOD inside the grid
                // rather than through a grid cell.
                grid.Controls.Find("new_KOD", true)[0].Text = "D4";
                Click(footer, "btSave");
                Assert.Equal(4, t.Rows.Count);
                Assert.Equal("D4", t.Rows[3]["KOD"]);
                // Unchanged shows that the save accepted the change on the table, not just in the
                // grid.
                Assert.Equal(DataRowState.Unchanged, t.Rows[3].RowState);

                Click(footer, "btUpdate");
                Type(grid, 1, "NEV", "banán");
                Click(footer, "btSave");
                Assert.Equal("banán", t.Rows[1]["NEV"]);
                Assert.Equal(DataRowState.Unchanged, t.Rows[1].RowState);

                // a value the column refuses, then Mentés: the grid keeps its rows and columns
                Click(footer, "btUpdate");
                // "sok" cannot be converted to the int KESZLET column. The assertion below checks
                // that the failed save left the 4 rows and 3 columns in place.
                Type(grid, 1, "KESZLET", "sok");
                Click(footer, "btSave");
                Assert.Equal(new[] { 4, 3 }, new[] { Inner(grid).Rows.Count, Inner(grid).Columns.Count });

                bool veto = true;
                // The handler refuses the delete by setting ReturnValue to 0 while veto is true,
                // so the first delete must leave 4 rows.
                m._DeleteItem += delegate (object s, StandardEventArgs e) { if (veto) e.ReturnValue = 0; };
                grid.Row = 0;
                Click(footer, "btDelete");
                Assert.Equal(4, grid.RowCount);
                veto = false;
                // The current row is set to 0 again before the second delete, which goes through.
                grid.Row = 0;
                Click(footer, "btDelete");
                Assert.Equal(3, grid.RowCount);
                // The deleted row still counts in t.Rows and is only marked Deleted. Select()
                // skips it, which is why the key list starts at B2.
                Assert.Equal(DataRowState.Deleted, t.Rows[0].RowState);
                Assert.Equal(new[] { "B2", "C3", "D4" }, t.Select().Select(r => (string)r["KOD"]).ToArray());

                Click(footer, "btUpdate");
                Assert.True(grid.AllowUpdate);
                // Undo after Update must return the grid to read-only and re-enable Insert.
                Click(footer, "btUndo");
                Assert.False(grid.AllowUpdate);
                Assert.True(Find<ucButtonBase>(footer, "btInsert").Enabled);

                ucMaintainHeader header = Find<ucMaintainHeader>(m, "ucHeader");
                // Both header check boxes are clicked the way a mouse would, so their Click
                // handlers switch on the group-by area and the filter bar.
                MouseClick(header.cbGroupBy);
                MouseClick(header.cbFilter);
                Assert.True(grid.GroupByAreaVisible);
                Assert.True(grid.FilterBar && header.cbFilter.Checked);
            }
        }

        [Fact]
        public void Job1_ucMaintain_UndoHandlerKeepsEditMode()
        {
            using (Form f = new Form())
            {
                ucMaintain m = new ucMaintain { Dock = DockStyle.Fill };
                f.Controls.Add(m);
                f.Show();
                m._DataSet = Cikkek();
                // An undo handler that returns 0 refuses the undo, so the grid stays in the insert
                // mode that btInsert started.
                m._Undo += delegate (object s, StandardEventArgs e) { e.ReturnValue = 0; };
                Control footer = Find<ucMaintainFooter>(m, "ucFooter");
                Click(footer, "btInsert");
                Click(footer, "btUndo");
                Assert.True(m._Data.AllowAddNew);
            }
        }

        [Fact]
        public void Job1_ucMaintain_PrintKeepsTheWindowOpen()
        {
            using (Form f = new Form())
            {
                ucMaintain m = new ucMaintain { Dock = DockStyle.Fill, _MessageCancel = false };
                f.Controls.Add(m);
                f.Show();
                m._DataSet = Cikkek();
                // SetButtonStyle(Standard) is called before btPrint is clicked; the assertion then
                // checks that the host form is still visible after printing.
                m.SetButtonStyle(MainTains.Enums.MainTainButtons.Standard);
                Click(Find<ucMaintainFooter>(m, "ucFooter"), "btPrint");
                Assert.True(f.Visible);
            }
        }

        [Fact]
        public void Job1_ucMaintain_RefusedSaveKeepsTheTable()
        {
            DataSet ds = Cikkek();
            DataTable t = ds.Tables[0];
            // The primary key on KOD makes the proposed value A1 a duplicate. The row is only in
            // edit mode, so the constraint has not yet been applied when Save runs.
            t.PrimaryKey = new[] { t.Columns["KOD"] };
            ucMaintain m = new ucMaintain { _DataSet = ds };
            t.Rows[1].BeginEdit();
            t.Rows[1]["KOD"] = "A1";
            m.Save();
            // After the refused save, the DataSet must still hold the same table instance, and its
            // rows must read A1, B2, C3 as before.
            Assert.Same(t, ds.Tables["CIKK"]);
            Assert.Equal(new[] { "A1", "B2", "C3" }, t.Select().Select(r => (string)r["KOD"]).ToArray());
        }

        /// <summary>A header-item maintainer as its users write it: FillItems loads the items of the chosen header.</summary>
        class FejTetel : ucDBUpGrid
        {
            /// <summary>
            /// Holds every item of every header; FillItems picks out one header's items each time
            /// it is called.
            /// </summary>
            public DataTable Tetelek;

            public override int FillItems()
            {
                // The cast throws if the chosen header row has no integer ID.
                int id = (int)GetDataRowHeader["ID"];
                // For header ID 2 the filter "FEJ_ID = 2" keeps items b, c and d, sorted by ID.
                // ToTable copies them into a new table named TETEL, which becomes the item data.
                _DataSetItems = new DataView(Tetelek, "FEJ_ID = " + id, "ID", DataViewRowState.CurrentRows).ToTable("TETEL");
                return 1;
            }
        }

        /// <summary>
        /// Header 1 has one item, and header 2 has three with quantities 2.5, 3 and 0.5. The footer
        /// assertions rely on these values: the sum is 6, the average is 2 and the count is 3.
        /// </summary>
        static FejTetel MasterDetail()
        {
            DataTable fej = new DataTable("FEJ");
            fej.Columns.Add("ID", typeof(int));
            fej.Columns.Add("NEV", typeof(string));
            fej.Rows.Add(1, "első");
            fej.Rows.Add(2, "második");
            DataTable tetel = new DataTable("TETEL");
            tetel.Columns.Add("ID", typeof(int));
            tetel.Columns.Add("FEJ_ID", typeof(int));
            tetel.Columns.Add("NEV", typeof(string));
            tetel.Columns.Add("MENNYISEG", typeof(decimal));
            tetel.Rows.Add(1, 1, "a", 1m);
            tetel.Rows.Add(2, 2, "b", 2.5m);
            tetel.Rows.Add(3, 2, "c", 3m);
            tetel.Rows.Add(4, 2, "d", 0.5m);

            FejTetel up = new FejTetel { Dock = DockStyle.Fill, Tetelek = tetel };
            up._Type = MainTains.Enums.MainTainType.Multi;
            // The two titles apply to the header columns in order, so Azonosító is ID and
            // Megnevezés is NEV; the column dialog test unchecks NEV by this title.
            up._CustomTitleHeader = new[] { "Azonosító", "Megnevezés" };
            // A text-changed handler that returns 1.
            // Job2_ucDBUpGrid_BindsAndTitlesWithoutTextHandlers builds a grid without it to check
            // that binding still works.
            up._DataHeaderTextChanged += delegate (object s, StandardEventArgs e) { e.ReturnValue = 1; };
            up._DataSetHeader = fej;
            up._MessageSave = false;
            up._MessageSaveError = false;
            return up;
        }

        [Fact]
        public void Job2_ucDBUpGrid_MasterDetail()
        {
            using (Form f = new Form { Size = new Size(700, 600) })
            {
                FejTetel up = MasterDetail();
                f.Controls.Add(up);
                f.Show();
                TextBox nev = new TextBox { Name = "tbNev", Tag = "IU" };
                // The Tag "IU" matches the tag later passed to SetControlBinding, which links the
                // text box to the NEV column.
                up.Controls.Find("split2", true)[0].Controls[0].Controls.Add(nev);
                up._ImportHeaderFilter.Add("ID|=|");
                up._ImportItemsFilter.Add("ID|=|");
                up._VirtualMode = true;
                up.SetControlData(new Component());
                Assert.Equal(2, up.SetDataBindingHeader());
                up.SetControlBinding(nev, "NEV", "IU");
                up.SetComputeFooterItem(ControlDataComputeEnum.Sum, "MENNYISEG");

                // Row 1 selects header ID 2, and the pumped messages let FillItems load its three
                // items before they are counted.
                up.GetGridHeader.Row = 1;
                Application.DoEvents();
                Assert.Equal(3, up.GetGridItems.RowCount);
                Assert.Equal("b", up.GetGridItems.Columns["NEV"].CellValue(0));
                // The footer texts are compared with the numbers formatted in the current culture:
                // 2.5 + 3 + 0.5 gives 6, 6 / 3 gives 2, and the count is 3.
                Assert.Equal(6.0.ToString(), up.GetGridItems.Columns["MENNYISEG"].FooterText);
                up.SetComputeFooterItem(ControlDataComputeEnum.Avg, "MENNYISEG");
                Assert.Equal(2.0.ToString(), up.GetGridItems.Columns["MENNYISEG"].FooterText);
                up.SetComputeFooterItem(ControlDataComputeEnum.Count, "MENNYISEG");
                Assert.Equal("3", up.GetGridItems.Columns["MENNYISEG"].FooterText);

                ToolStripItemCollection menu = up.GetGridItems.ContextMenuStrip.Items;
                // Item row 1 is "c". Update must enable the bound text box and show that value;
                // Save must write the edit back to the item table and disable the box again.
                up.GetGridItems.Row = 1;
                menu["cmUpdate"].PerformClick();
                Assert.True(nev.Enabled);
                Assert.Equal("c", nev.Text);
                nev.Text = "cseresznye";
                menu["cmSave"].PerformClick();
                Assert.Equal("cseresznye", up.GetDataTableItems.Rows[1]["NEV"]);
                Assert.False(nev.Enabled);

                // The column dialog is modal, so the handler is registered before the menu click
                // that opens it. The handler unchecks the title Megnevezés and confirms with OK.
                WhenShown<FrmColumnVisibleBase>(frm =>
                {
                    CheckedListBox clb = Find<CheckedListBox>(frm, "clbColumns");
                    clb.SetItemChecked(clb.Items.IndexOf("Megnevezés"), false);
                    Find<Button>(frm, "bOk").PerformClick();
                });
                up.GetGridHeader.ContextMenuStrip.Items["cmProp"].PerformClick();
                // Only the unchecked NEV column may disappear; ID must stay visible.
                Assert.False(up.GetGridHeader.Splits[0].DisplayColumns["NEV"].Visible);
                Assert.True(up.GetGridHeader.Splits[0].DisplayColumns["ID"].Visible);
            }
        }

        [Fact]
        public void Job2_ucDBUpGrid_UpdateOfAnItemTakesTheItem()
        {
            using (Form f = new Form { Size = new Size(700, 600) })
            {
                FejTetel up = MasterDetail();
                f.Controls.Add(up);
                f.Show();
                up._ImportHeaderFilter.Add("ID|=|");
                up._ImportItemsFilter.Add("ID|=|");
                up._VirtualMode = true;
                up.SetControlData(new Component());
                up.SetDataBindingHeader();
                up.GetGridHeader.Row = 1;
                Application.DoEvents();
                up.GetGridItems.Row = 1;
                up.GetGridItems.ContextMenuStrip.Items["cmUpdate"].PerformClick();
                // The update copy must hold the chosen item, "c", and not the header row.
                Assert.Equal("c", up._DataSetUpdate.Rows[0]["NEV"]);
            }
        }

        [Fact]
        public void Job2_ucDBUpGrid_BindsAndTitlesWithoutTextHandlers()
        {
            using (Form f = new Form { Size = new Size(700, 600) })
            {
                // Only the two tables are reused from MasterDetail. This grid sets no text-changed
                // handler and no message flags, and it gets one title for each grid.
                FejTetel md = MasterDetail();
                FejTetel up = new FejTetel { Dock = DockStyle.Fill, Tetelek = md.Tetelek, _Type = MainTains.Enums.MainTainType.Multi };
                up._CustomTitleHeader = new[] { "Azonosító" };
                up._CustomTitleItems = new[] { "Tétel" };
                up._DataSetHeader = md._DataSetHeader;
                f.Controls.Add(up);
                f.Show();
                Assert.Equal(2, up.SetDataBindingHeader());
                up.GetGridHeader.Row = 1;
                Application.DoEvents();
                // The single item title must land on the first item column.
                Assert.Equal("Tétel", up.GetGridItems.Columns[0].Caption);
            }
        }

        [Fact]
        public void Job2_ucDBUpGrid_BindsTheHeaderWithoutTitles()
        {
            using (Form f = new Form { Size = new Size(700, 600) })
            {
                FejTetel up = MasterDetail();
                // With an empty title array, binding must still return the same 2 as when titles
                // are given.
                up._CustomTitleHeader = new string[0];
                f.Controls.Add(up);
                f.Show();
                Assert.Equal(2, up.SetDataBindingHeader());
            }
        }

        [Fact]
        public void Job2_ucDBUpGrid_TextKeyFindsTheRow()
        {
            using (Form f = new Form { Size = new Size(700, 600) })
            {
                FejTetel up = MasterDetail();
                up._Type = MainTains.Enums.MainTainType.Simple;
                f.Controls.Add(up);
                f.Show();
                // With the filter on NEV, the filter text built for header row 1 must select
                // exactly that row, "második", from the header table.
                up._ImportHeaderFilter.Add("NEV|=|");
                up.SetDataBindingHeader();
                up.GetGridHeader.Row = 1;
                up.SetFilterText();
                Assert.Equal(new[] { up._DataSetHeader.Rows[1] }, up._DataSetHeader.Select(up._ImportHeaderFilterText));
            }
        }

        [Fact]
        public void Job2_ucDBUpGrid_ZoomKeepsEachGridsColumnWidths()
        {
            using (Form f = new Form { Size = new Size(700, 600) })
            {
                FejTetel up = MasterDetail();
                f.Controls.Add(up);
                f.Show();
                up.SetDataBindingHeader();
                up.GetGridHeader.Row = 1;
                Application.DoEvents();
                // Reads the width of each displayed column in split 0, in display order.
                Func<C1TrueDBGrid, int[]> widths = g => g.Splits[0].DisplayColumns.Cast<C1DisplayColumn>().Select(c => c.Width).ToArray();
                int[] fej = widths(up.GetGridHeader), tetel = widths(up.GetGridItems);
                // Zooming the header to 1.1 and the items to 1 must leave the item widths as they
                // were. Zooming the header back to 1 must restore its original widths, so a factor
                // is applied from the stored widths rather than compounded.
                up.SetZoom(MainTains.Enums.MainTainGridType.Header, 1.1f);
                up.SetZoom(MainTains.Enums.MainTainGridType.Item, 1f);
                Assert.Equal(tetel, widths(up.GetGridItems));
                up.SetZoom(MainTains.Enums.MainTainGridType.Header, 1f);
                Assert.Equal(fej, widths(up.GetGridHeader));
            }
        }

        [Fact]
        public void Job2_ucDBUpGrid_ExtraMenuItemsRaiseTheirEvents()
        {
            using (Form f = new Form { Size = new Size(700, 600) })
            {
                FejTetel up = MasterDetail();
                // The chained assignment sets show and enabled to true for both extra items.
                up._ButtonOder1Show = up._ButtonOder1Enabled = up._ButtonOder2Show = up._ButtonOder2Enabled = true;
                string hivas = "";
                up._Oder1 += delegate { hivas += "1"; };
                up._Oder2 += delegate { hivas += "2"; };
                f.Controls.Add(up);
                f.Show();
                up.SetDataBindingHeader();
                ToolStripItemCollection menu = up.GetGridHeader.ContextMenuStrip.Items;
                menu["cmOder1"].PerformClick();
                menu["cmOder2"].PerformClick();
                // "12" shows that each menu item raised its own event, once and in click order.
                Assert.Equal("12", hivas);
            }
        }

        [Fact]
        public void Job2_ucDBUpGrid_ZoomsTo120Percent()
        {
            using (Form f = new Form { Size = new Size(700, 600) })
            {
                FejTetel up = MasterDetail();
                f.Controls.Add(up);
                f.Show();
                up.SetDataBindingHeader();
                int magas = up.GetGridHeader.RowHeight;
                up.SetZoom(MainTains.Enums.MainTainGridType.Header, 1.2f);
                // The expected height truncates toward zero, as the cast does: a height of 17
                // gives 20.4, which becomes 20.
                Assert.Equal((int)(magas * 1.2f), up.GetGridHeader.RowHeight);
            }
        }

        [Fact]
        public void ucDBUpGrid_ShowInfoShowsAgainAfterAnEmptyText()
        {
            using (ucDBUpGrid up = new ucDBUpGrid())
            {
                // The test passes if switching the info text between empty and non-empty raises no
                // exception.
                up.ShowInfo("");
                up.ShowInfo("Adatok betöltése...");
                up.ShowInfo("");
            }
        }

        [Fact]
        public void Job3_PrintPreview_ShowsTheCaptionAndPageHeaderAndFooter()
        {
            using (Form f = new Form { Size = new Size(700, 600) })
            {
                FejTetel up = MasterDetail();
                up._Type = MainTains.Enums.MainTainType.Simple;
                up._HeaderText = "Fejek";
                f.Controls.Add(up);
                f.Show();
                up.SetDataBindingHeader();

                string caption = null;
                // The handler waits for the grid library's print form but asserts it is the
                // FrmC1PrintForm subclass. It records the caption and then closes the form, which
                // lets _ItemPrinted return.
                WhenShown<C1.Win.C1TrueDBGrid.PrintForm>(frm =>
                {
                    Assert.IsType<FrmC1PrintForm>(frm);
                    caption = frm.Text;
                    frm.Close();
                });
                up._ItemPrinted();
                // The caption is _HeaderText followed by " - Nyomtatás", and the page header is
                // _HeaderText alone.
                Assert.Equal("Fejek - Nyomtatás", caption);
                Assert.Equal("Fejek", up.GetGridHeader.PrintInfo.PageHeader);
                // The footer must end with the literal text Oldal: \p / \P; EndsWith allows
                // anything before it.
                Assert.EndsWith("Oldal: \\p / \\P", up.GetGridHeader.PrintInfo.PageFooter);
            }
        }

        [Fact]
        public void Job4_ucNumBox_ValueTextAndColours()
        {
            using (Form f = new Form())
            {
                ucNumBox nb = new ucNumBox { CustomFormat = "### ### ### ##0.000", FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat };
                nb.UserEnabledColor = Color.Yellow;
                nb.UserDisbledColor = SystemColors.Control;
                f.Controls.Add(nb);
                f.Show();

                nb.Value = 1234.5m;
                // The leading # placeholders of the format produce no digits but leave the literal
                // spaces around them, so the expected text is trimmed before it is compared with
                // the control's text.
                Assert.Equal(1234.5m.ToString("### ### ### ##0.000").Trim(), nb.Text);
                // Setting the formatted text must parse it back to the decimal value, spaces
                // included.
                nb.Text = 2345.25m.ToString("### ### ### ##0.000");
                Assert.Equal(2345.25m, nb.Value);

                // The back colour follows the enabled state, switching from UserEnabledColor to
                // UserDisbledColor when the box is disabled.
                Assert.Equal(Color.Yellow, nb.BackColor);
                nb.Enabled = false;
                Assert.Equal(SystemColors.Control, nb.BackColor);
            }
        }

        public class Beallitas : ZaltaNix.Properties.PropertiesBase
        {
            public string Bolt { get; set; }
        }

        class BeallitasForm : MainTains.Properties.FrmProperties
        {
            public string Saved;

            /// <summary>
            /// Records the edited Bolt value instead of writing it anywhere, and reports success
            /// with 1.
            /// </summary>
            protected override int SaveProperties()
            {
                Saved = ((Beallitas)PropertiesObject).Bolt;
                return 1;
            }
        }

        class FajlosBeallitasForm : BeallitasForm
        {
            public string Xml;

            protected override int LoadProperties()
            {
                // Replaces the edited object with one read from Xml. The serializer throws if the
                // text is not well-formed XML.
                PropertiesObject = (Beallitas)new System.Xml.Serialization.XmlSerializer(typeof(Beallitas)).Deserialize(new System.IO.StringReader(Xml));
                return 1;
            }
        }

        [Fact]
        public void FrmProperties_UnreadableSettingsCloseTheDialog()
        {
            // The Xml string is cut off inside an element, so loading it fails. The dialog must
            // then be hidden after Show and one round of pumped messages.
            using (FajlosBeallitasForm frm = new FajlosBeallitasForm { PropertiesObject = new Beallitas(), Xml = "<Beallitas><Bolt>293" })
            {
                frm.Show();
                Application.DoEvents();
                Assert.False(frm.Visible);
            }
        }

        [Fact]
        public void Job5_FrmProperties_EditsAndSaves()
        {
            Beallitas b = new Beallitas { Bolt = "293" };
            using (BeallitasForm frm = new BeallitasForm { PropertiesObject = b })
            {
                frm.Show();
                Application.DoEvents();
                PropertyGrid grid = frm.Controls.Find("prop", true).OfType<PropertyGrid>().First();
                Assert.Same(b, grid.SelectedObject);

                // The properties control is focused before the value is changed, and Bolt is
                // looked up among the siblings of the selected item.
                Find<ZaltaNix.Properties.UserControls.ucPropertiesBase>(frm, "ucProp").Focus();
                GridItem item = grid.SelectedGridItem.Parent.GridItems.Cast<GridItem>().First(g => g.Label == "Bolt");
                // Setting the value through the property descriptor rather than on b directly lets
                // the grid's change notification enable Alkalmaz.
                item.PropertyDescriptor.SetValue(b, "294");
                ToolStripButton ok = frm.Controls.OfType<ToolStrip>().First().Items.OfType<ToolStripButton>().First(i => i.Text == "Alkalmaz");
                Assert.True(ok.Enabled);
                ok.PerformClick();
                Assert.Equal("294", frm.Saved);
                // After the save records "294", Alkalmaz must be disabled again until the next
                // edit.
                Assert.False(ok.Enabled);
            }
        }
    }
}
