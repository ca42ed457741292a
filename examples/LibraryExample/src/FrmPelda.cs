/*
 * Shows the main sample window. Each button runs one job through Gomb, and every result or error
 * is appended to the read-only box on the right. The field m is one screen manager over
 * layout.xml, shared by the screens and the time-and-choice jobs, so both work on the same record
 * file. The other jobs build their own objects or dialogs and leave nothing behind except the
 * files they write.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using MainTains;
using XmlUtils.XmlProperties;
using XmlUtils.XmlControl;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Utils;
using ZaltaNix;
using ZaltaNix.Browser;
using ZaltaNix.Forms;
using ZaltaNix.Inputs;

namespace LibraryExample
{
    /// <summary>
    /// The main window: a button per job; what a job gives back is written to the box on the right.
    /// </summary>
    public class FrmPelda : Form
    {
        /// <summary>
        /// The output log. Kiir only ever appends to it, and the user cannot edit it.
        /// </summary>
        readonly TextBox tbEredmeny = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
        /// <summary>
        /// Eov reads this as latitude then longitude in decimal degrees, separated by a single
        /// space, with a dot as the decimal mark.
        /// </summary>
        readonly TextBox tbHely = new TextBox { Text = "47.4979 19.0402", Width = 200 };
        /// <summary>
        /// Read once at construction. Later changes of the working directory do not move the paths
        /// built from it.
        /// </summary>
        readonly string dir = Environment.CurrentDirectory;
        // the manager of layout.xml: the screens, the system time and the choice list use it
        readonly XmlControlsManager m = new XmlControlsManager { InputFile = "layout.xml", OutputFile = "R00001.xml", Prefix = "R", Type = "leltar", Navigator = false };

        public FrmPelda()
        {
            Text = "Könyvtári példa";
            ClientSize = new Size(800, 560);
            FlowLayoutPanel gombok = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 220, FlowDirection = FlowDirection.TopDown };
            // The buttons stack top to bottom in the order added.
            Gomb(gombok, "010 Paraméterek", Parameterek);
            Gomb(gombok, "009 Képernyők", Kepernyok);
            Gomb(gombok, "009 Óra, választás", Valasztas);
            Gomb(gombok, "009 GPS - EOV", Eov);
            Gomb(gombok, "009 Napló", Naplo);
            Gomb(gombok, "002 Fájl megnyitás, mentés", Fajlok);
            Gomb(gombok, "002 Beállítások", Beallitasok);
            Gomb(gombok, "002 Rács keresés, szűrés", Racs);
            Gomb(gombok, "001 Karbantartó", Karbantarto);
            Gomb(gombok, "001 Fej és tételek", FejTetelek);
            Gomb(gombok, "001 Tulajdonságok", Tulajdonsagok);
            Gomb(gombok, "007 Kulcsfájl", Kulcsfajl);
            gombok.Controls.Add(new Label { Text = "Hely (szélesség hosszúság):", AutoSize = true });
            gombok.Controls.Add(tbHely);
            // The fill box is added before the left panel. The panel is then docked first and
            // takes the edge, and the box fills what is left.
            Controls.Add(tbEredmeny);
            Controls.Add(gombok);
        }

        void Gomb(Control panel, string text, Action job)
        {
            Button b = new Button { Text = text, Width = 205, Height = 30 };
            // Any exception from a job is caught here and logged with the button text, so one
            // failing job does not end the program.
            b.Click += delegate
            {
                try { job(); }
                catch (Exception ex) { Kiir(text + ": " + ex.Message); }
            };
            panel.Controls.Add(b);
        }

        void Kiir(string s)
        {
            // A multiline TextBox breaks lines only on CR LF, so plain "\n" from the jobs is
            // converted first.
            tbEredmeny.AppendText(s.Replace("\n", Environment.NewLine) + Environment.NewLine);
        }

        /// <summary>
        /// Wraps a control in a dialog that it fills. The caller shows and disposes the form.
        /// </summary>
        static Form Ablak(string title, Control c)
        {
            Form f = new Form { Text = title, ClientSize = new Size(700, 500), StartPosition = FormStartPosition.CenterParent };
            c.Dock = DockStyle.Fill;
            f.Controls.Add(c);
            return f;
        }

        /// <summary>
        /// Builds new sample data on every call, so each job starts from the same four rows.
        /// AcceptChanges marks them unchanged, so later edits show up as changes. Only B2 and K4
        /// have zero stock.
        /// </summary>
        static DataSet Cikkek()
        {
            DataSet ds = new DataSet("minta");
            DataTable t = ds.Tables.Add("CIKK");
            t.Columns.Add("KOD", typeof(string));
            t.Columns.Add("NEV", typeof(string));
            t.Columns.Add("KESZLET", typeof(int)).DefaultValue = 0;
            t.Rows.Add("A1", "alma", 12);
            t.Rows.Add("B2", "barack", 0);
            t.Rows.Add("C3", "citrom", 5);
            t.Rows.Add("K4", "körte", 0);
            ds.AcceptChanges();
            return ds;
        }

        // 010: encrypt the parameter file, read it back, open the editor on it in admin mode.
        void Parameterek()
        {
            // This local m hides the field m inside this method.
            XmlPropertiesManager m = new XmlPropertiesManager();
            // Short-circuit: Encrypt runs only after the file was read, and either failure throws
            // with that manager's Error text.
            if (!m.GetParameters("parameter.xml") || !m.Encrypt(Path.Combine(dir, "parameter.titkos.xml")))
                throw new Exception(m.Error);
            // A second manager reads the encrypted file back, so the printed values prove the
            // round trip.
            XmlPropertiesManager r = new XmlPropertiesManager { Decrypting = true, Title = "parameter.titkos.xml" };
            if (!r.GetParameters("parameter.titkos.xml"))
                throw new Exception(r.Error);
            Kiir(string.Format("010: parameter.titkos.xml visszaolvasva: Server = {0}, Port = {1}, Bolt neve = {2}",
                r.GetParamValue(2001, ""), r.GetParamValue(2002, 0), r.GetParamValue("Bolt neve", "")));
            Kiir("010: szerkesztő (admin): " + r.ShowDialog(true));
            r.RefreshParameters();
            Kiir("010: utána Bolt neve = " + r.GetParamValue("Bolt neve", ""));
        }

        // 009: the four screens of layout.xml, walked with First/Next/Last (each step writes the screen
        // into adat/R00001.xml); "Menü" opens them in navigator mode, with its record in adat/R00002.xml.
        void Kepernyok()
        {
            using (Form f = new Form { Text = "Képernyők", ClientSize = new Size(240, 360), StartPosition = FormStartPosition.CenterParent })
            {
                Panel host = new Panel { Dock = DockStyle.Fill };
                FlowLayoutPanel gombok = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
                // Each button gets its own local b, so each handler sees its own text.
                foreach (string lepes in new[] { "Első", "Tovább", "Utolsó", "Menü" })
                {
                    Button b = new Button { Text = lepes, Width = 54 };
                    b.Click += delegate
                    {
                        m.Write();
                        // The choice is made by the button's text. Any text not matched, here
                        // "Menü", opens a separate manager that is disposed straight after
                        // loading.
                        if (b.Text == "Első") m.FirstControl();
                        else if (b.Text == "Tovább") m.NextControl();
                        else if (b.Text == "Utolsó") m.LastControl();
                        else
                            using (XmlControlsManager nav = new XmlControlsManager { InputFile = "layout.xml", OutputFile = "R00002.xml", Prefix = "R", Type = "leltar", Navigator = true })
                                nav.Load(null, "R00002");
                        // The title is updated after every button, including "Menü", from the
                        // shared manager.
                        f.Text = "Képernyő: " + m.CurrentControl.Name;
                    };
                    gombok.Controls.Add(b);
                }
                f.Controls.Add(host);
                f.Controls.Add(gombok);
                // Loading waits for Shown, so the host panel is already part of a visible window.
                f.Shown += delegate
                {
                    m.Load(host, "R00001");
                    m.CurrentControl.XmlTreatment = true;
                    f.Text = "Képernyő: " + m.CurrentControl.Name + " (" + m.ControlCount + " képernyő)";
                };
                f.ShowDialog(this);
                // This runs after the dialog closes and prints every record file that the screens
                // wrote.
                foreach (string file in Directory.GetFiles(m.OutputPath, "R*.xml"))
                    Kiir("009: " + file + ":\n" + File.ReadAllText(file));
            }
        }

        // 009: the system-time dialog (it never changes the clock), then a choice list.
        void Valasztas()
        {
            // Uses the same manager m as the screens job.
            Kiir("009: rendszeridő: " + m.SetSystemTime());
            XmlControlMenuItemCollection items = new XmlControlMenuItemCollection { Name = "gyumolcs", SelectType = XmlControlSelectTypeEnum.SINGLE };
            items.Add(new[] { "alma", "körte", "szilva" });
            using (XmlControlSelection sel = new XmlControlSelection(m) { Items = items, Title = "Gyümölcs", First = true })
            {
                sel.Open(true);
                Kiir("009: választás: " + sel.SelectionText);
            }
        }

        // 009: the place of the box to EOV and back.
        void Eov()
        {
            // The text must split into exactly two parts at single spaces. A double space gives an
            // empty part, and a single number gives no second part. Either one throws, and Gomb
            // reports it.
            string[] p = tbHely.Text.Split(' ');
            double lat = double.Parse(p[0], CultureInfo.InvariantCulture), lng = double.Parse(p[1], CultureInfo.InvariantCulture);
            double[] eov = null;
            GpsCoordinate la = null, lo = null;
            // Degrees are converted to radians: 47.4979 × π / 180 ≈ 0.8290. Short-circuit: the
            // reverse conversion runs only if the forward one filled eov.
            if (!GpsConvert.WGS842EOV(new GpsCoordinate(lat * Math.PI / 180, GpsCoordinateTypeEnum.Latitude),
                    new GpsCoordinate(lng * Math.PI / 180, GpsCoordinateTypeEnum.Longitude), ref eov) ||
                !GpsConvert.EOV2WGS84(eov, ref la, ref lo))
                throw new Exception("nem számolható");
            // The invariant culture keeps a dot in the printed numbers, matching how the input was
            // parsed.
            Kiir(string.Format(CultureInfo.InvariantCulture, "009: {0} {1} -> EOV x = {2:0.00}, y = {3:0.00} -> {4}° {5}' {6:0.000}\", {7}° {8}' {9:0.000}\"",
                lat, lng, eov[0], eov[1], la.Degrees, la.Minutes, la.Seconds, lo.Degrees, lo.Minutes, lo.Seconds));
        }

        // 009: 3000 lines into Log/pelda.txt; past 100000 bytes the log rolls to pelda.1.txt.
        void Naplo()
        {
            LogManager.Instance.Open("pelda.txt");
            for (int i = 1; i <= 3000; i++)
                LogManager.Instance.Log("példa sor " + i, LogLevel.INFO);
            LogManager.Instance.Close();
            // Lists every file matching pelda*.txt under Log, with its size, so any copies appear
            // next to the main file.
            foreach (string f in Directory.GetFiles(Path.Combine(dir, "Log"), "pelda*.txt"))
                Kiir(string.Format("009: {0}: {1} bájt", Path.GetFileName(f), new FileInfo(f).Length));
        }

        // 002: the file dialog, first to open, then to save.
        void Fajlok()
        {
            // Shows an open dialog, then a save dialog, one after the other. The folder is chosen
            // on Shown, once the dialog is open.
            foreach (DialogTypeEnum type in new[] { DialogTypeEnum.Open, DialogTypeEnum.Save })
                using (FrmFiles f = new FrmFiles { DialogType = type, Filter = "XML (*.xml)|*.xml|" + FrmFiles.ALL_FILES + "|*.*" })
                {
                    f.Shown += delegate { f.SelectFolder(dir); };
                    Kiir("002: " + type + ": " + (f.ShowDialog(this) == DialogResult.OK ? f.FileName : "mégse"));
                }
        }

        // 002: the settings editor on parameter.xml.
        void Beallitasok()
        {
            using (ZaltaNix.Forms.FrmProperties f = new ZaltaNix.Forms.FrmProperties())
            {
                // The settings load only once the dialog is shown.
                f.Shown += delegate { f.XmlLoad("parameter"); };
                f.ShowDialog(this);
            }
            // The file is read again after the dialog, so the printed values are those on disk
            // afterwards.
            XmlPropertiesManager m = new XmlPropertiesManager();
            m.GetParameters("parameter.xml");
            Kiir(string.Format("002: parameter.xml: Server = {0}, Port = {1}", m.GetParamValue(2001, ""), m.GetParamValue(2002, 0)));
        }

        // 002: the grid, a find box (Enter finds the next) and a filter box.
        void Racs()
        {
            DataTable t = Cikkek().Tables[0];
            // Find, FindNext and FilterText in the handlers below all act on this grid.
            ucGridView grid = new ucGridView { DataSource = t, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
            TextBox keres = new TextBox { Dock = DockStyle.Top }, szur = new TextBox { Dock = DockStyle.Top };
            Label info = new Label { Dock = DockStyle.Top, Text = "Keresés (Enter: következő), alatta szűrés:" };
            keres.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) info.Text = "Találat: " + grid.FindNext() + ". sor";
            };
            // Every keystroke searches NEV from the new text. Enter then steps to the next hit.
            keres.TextChanged += delegate { info.Text = "Találat: " + grid.Find("NEV", keres.Text) + ". sor"; };
            szur.TextChanged += delegate
            {
                // Single quotes are doubled so a name like "o'b" stays a valid filter. The stars
                // match on both sides, so "al" gives NEV LIKE '*al*' and finds "alma".
                t.DefaultView.RowFilter = "NEV LIKE '*" + szur.Text.Replace("'", "''") + "*'";
                info.Text = "Szűrő: " + grid.FilterText + ", " + grid.Rows.Count + " sor";
            };
            grid.MenuSearchClicked += delegate { keres.Focus(); };
            grid.MenuFilterClicked += delegate { szur.Focus(); };
            using (Form f = Ablak("Rács", grid))
            {
                // Top-docked controls added later are docked first, so the label sits on top, the
                // find box below it, the filter box below that, and the grid fills the rest.
                f.Controls.AddRange(new Control[] { szur, keres, info });
                f.ShowDialog(this);
            }
        }

        // 001: the single-table maintainer; an article on stock cannot be deleted.
        void Karbantarto()
        {
            DataSet ds = Cikkek();
            ucMaintain m = new ucMaintain();
            // ReturnValue is set to 0 only for rows with KESZLET above zero. Other rows keep the
            // value the control gave.
            m._DeleteItem += delegate (object s, StandardEventArgs e)
            {
                if (Convert.ToInt32(m._Data.Columns["KESZLET"].CellValue(m._Data.Row)) > 0)
                {
                    MessageBox.Show("Készleten lévő cikk nem törölhető.", "Törlés");
                    e.ReturnValue = 0;
                }
            };
            using (Form f = Ablak("Cikkek", m))
            {
                // The data and button style are set on Shown, after the control is placed in the
                // visible form.
                f.Shown += delegate { m._DataSet = ds; m.SetButtonStyle(MainTains.Enums.MainTainButtons.Standard); };
                f.ShowDialog(this);
            }
            // Select() with no filter returns only current rows, so deleted rows are skipped
            // rather than read, which would throw.
            foreach (DataRow r in ds.Tables[0].Select())
                Kiir(string.Format("001: {0} {1} {2}", r["KOD"], r["NEV"], r["KESZLET"]));
        }

        /// <summary>
        /// Header and items: FillItems gives the items of the chosen header; the name box edits them.
        /// </summary>
        class FejTetel : ucDBUpGrid
        {
            public DataTable Tetelek;
            /// <summary>
            /// The Tag "IU" is the same value later passed as the third argument to
            /// SetControlBinding.
            /// </summary>
            public readonly TextBox tbNev = new TextBox { Name = "tbNev", Tag = "IU", Location = new Point(10, 10) };

            public FejTetel()
            {
                split2.Panel1.Controls.Add(tbNev);
            }

            public override int FillItems()
            {
                // Copies the items of the chosen header, sorted by ID. For header 2, the copy
                // holds barack and citrom. ToTable makes a new table, so Tetelek itself is never
                // filtered.
                _DataSetItems = new DataView(Tetelek, "FEJ_ID = " + GetDataRowHeader["ID"], "ID", DataViewRowState.CurrentRows).ToTable("TETEL");
                return 1;
            }
        }

        // 001: header and items with an edit panel, footer totals and print preview.
        void FejTetelek()
        {
            DataTable fej = new DataTable("FEJ"), tetel = new DataTable("TETEL");
            fej.Columns.Add("ID", typeof(int));
            fej.Columns.Add("NEV", typeof(string));
            fej.Rows.Add(1, "első szállítás");
            fej.Rows.Add(2, "második szállítás");
            tetel.Columns.Add("ID", typeof(int));
            tetel.Columns.Add("FEJ_ID", typeof(int));
            tetel.Columns.Add("NEV", typeof(string));
            tetel.Columns.Add("MENNYISEG", typeof(decimal));
            tetel.Rows.Add(1, 1, "alma", 1m);
            tetel.Rows.Add(2, 2, "barack", 2.5m);
            tetel.Rows.Add(3, 2, "citrom", 3m);

            // Both sample tables set up above are handed to the control here: the items through
            // Tetelek, the headers through _DataSetHeader.
            FejTetel up = new FejTetel { Tetelek = tetel, _Type = MainTains.Enums.MainTainType.Multi, _HeaderText = "Szállítások" };
            up._CustomTitleHeader = new[] { "Szám", "Szállítás" };
            up._CustomTitleItems = new[] { "Tétel", "Szállítás", "Cikk", "Mennyiség" };
            // Both handlers set ReturnValue to 1 for every header and item text change.
            up._DataHeaderTextChanged += delegate (object s, StandardEventArgs e) { e.ReturnValue = 1; };
            up._DataItemsTextChanged += delegate (object s, StandardEventArgs e) { e.ReturnValue = 1; };
            up._DataSetHeader = fej;
            using (Form f = Ablak("Fej és tételek", up))
            {
                f.Shown += delegate
                {
                    // The import filters, virtual mode, bindings and footer sum are set on Shown,
                    // after the control is in the visible form.
                    up._ImportHeaderFilter.Add("ID|=|");
                    up._ImportItemsFilter.Add("ID|=|");
                    up._VirtualMode = true;
                    up.SetControlData(new System.ComponentModel.Component());
                    up.SetDataBindingHeader();
                    up.SetControlBinding(up.tbNev, "NEV", "IU");
                    // The footer sums MENNYISEG over the items shown. Header 2, for example,
                    // totals 2.5 + 3 = 5.5.
                    up.SetComputeFooterItem(ControlDataComputeEnum.Sum, "MENNYISEG");
                };
                f.ShowDialog(this);
            }
        }

        /// <summary>
        /// The settings of the properties dialog, kept in beallitas.xml.
        /// </summary>
        public class Beallitas : ZaltaNix.Properties.PropertiesBase
        {
            /// <summary>
            /// These defaults apply whenever beallitas.xml does not exist yet.
            /// </summary>
            public string Bolt { get; set; } = "0001";
            public string Nyomtato { get; set; } = "címke";
        }

        class BeallitasForm : MainTains.Properties.FrmProperties
        {
            /// <summary>
            /// XmlSerializer needs Beallitas to stay public with a parameterless constructor.
            /// </summary>
            readonly XmlSerializer xs = new XmlSerializer(typeof(Beallitas));
            const string File_ = "beallitas.xml";

            protected override int LoadProperties()
            {
                // With no file, PropertiesObject keeps the object given at creation, and the load
                // still reports 1.
                if (File.Exists(File_))
                    using (Stream s = File.OpenRead(File_)) PropertiesObject = (Beallitas)xs.Deserialize(s);
                return 1;
            }

            protected override int SaveProperties()
            {
                // File.Create replaces the whole file on each save.
                using (Stream s = File.Create(File_)) xs.Serialize(s, PropertiesObject);
                return 1;
            }
        }

        // 001: the properties dialog; "Alkalmaz" saves to beallitas.xml.
        void Tulajdonsagok()
        {
            using (BeallitasForm f = new BeallitasForm { PropertiesObject = new Beallitas() })
                f.ShowDialog(this);
            // Prints the file only if a save has created it.
            if (File.Exists("beallitas.xml")) Kiir("001: beallitas.xml:\n" + File.ReadAllText("beallitas.xml"));
        }

        // 007: checks a key file the user picks against this device; no key is made here.
        void Kulcsfajl()
        {
            using (OpenFileDialog d = new OpenFileDialog { Title = "Kulcsfájl", InitialDirectory = dir })
            {
                if (d.ShowDialog(this) != DialogResult.OK) return;
                string s;
                // A false result and an exception get different messages, so an unreadable file is
                // told apart from a key meant for another device.
                try { s = new Regisztracio.Regisztracio().KeyFileValidation(d.FileName) ? "érvényes ezen az eszközön" : "elutasítva: nem ehhez az eszközhöz szól"; }
                catch (Exception ex) { s = "elutasítva: a kulcs olvashatatlan (" + ex.Message + ")"; }
                Kiir("007: " + d.FileName + ": " + s);
                MessageBox.Show(s, "Kulcsfájl");
            }
        }
    }
}
