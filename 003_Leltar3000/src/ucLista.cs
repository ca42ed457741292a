/*
 * Provides the shared frame of the list screens, with a filter panel and a run button in place of
 * the header. It loads the storage location and warehouse choices when the control loads, then
 * calls the InstanceLoad hook. Derived lists call FeltetelKiolvas to turn the panel into the
 * protected filter strings before querying. They use the DataWindow helpers to write the filter
 * text, the zoom and the per-rate tax totals into the printed sheet. InstanceLoad and
 * InstanceNyomtReg are empty here and exist for derived lists to override.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Leltar3000.Database;
using Leltar3000.Database.dsLeltarTableAdapters;
using Sybase.DataWindow;

namespace Leltar3000
{
    /// <summary>
    /// Base window of the lists. Above the grid a filter panel (panel4) takes the storage
    /// location, the warehouse, the article code and the count rounds (E = primary, I = twin);
    /// FeltetelKiolvas reads them into tarhely, raktar, cikk_kod and ei, where "%" stands for all.
    /// panel1 holds the DataWindow (dataWindowControl1) that frmFo binds for print and export.
    /// </summary>
    public class ucLista : ucAlap
    {
        private System.ComponentModel.IContainer components = null;

        public Panel panel4;
        public Label label1;
        public ComboBox cbTarhely;
        public Label label2;
        public ComboBox cbRaktar;
        public Label labelCikk;
        public TextBox Cikk;
        public CheckBox cbElso;
        public CheckBox cbIker;
        public Label lblEar1;
        public ZaltaNix.Inputs.ucComboBox cbEar1;
        public Label lblEar2;
        public ZaltaNix.Inputs.ucComboBox cbEar2;
        public Button button1;
        public Button button2;
        public Button button3;
        public DataWindowControl dataWindowControl1;

        /// <summary>
        /// Holds the storage location and warehouse lookup tables that the two combo boxes show.
        /// </summary>
        private dsLeltar dsSzuro;

        // A szűrőpanelből kiolvasott feltételek; "%" = mind
        protected string tarhely = "%";
        protected string raktar = "%";
        protected string ei = "%";
        protected string cikk_kod = "%";

        /// <summary>
        /// Both constructors register ucLista_Load, so the filter choices are loaded and
        /// InstanceLoad runs whichever constructor is used.
        /// </summary>
        public ucLista()
        {
            InitializeComponent();
            Tipus = FormTipusok.Lista;
            this.Load += new EventHandler(this.ucLista_Load);
        }

        public ucLista(frmFo fomenu)
            : base(fomenu)
        {
            InitializeComponent();
            Tipus = FormTipusok.Lista;
            this.Load += new EventHandler(this.ucLista_Load);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the filter panel left inside panel2 with button1 filling the rest, hides c1Label1,
        /// and docks the DataWindow over panel1 in front; both round boxes start checked, so ei
        /// starts as "%".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel4 = new Panel();
            this.label1 = new Label();
            this.cbTarhely = new ComboBox();
            this.label2 = new Label();
            this.cbRaktar = new ComboBox();
            this.labelCikk = new Label();
            this.Cikk = new TextBox();
            this.cbElso = new CheckBox();
            this.cbIker = new CheckBox();
            this.lblEar1 = new Label();
            this.cbEar1 = new ZaltaNix.Inputs.ucComboBox();
            this.lblEar2 = new Label();
            this.cbEar2 = new ZaltaNix.Inputs.ucComboBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.dataWindowControl1 = new DataWindowControl();
            this.dsSzuro = new dsLeltar();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(3, 6);
            this.label1.Size = new Size(60, 17);
            this.label1.Text = "Tárhely:";
            // 
            // cbTarhely
            // 
            this.cbTarhely.Location = new Point(66, 3);
            this.cbTarhely.Size = new Size(120, 21);
            this.cbTarhely.DisplayMember = "TARHELY";
            this.cbTarhely.Name = "cbTarhely";
            // 
            // label2
            // 
            this.label2.Location = new Point(192, 6);
            this.label2.Size = new Size(55, 17);
            this.label2.Text = "Raktár:";
            // 
            // cbRaktar
            // 
            this.cbRaktar.Location = new Point(250, 3);
            this.cbRaktar.Size = new Size(120, 21);
            this.cbRaktar.DisplayMember = "KOD";
            this.cbRaktar.Name = "cbRaktar";
            // 
            // labelCikk
            // 
            this.labelCikk.Location = new Point(3, 29);
            this.labelCikk.Size = new Size(60, 17);
            this.labelCikk.Text = "Cikk:";
            // 
            // Cikk
            // 
            this.Cikk.Location = new Point(66, 26);
            this.Cikk.Size = new Size(120, 20);
            this.Cikk.Name = "Cikk";
            // 
            // cbElso
            // 
            this.cbElso.Checked = true;
            this.cbElso.Location = new Point(3, 48);
            this.cbElso.Size = new Size(84, 17);
            this.cbElso.Text = "Elsődleges";
            this.cbElso.Name = "cbElso";
            // 
            // cbIker
            // 
            this.cbIker.Checked = true;
            this.cbIker.Location = new Point(92, 48);
            this.cbIker.Size = new Size(70, 17);
            this.cbIker.Text = "Iker";
            this.cbIker.Name = "cbIker";
            // 
            // lblEar1, cbEar1, lblEar2, cbEar2: the price choices, shown by the sheets that use them
            // 
            this.lblEar1.Location = new Point(192, 29);
            this.lblEar1.Size = new Size(36, 17);
            this.lblEar1.Text = "Ár:";
            this.lblEar1.Visible = false;
            this.cbEar1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEar1.Location = new Point(230, 26);
            this.cbEar1.Size = new Size(180, 21);
            this.cbEar1.Name = "cbEar1";
            this.cbEar1.Visible = false;
            this.lblEar2.Location = new Point(192, 48);
            this.lblEar2.Size = new Size(36, 17);
            this.lblEar2.Text = "Ár 2:";
            this.lblEar2.Visible = false;
            this.cbEar2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEar2.Location = new Point(230, 45);
            this.cbEar2.Size = new Size(180, 21);
            this.cbEar2.Name = "cbEar2";
            this.cbEar2.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.cbTarhely);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.cbRaktar);
            this.panel4.Controls.Add(this.labelCikk);
            this.panel4.Controls.Add(this.Cikk);
            this.panel4.Controls.Add(this.cbElso);
            this.panel4.Controls.Add(this.cbIker);
            this.panel4.Controls.Add(this.lblEar1);
            this.panel4.Controls.Add(this.cbEar1);
            this.panel4.Controls.Add(this.lblEar2);
            this.panel4.Controls.Add(this.cbEar2);
            this.panel4.Controls.Add(this.button2);
            this.panel4.Dock = DockStyle.Left;
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(412, 70);
            // 
            // button1: runs the list
            // 
            this.button1.Dock = DockStyle.Fill;
            this.button1.Name = "button1";
            this.button1.Text = "Lista";
            // 
            // button2
            // 
            this.button2.Dock = DockStyle.Right;
            this.button2.Name = "button2";
            this.button2.Width = 0;
            // 
            // button3
            // 
            this.button3.Dock = DockStyle.Left;
            this.button3.Name = "button3";
            this.button3.Width = 0;
            // 
            // panel2: the filter panel and the buttons take the header's place
            // 
            this.c1Label1.Visible = false;
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Size = new Size(942, 70);
            // 
            // dataWindowControl1
            // 
            this.dataWindowControl1.Dock = DockStyle.Fill;
            this.dataWindowControl1.Name = "dataWindowControl1";
            this.panel1.Controls.Add(this.dataWindowControl1);
            this.dataWindowControl1.BringToFront();
            // 
            // dsSzuro
            // 
            this.dsSzuro.DataSetName = "dsLeltar";
            this.dsSzuro.EnforceConstraints = false;
            // 
            // ucLista
            // 
            this.Name = "ucLista";
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void ucLista_Load(object sender, EventArgs e)
        {
            // A tárhely és raktár választéka az adatbázisból
            try
            {
                // Both tables are refilled from the database, then a blank row is put first so
                // that an empty choice, read as all, is possible.
                new TARHELYTableAdapter().Fill(dsSzuro.TARHELY);
                new RAKTARTableAdapter().Fill(dsSzuro.RAKTAR);
                DataRow r = dsSzuro.TARHELY.NewRow();
                r["TARHELY"] = "";
                dsSzuro.TARHELY.Rows.InsertAt(r, 0);
                r = dsSzuro.RAKTAR.NewRow();
                r["KOD"] = "";
                dsSzuro.RAKTAR.Rows.InsertAt(r, 0);
                // The typed texts are kept before binding and restored after, because setting
                // DataSource changes the selection and with it the text.
                string t = cbTarhely.Text, k = cbRaktar.Text;
                cbTarhely.DataSource = dsSzuro.TARHELY;
                cbRaktar.DataSource = dsSzuro.RAKTAR;
                cbTarhely.Text = t;
                cbRaktar.Text = k;
            }
            catch (Exception ex)
            {
                // A failed load only shows a message; InstanceLoad still runs, and the combos may
                // be left without choices.
                MessageBox.Show("A szűrő feltöltése nem sikerült!\r\n" + ex.Message);
            }
            InstanceLoad();
        }

        /// <summary>Az adott lista saját beállításai a betöltéskor.</summary>
        internal virtual void InstanceLoad()
        {
        }

        /// <summary>
        /// A szűrőpanel mezőit olvassa ki: üres mező = "%" (mind); E/I: csak az elsődleges "E",
        /// csak az iker "I", egyébként "%".
        /// </summary>
        protected void FeltetelKiolvas()
        {
            // Example: a tarhely of " A1 " gives "A1", and an empty or blank box gives "%"; both
            // round boxes checked or both unchecked give ei "%", and only Elsődleges gives "E".
            tarhely = cbTarhely.Text.Trim() == String.Empty ? "%" : cbTarhely.Text.Trim();
            raktar = cbRaktar.Text.Trim() == String.Empty ? "%" : cbRaktar.Text.Trim();
            cikk_kod = Cikk.Text.Trim() == String.Empty ? "%" : Cikk.Text.Trim();
            if (cbElso.Checked && !cbIker.Checked) ei = "E";
            else if (cbIker.Checked && !cbElso.Checked) ei = "I";
            else ei = "%";
        }

        /// <summary>
        /// Új lekérdezés: a feltételek kiolvasása, és a lista újra a rácsban látszik (a
        /// DataWindow a következő kimutatásnál kötődik újra).
        /// </summary>
        internal void button1_Click(object sender, EventArgs e)
        {
            FeltetelKiolvas();
            // Only when the DataWindow is showing are panel1 hidden and the grid shown again;
            // otherwise only the filters are read.
            if (bDWisOn)
            {
                panel1.Visible = false;
                panel3.Visible = true;
                c1TrueDBGrid1.Visible = true;
                bDWisOn = false;
            }
        }

        /// <summary>A DataWindow lista fejlécébe a szűrési feltételek kerülnek.</summary>
        internal virtual void DwBeallTartalomAlapjan()
        {
            dataWindowControl1.Modify(String.Format("t_feltetel.text='Tárhely: {0}  Raktár: {1}  E/I: {2}'",
                tarhely.Replace("'", "~'"), raktar.Replace("'", "~'"), ei));
        }

        /// <summary>A DataWindow nagyítása a csúszka értéke szerint (álló 90, fekvő 60).</summary>
        public void Kitolt()
        {
            // The track bar value is used directly as the print preview zoom percent.
            dataWindowControl1.Modify("DataWindow.Print.Preview.Zoom=" + ribbonTrackBar1.Value.ToString());
        }

        public override void ribbonTrackBar1_Scroll(object sender, EventArgs e)
        {
            // The slider zooms the DataWindow only while it is on and visible; otherwise the base
            // behaviour applies.
            if (bDWisOn && panel1.Visible) Kitolt();
            else base.ribbonTrackBar1_Scroll(sender, e);
        }

        /// <summary>Nyomtatás után: a lista a saját módján jegyzi a nyomtatást.</summary>
        public void NyomtatasRegisztral()
        {
            // Delegates to InstanceNyomtReg, which is empty here.
            InstanceNyomtReg();
        }

        protected virtual void InstanceNyomtReg()
        {
        }

        /// <summary>A pénznem jele nélküli szöveg (pl. "1 234,00 Ft" → "1 234,00").</summary>
        protected string WithOutV(string penz)
        {
            // With an empty currency symbol only the trimming is done, since String.Replace throws
            // on an empty old value.
            string jel = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            return (jel.Length > 0 ? penz.Replace(jel, "") : penz).Trim();
        }

        /// <summary>
        /// ÁFA-kulcsonkénti összesítők a DataWindow listán: minden kulcs, amely a sorokban
        /// előfordul, egy sort kap (afak_n, compute_afak_n = az ertekMezo összege a kulcsra,
        /// afan = az ÁFA összege). Nettó értéknél az ÁFA = érték * kulcs, bruttónál
        /// érték * kulcs / (1 + kulcs).
        /// </summary>
        protected void LeltarAfa(string ertekMezo, bool netto, string connString)
        {
            ConnectionHelper connection = new ConnectionHelper(connString);
            DataTable afak;
            // When the AFA table is empty, rate rows are built from the distinct rates of cikk,
            // with the code and name taken from afa_kod and the percentage from afa_szazalek.
            if (connection.GetCount("SELECT COUNT(*) FROM AFA") == 0)
                afak = connection.Select2Table("SELECT DISTINCT afa_szazalek as id,afa_kod as kod,afa_kod as nev,'' as tipus,'' as jel,afa_szazalek as szazalek FROM cikk ORDER BY afa_kod");
            else afak = connection.Select2Table("SELECT * FROM AFA ORDER BY KOD");
            // i counts only the rates found in the sheet and numbers their slots afak_1, afak_2
            // and so on, so rates that do not occur leave no gap.
            int i = 0;
            if (afak != null)
                foreach (DataRow row in afak.Rows)
                {
                    string kod = row["KOD"].ToString();
                    // FindRow searches rows 1 to RowCount and returns a positive row number on a
                    // match; doubling the quote keeps a code with an apostrophe inside the search
                    // string.
                    if (dataWindowControl1.FindRow(String.Format("AFAKOD = '{0}'", kod.Replace("'", "''")), 1, dataWindowControl1.RowCount) > 0)
                    {
                        i++;
                        string n = i.ToString();
                        if (i == 1) dataWindowControl1.Modify("compute_afa.expression='1'");
                        dataWindowControl1.Modify("afak_" + n + ".text='" + row["NEV"].ToString() + "'");
                        dataWindowControl1.Modify("afak_" + n + ".visible='1'");
                        // The slot's sum adds ertekMezo over all rows with this code, counting
                        // nulls as zero.
                        dataWindowControl1.Modify("compute_afak_" + n + ".expression='sum(if(afakod =\"" + kod + "\",if (isnull(" + ertekMezo + "),0," + ertekMezo + "),0) for all)'");
                        dataWindowControl1.Modify("compute_afak_" + n + ".visible='1'");
                        // Example: a SZAZALEK of 27 gives 0.27, written with a dot whatever the
                        // user's locale; a missing percentage counts as zero.
                        decimal szaz = row["SZAZALEK"] == DBNull.Value ? 0 : Convert.ToDecimal(row["SZAZALEK"]) / 100;
                        string kulcs = szaz.ToString(CultureInfo.InvariantCulture);
                        // A net sum of 1000 at 0.27 gives 270 tax; a gross sum of 1270 gives
                        // 1270*0.27/1.27 = 270; both are rounded to whole units.
                        if (netto)
                            dataWindowControl1.Modify("afa" + n + ".expression='Round(compute_afak_" + n + "*" + kulcs + ",0)'");
                        else
                            dataWindowControl1.Modify("afa" + n + ".expression='Round(compute_afak_" + n + "*" + kulcs + "/(1+" + kulcs + "),0)'");
                        dataWindowControl1.Modify("afa" + n + ".visible='1'");
                        dataWindowControl1.Modify("netto" + n + ".visible='1'");
                    }
                }
            // The group box grows with the number of rates found: two give 22 + 2*29 = 80, and
            // none gives 109.
            dataWindowControl1.Modify("gb_AFA.Height='" + Convert.ToString(i > 0 ? 22 + i * 29 : 109) + "'");
            connection.CloseConnection();
        }
    }
}
