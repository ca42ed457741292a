/*
 * Shows one stock item on a tabbed handheld screen. ucCikk2 loads the item's base fields from Cikk
 * into labels. Every other tab fills its grid from the database the first time it is selected, and
 * a flag per tab stops it loading again. The sales tab (code "K") and the purchase tab (code "B")
 * share four report builders that clear and refill whichever grid and caption label they are
 * given, and each grid's context menu picks the report. Prices filter by the stored id, while
 * stock and reports filter by lblKod.Text, so ucCikk2 must run before any tab is opened.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Garmeno.Base;
using Garmeno.Database;

namespace Garmeno.PDACommon
{
    public class ucCikk : BaseControl
    {
        #region Fields (11) 

        /// <summary>
        /// Item id passed to ucCikk2. The price query concatenates it into its SQL.
        /// </summary>
        private int _cikk;
        /// <summary>
        /// Load-once flags. Arak and Keszlet append rows without clearing, so without their flags
        /// reselecting a tab would duplicate every row.
        /// </summary>
        private bool ar_beolvasva = false;
        /// <summary>
        /// Set by any report run with direction "K", whether started from the tab switch or from a
        /// menu item.
        /// </summary>
        private bool forgalom_beolvasva = false;
        private bool keszlet_beolvasva = false;
        /// <summary>
        /// Set by any report run with a direction other than "K", which in practice means the
        /// purchase menu's "B".
        /// </summary>
        private bool besz_beolvasva = false;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Only builds the controls. No data is shown until ucCikk2 is called with an item id.
        /// </summary>
        public ucCikk()
        {
            InitializeComponent();
        }

        #endregion Constructors 

        #region Methods (9) 

        // Public Methods (1) 

        public void ucCikk2(int cikk)
        {
            // Hides the inherited Tovabb button, so this screen offers only the way back.
            _cikk = cikk;
            Tovabb.Visible = false;
            Program.Database.Open();
            try
            {
                // Reads only the first matching row. A NULL column, or no row at all, leaves that
                // label with its previous or designer text.
                using (IDbCommand com = Program.Database.CreateCommand("SELECT cikkszam,nev,me,ear_beszer,ear_brutto FROM Cikk WHERE id=" + cikk.ToString()))
                {
                    using (IDataReader reader = com.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            if (!reader.IsDBNull(0))
                                lblKod.Text = reader.GetString(0);
                            if (!reader.IsDBNull(1))
                                lblNev.Text = reader.GetString(1);
                            if (!reader.IsDBNull(2))
                                lblME.Text = reader.GetString(2);
                            if (!reader.IsDBNull(3))
                                lblBeszar.Text = reader.GetDecimal(3).ToString();
                            if (!reader.IsDBNull(4))
                                lblAlapar.Text = reader.GetDecimal(4).ToString();
                        }
                        // Closing explicitly before the connection is closed in finally keeps the
                        // reader from holding the connection open.
                        reader.Close();
                    }
                }
            }
            finally
            {
                Program.Database.Close();
            }
        }

        // Private Methods (8) 

        private static void AddParameter(IDbCommand com, string name, object value)
        {
            // Builds the parameter through the IDbCommand interface, so the code stays independent
            // of the database provider behind Program.Database.
            IDbDataParameter p = com.CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            com.Parameters.Add(p);
        }

        /// <summary>
        /// Tab indexes follow the designer's add order: 0 is base data (loaded by ucCikk2), 1 is
        /// prices, 2 is sales, 3 is purchases and 4 is stock.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControl1.SelectedIndex)
            {
                case 1: if (!ar_beolvasva) Arak(); break;
                // Sales and purchases default to the total report. Passing null sender and args
                // works because the handler ignores them.
                case 2: if (!forgalom_beolvasva) mnuOsszesitett_Click(null, null); break;
                case 3: if (!besz_beolvasva) menuItem1_Click(null, null); break;
                case 4: if (!keszlet_beolvasva) Keszlet(); break;
            }
        }

        /// <summary>
        /// Lists the item's prices for each price category valid today. A row with a NULL end date
        /// (ig) counts as open-ended, because COALESCE swaps it for the current date.
        /// </summary>
        private void Arak()
        {
            Program.Database.Open();
            try
            {
                string rec;
                using (IDbCommand c=Program.Database.CreateCommand("SELECT arkategoria.kod,netto,brutto FROM Cikk_ar JOIN Arkategoria ON (arkategoria.id=cikk_ar.arkategoria) WHERE GETDATE() BETWEEN tol AND COALESCE(ig,GETDATE()) AND cikk_ar.cikk_id=" + _cikk.ToString() + " ORDER BY arkategoria.kod"))
                {
                    using (IDataReader r = c.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            // Grid rows are tab-separated strings, one field per column. A NULL
                            // net or gross price becomes an empty cell rather than zero.
                            rec = r.GetString(0) + "\t" + (r.IsDBNull(1) ? string.Empty : r.GetDecimal(1).ToString()) + "\t" + (r.IsDBNull(2) ? string.Empty : r.GetDecimal(2).ToString());
                            grdArak.AddItem(rec);
                        }
                    }
                }
                // Column setup runs after loading. Captions go into column 0 of the fixed header
                // row that the designer left as the only row.
                grdArak.Cols[0].Width = 80;
                grdArak.Cols[0].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                grdArak.Cols[0].Caption = "Árk.";
                grdArak.Cols[1].Caption = "Nettó";
                grdArak.Cols[2].Caption = "Bruttó";
            }
            finally
            {
                Program.Database.Close();
            }
            // Set only after the finally block, so a failed query leaves the flag false and the
            // tab retries next time it is selected.
            ar_beolvasva = true;
        }

        /// <summary>
        /// Stock per warehouse for the item code shown in lblKod. Quantities are rounded to whole
        /// units with thousands separators, for example 1234.6 shows as "1,235" in an
        /// invariant-style culture.
        /// </summary>
        private void Keszlet()
        {
            Program.Database.Open();
            try
            {
                string rec;
                using (IDbCommand c = Program.Database.CreateCommand("SELECT raktar,mennyiseg FROM Cikk_keszlet WHERE cikkszam=@cikkszam ORDER BY raktar"))
                {
                    AddParameter(c, "@cikkszam", lblKod.Text);
                    using (IDataReader r = c.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            rec = r.GetString(0) + "\t" + (r.IsDBNull(1) ? string.Empty : r.GetDecimal(1).ToString("#,##0"));
                            grdKeszlet.AddItem(rec);
                        }
                    }
                }
                grdKeszlet.Cols[0].Width = 80;
                grdKeszlet.Cols[0].Caption = "Raktár";
                grdKeszlet.Cols[1].Caption = "Mennyiség";
            }
            finally
            {
                Program.Database.Close();
            }
            // As with prices, the flag is set only when loading completed without an exception.
            keszlet_beolvasva = true;
        }

        private void nmuPartnerenkent_Click(object sender, EventArgs e)
        {
            Partnerenkent(grdForgalom, lblForgalom, "K");            
        }

        private void mnuOsszesitett_Click(object sender, EventArgs e)
        {
            Osszesitett(grdForgalom, lblForgalom, "K");            
        }

        /// <summary>
        /// Builds a single total row: total quantity, the smallest unit name among the lines, total
        /// value and average price. Without GROUP BY the aggregate always returns one row. When no
        /// lines match, the sums are NULL, so the cells stay empty and no average is written.
        /// </summary>
        private void Osszesitett(C1.Win.C1FlexGrid.C1FlexGrid grd,Label lbl,  string irany)
        {
            lbl.Text="Összesített forgalom";
            Program.Database.Open();
            try
            {
                // Redraw is switched off while rows are rebuilt. It is turned back on in finally,
                // so an exception cannot leave the grid frozen.
                grd.Redraw = false;
                using (IDbCommand c = Program.Database.CreateCommand("SELECT SUM(COALESCE(tetel.mennyiseg,0)),SUM(COALESCE(tetel.mennyiseg*tetel.egysegar,0)),MIN(tetel.me) FROM fej JOIN tetel ON (tetel.fej_id=fej.id) WHERE tetel.cikkszam=@cikkszam AND fej.tipus='" + irany + "'"))
                {
                    AddParameter(c, "@cikkszam", lblKod.Text);
                    using (IDataReader r = c.ExecuteReader())
                    {
                        string rec;
                        // Removes every row except row 0, the fixed header, so switching between
                        // reports replaces the content instead of appending to it.
                        grd.Rows.RemoveRange(1, grd.Rows.Count - 1);
                        // Each report sets its own column count, because the same grid is reused
                        // for layouts of three or four columns.
                        grd.Cols.Count = 4;
                        while (r.Read())
                        {
                            rec = (r.IsDBNull(0) ? string.Empty : r.GetDecimal(0).ToString("#,##0")) + "\t" + (r.IsDBNull(2) ? string.Empty : r.GetString(2)) + "\t" + (r.IsDBNull(1) ? string.Empty : r.GetDecimal(1).ToString("#,##0")) + "\t";
                            // Average price is value divided by quantity, skipped when either is
                            // NULL or the quantity is zero. For example, quantity 10 and value
                            // 1,250 gives 125.00.
                            if (!(r.IsDBNull(0) || r.IsDBNull(1) || r.GetDecimal(0) == 0))
                                rec += (r.GetDecimal(1) / r.GetDecimal(0)).ToString("#,##0.00");
                            grd.AddItem(rec);
                        }
                    }
                }

                grd.Cols[0].Width = 120;
                grd.Cols[1].Width = 50;
                grd.Cols[2].Width = 150;
                grd.Cols[3].Width = 120;
                grd.Cols[0].Caption = "Mennyiség";
                grd.Cols[1].Caption = "ME";
                grd.Cols[2].Caption = "Érték";
                grd.Cols[3].Caption = "Átlagár";
            }
            finally
            {
                Program.Database.Close();
                grd.Redraw = true;
            }
            // The direction code decides which load-once flag to set, which ties this shared
            // builder back to the tab that showed it.
            if (irany=="K")
                forgalom_beolvasva = true;
            else
                besz_beolvasva = true;
        }

        private void mnuHavi_Click(object sender, EventArgs e)
        {
            Havi(grdForgalom, lblForgalom, "K");
        }

        /// <summary>
        /// Groups only by month number, so the same month of different years adds up into one row.
        /// With no ORDER BY, row order is whatever the database returns.
        /// </summary>
        private void Havi(C1.Win.C1FlexGrid.C1FlexGrid grd, Label lbl, string irany)
        {
            lbl.Text = "Havi forgalom";
            Program.Database.Open();
            try
            {
                grd.Redraw = false;
                using (IDbCommand c = Program.Database.CreateCommand("SELECT SUM(COALESCE(tetel.mennyiseg,0)),SUM(COALESCE(tetel.mennyiseg*tetel.egysegar,0)),DATEPART(month,fej.datum) FROM fej JOIN tetel ON (tetel.fej_id=fej.id) WHERE tetel.cikkszam=@cikkszam AND fej.tipus='" + irany + "' GROUP BY DATEPART(month,fej.datum)"))
                {
                    AddParameter(c, "@cikkszam", lblKod.Text);
                    using (IDataReader r = c.ExecuteReader())
                    {
                        string rec;
                        grd.Rows.RemoveRange(1, grd.Rows.Count - 1);
                        grd.Cols.Count = 4;
                        while (r.Read())
                        {
                            // GetInt32 reads the DATEPART result directly, and "00" pads it, so
                            // March shows as "03".
                            rec = r.GetInt32(2).ToString("00") + "\t" + (r.IsDBNull(0) ? string.Empty : r.GetDecimal(0).ToString("#,##0")) + "\t" + (r.IsDBNull(1) ? string.Empty : r.GetDecimal(1).ToString("#,##0")) + "\t";
                            if (!(r.IsDBNull(0) || r.IsDBNull(1) || r.GetDecimal(0) == 0))
                                rec += (r.GetDecimal(1) / r.GetDecimal(0)).ToString("#,##0.00");
                            grd.AddItem(rec);
                        }
                    }
                }
                grd.Cols[0].Width = 40;
                grd.Cols[1].Width = 120;
                grd.Cols[2].Width = 160;
                grd.Cols[3].Width = 120;
                grd.Cols[0].Caption = "Hó";
                grd.Cols[1].Caption = "Mennyiség";
                grd.Cols[2].Caption = "Érték";
                grd.Cols[3].Caption = "Átlagár";
            }
            finally
            {
                Program.Database.Close();
                grd.Redraw = true;
            }
            if (irany == "K")
                forgalom_beolvasva = true;
            else
                besz_beolvasva = true;
        }

        /// <summary>
        /// One row per partner code. MIN(partner.nev) is just a way to carry the single name of
        /// each grouped code through the aggregate.
        /// </summary>
        private void Partnerenkent(C1.Win.C1FlexGrid.C1FlexGrid grd, Label lbl, string irany)
        {
            lbl.Text = "Partnerenkénti forgalom";
            Program.Database.Open();
            try
            {
                grd.Redraw = false;
                using (IDbCommand c = Program.Database.CreateCommand("SELECT MIN(partner.nev) partnernev,SUM(COALESCE(tetel.mennyiseg,0)),SUM(COALESCE(tetel.mennyiseg*tetel.egysegar,0)) FROM fej JOIN partner ON (partner.kod=fej.partner) JOIN tetel ON (tetel.fej_id=fej.id) WHERE tetel.cikkszam=@cikkszam  AND fej.tipus='" + irany + "' GROUP BY partner.kod"))
                {
                    AddParameter(c, "@cikkszam", lblKod.Text);
                    using (IDataReader r = c.ExecuteReader())
                    {
                        string rec;
                        grd.Rows.RemoveRange(1, grd.Rows.Count - 1);
                        grd.Cols.Count = 4;
                        while (r.Read())
                        {
                            rec = r.GetString(0) + "\t" + (r.IsDBNull(1) ? string.Empty : r.GetDecimal(1).ToString("#,##0")) + "\t" + (r.IsDBNull(2) ? string.Empty : r.GetDecimal(2).ToString("#,##0")) + "\t";
                            // Here quantity and value sit in reader columns 1 and 2 because column
                            // 0 is the partner name, so the average uses those indexes.
                            if (!(r.IsDBNull(1) || r.IsDBNull(2) || r.GetDecimal(1) == 0))
                                rec += (r.GetDecimal(2) / r.GetDecimal(1)).ToString("#,##0.00");
                            grd.AddItem(rec);
                        }
                    }
                }
                grd.Cols[0].Width = 240;
                grd.Cols[1].Width = 100;
                grd.Cols[2].Width = 130;
                grd.Cols[3].Width = 100;
                grd.Cols[0].Caption = "Partner";
                grd.Cols[1].Caption = "Menny.";
                grd.Cols[2].Caption = "Érték";
                grd.Cols[3].Caption = "Átlagár";
            }
            finally
            {
                Program.Database.Close();
                grd.Redraw = true;
            }
            if (irany == "K")
                forgalom_beolvasva = true;
            else
                besz_beolvasva = true;
        }

        /// <summary>
        /// One row per distinct unit price, in ascending price order, with no average column, which
        /// is why the grid is set to three columns.
        /// </summary>
        private void Egysegarankent(C1.Win.C1FlexGrid.C1FlexGrid grd, Label lbl, string irany)
        {
            lbl.Text = "Egységárankénti forgalom";
            Program.Database.Open();
            try
            {
                grd.Redraw = false;
                using (IDbCommand c = Program.Database.CreateCommand("SELECT SUM(COALESCE(tetel.mennyiseg,0)),SUM(COALESCE(tetel.mennyiseg*tetel.egysegar,0)),tetel.egysegar FROM fej JOIN tetel ON (tetel.fej_id=fej.id) WHERE tetel.cikkszam=@cikkszam AND fej.tipus='" + irany + "' GROUP BY tetel.egysegar ORDER BY tetel.egysegar"))
                {
                    AddParameter(c, "@cikkszam", lblKod.Text);
                    using (IDataReader r = c.ExecuteReader())
                    {
                        string rec;
                        grd.Rows.RemoveRange(1, grd.Rows.Count - 1);
                        grd.Cols.Count = 3;
                        while (r.Read())
                        {
                            // Unit price keeps three decimals, for example 12.5 shows as "12.500",
                            // while quantity and value are rounded to whole numbers.
                            rec = (r.IsDBNull(2) ? string.Empty : r.GetDecimal(2).ToString("#,##0.000")) + "\t" + (r.IsDBNull(0) ? string.Empty : r.GetDecimal(0).ToString("#,##0")) + "\t" + (r.IsDBNull(1) ? string.Empty : r.GetDecimal(1).ToString("#,##0"));
                            grd.AddItem(rec);
                        }
                    }
                }
                grd.Cols[0].Width = 100;
                grd.Cols[1].Width = 120;
                grd.Cols[2].Width = 160;
                grd.Cols[0].Caption = "Egységár";
                grd.Cols[1].Caption = "Mennyiség";
                grd.Cols[2].Caption = "Érték";
            }
            finally
            {
                Program.Database.Close();
                grd.Redraw = true;
            }
            if (irany == "K")
                forgalom_beolvasva = true;
            else
                besz_beolvasva = true;
        }

        private void mnuEgysegar_Click(object sender, EventArgs e)
        {
            Egysegarankent(grdForgalom, lblForgalom, "K");
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            Osszesitett(grdBesz, lblBesz, "B");
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            Havi(grdBesz, lblBesz, "B");
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            Egysegarankent(grdBesz, lblBesz, "B");
        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
            Partnerenkent(grdBesz, lblBesz, "B");
        }

        private void ucCikk_Resize(object sender, EventArgs e)
        {
            // Sizes the tab area from the physical screen rather than from the control. For
            // example, on a 240 by 320 screen: 320 - 43 - 4 - 20 - 34 = 219. The 20 becomes 40
            // when the screen is wider than 400.
            panel7.Height = Screen.PrimaryScreen.Bounds.Height - panel7.Bounds.Y - panel1.Height - (Screen.PrimaryScreen.Bounds.Width>400?40:20) - 34;
            panel7.Width = Screen.PrimaryScreen.Bounds.Width;
            lblKod.Width = Screen.PrimaryScreen.Bounds.Width;
            lblNev.Width = Screen.PrimaryScreen.Bounds.Width;
            panel1.Width = Screen.PrimaryScreen.Bounds.Width;
        }

        /// <summary>
        /// Ezen keresztül visszatérünk az előző képernyőhöz.
        /// </summary>
        private void Vissza_Click(object sender, EventArgs e)
        {
            Program.ControlManager.CloseControl();
        }

        #endregion Methods 

        #region Windows Form Designer generated code

        /// <summary>
        /// Context menu of the sales grid. Its four items call the shared report builders with
        /// direction "K". cmnuBesz does the same for the purchase grid with "B".
        /// </summary>
        private System.Windows.Forms.ContextMenu cmnuErt;
        private System.Windows.Forms.MenuItem mnuOsszesitett;
        private System.Windows.Forms.MenuItem mnuHavi;
        private System.Windows.Forms.MenuItem mnuEgysegar;
        private System.Windows.Forms.MenuItem nmuPartnerenkent;
        /// <summary>
        /// Hidden in the designer. It still holds the item code that the stock and report queries
        /// take as their parameter.
        /// </summary>
        private System.Windows.Forms.Label lblKod;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblNev;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lblAlapar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblCsoport;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblME;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Designed with three columns and no fixed column, so column 0 holds data while row 0
        /// stays the header.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid grdArak;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// The designer sets three columns, but every report resets the count itself, so changing
        /// the count here has no lasting effect once a report has run.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid grdForgalom;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblForgalom;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panel5;
        private C1.Win.C1FlexGrid.C1FlexGrid grdBesz;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblBesz;
        private System.Windows.Forms.TabPage tabPage4;
        private C1.Win.C1FlexGrid.C1FlexGrid grdKeszlet;
        private System.Windows.Forms.Label lblBeszar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenu cmnuBesz;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components created by the designer are released here. The database
            // connection is opened and closed per query elsewhere.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCikk));
            this.cmnuErt = new System.Windows.Forms.ContextMenu();
            this.mnuOsszesitett = new System.Windows.Forms.MenuItem();
            this.mnuHavi = new System.Windows.Forms.MenuItem();
            this.mnuEgysegar = new System.Windows.Forms.MenuItem();
            this.nmuPartnerenkent = new System.Windows.Forms.MenuItem();
            this.cmnuBesz = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.lblKod = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblNev = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblAlapar = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCsoport = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblME = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grdArak = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grdForgalom = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblForgalom = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.grdBesz = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblBeszar = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblBesz = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.grdKeszlet = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Vissza
            // 
            this.Vissza.ForeDownColor = System.Drawing.Color.Yellow;
            this.Vissza.Location = new System.Drawing.Point(0, 287);
            this.Vissza.Click += new System.EventHandler(this.Vissza_Click);
            // 
            // Tovabb
            // 
            this.Tovabb.Location = new System.Drawing.Point(137, 287);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Location = new System.Drawing.Point(109, 287);
            // 
            // egyebButton
            // 
            this.egyebButton.Location = new System.Drawing.Point(76, 287);
            // 
            // cmnuErt
            // 
            this.cmnuErt.MenuItems.Add(this.mnuOsszesitett);
            this.cmnuErt.MenuItems.Add(this.mnuHavi);
            this.cmnuErt.MenuItems.Add(this.mnuEgysegar);
            this.cmnuErt.MenuItems.Add(this.nmuPartnerenkent);
            // 
            // mnuOsszesitett
            // 
            this.mnuOsszesitett.Text = "Összesített";
            this.mnuOsszesitett.Click += new System.EventHandler(this.mnuOsszesitett_Click);
            // 
            // mnuHavi
            // 
            this.mnuHavi.Text = "Havi";
            this.mnuHavi.Click += new System.EventHandler(this.mnuHavi_Click);
            // 
            // mnuEgysegar
            // 
            this.mnuEgysegar.Text = "Egységáranként";
            this.mnuEgysegar.Click += new System.EventHandler(this.mnuEgysegar_Click);
            // 
            // nmuPartnerenkent
            // 
            this.nmuPartnerenkent.Text = "Partnerenként";
            this.nmuPartnerenkent.Click += new System.EventHandler(this.nmuPartnerenkent_Click);
            // 
            // cmnuBesz
            // 
            this.cmnuBesz.MenuItems.Add(this.menuItem1);
            this.cmnuBesz.MenuItems.Add(this.menuItem2);
            this.cmnuBesz.MenuItems.Add(this.menuItem3);
            this.cmnuBesz.MenuItems.Add(this.menuItem4);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Összesített";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Havi";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Egységáranként";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Partnerenként";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // lblKod
            // 
            this.lblKod.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblKod.Location = new System.Drawing.Point(3, 0);
            this.lblKod.Name = "lblKod";
            this.lblKod.Size = new System.Drawing.Size(234, 20);
            this.lblKod.Text = "label1";
            this.lblKod.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblKod.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblNev);
            this.panel6.Controls.Add(this.panel1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(240, 43);
            // 
            // lblNev
            // 
            this.lblNev.BackColor = System.Drawing.Color.SteelBlue;
            this.lblNev.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblNev.ForeColor = System.Drawing.Color.White;
            this.lblNev.Location = new System.Drawing.Point(0, 0);
            this.lblNev.Name = "lblNev";
            this.lblNev.Size = new System.Drawing.Size(240, 34);
            this.lblNev.Text = "label1";
            this.lblNev.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Location = new System.Drawing.Point(0, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 4);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.tabControl1);
            this.panel7.Location = new System.Drawing.Point(0, 43);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(240, 212);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 208);
            this.tabControl1.TabIndex = 9;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.Gold;
            this.tabPage1.Controls.Add(this.lblAlapar);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.lblCsoport);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.lblME);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 30);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(232, 174);
            this.tabPage1.Text = "Alapadat";
            // 
            // lblAlapar
            // 
            this.lblAlapar.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblAlapar.Location = new System.Drawing.Point(74, 48);
            this.lblAlapar.Name = "lblAlapar";
            this.lblAlapar.Size = new System.Drawing.Size(100, 20);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(3, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 20);
            this.label5.Text = "Alap eár:";
            // 
            // lblCsoport
            // 
            this.lblCsoport.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblCsoport.Location = new System.Drawing.Point(74, 28);
            this.lblCsoport.Name = "lblCsoport";
            this.lblCsoport.Size = new System.Drawing.Size(100, 20);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(3, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 20);
            this.label3.Text = "Csoport:";
            // 
            // lblME
            // 
            this.lblME.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblME.Location = new System.Drawing.Point(146, 0);
            this.lblME.Name = "lblME";
            this.lblME.Size = new System.Drawing.Size(57, 20);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 20);
            this.label1.Text = "Mennyiségi egység:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grdArak);
            this.tabPage2.Location = new System.Drawing.Point(4, 30);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(232, 174);
            this.tabPage2.Text = "Árak";
            // 
            // grdArak
            // 
            this.grdArak.AllowEditing = false;
            this.grdArak.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Rows;
            this.grdArak.Cols.Count = 3;
            this.grdArak.Cols.Fixed = 0;
            this.grdArak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdArak.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.grdArak.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdArak.LicensingInformation.LicenseToken = "YOUR_C1_LICENSE_TOKEN";
            this.grdArak.Location = new System.Drawing.Point(0, 0);
            this.grdArak.Name = "grdArak";
            this.grdArak.Rows.Count = 1;
            this.grdArak.Rows.MinSize = 20;
            this.grdArak.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdArak.ShowSort = false;
            this.grdArak.Size = new System.Drawing.Size(232, 174);
            this.grdArak.StyleInfo = resources.GetString("grdArak.StyleInfo");
            this.grdArak.TabIndex = 2;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Controls.Add(this.panel2);
            this.tabPage3.Location = new System.Drawing.Point(4, 30);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(232, 174);
            this.tabPage3.Text = "Ért.";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.grdForgalom);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 15);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(232, 159);
            // 
            // grdForgalom
            // 
            this.grdForgalom.AllowEditing = false;
            this.grdForgalom.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Rows;
            this.grdForgalom.Cols.Count = 3;
            this.grdForgalom.Cols.Fixed = 0;
            this.grdForgalom.Cols.Frozen = 1;
            this.grdForgalom.ContextMenu = this.cmnuErt;
            this.grdForgalom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdForgalom.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdForgalom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdForgalom.LicensingInformation.LicenseToken = "YOUR_C1_LICENSE_TOKEN";
            this.grdForgalom.Location = new System.Drawing.Point(0, 0);
            this.grdForgalom.Name = "grdForgalom";
            this.grdForgalom.Rows.Count = 1;
            this.grdForgalom.Rows.MinSize = 20;
            this.grdForgalom.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdForgalom.Size = new System.Drawing.Size(232, 159);
            this.grdForgalom.StyleInfo = resources.GetString("grdForgalom.StyleInfo");
            this.grdForgalom.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblForgalom);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(232, 15);
            // 
            // lblForgalom
            // 
            this.lblForgalom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblForgalom.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Italic);
            this.lblForgalom.Location = new System.Drawing.Point(0, 0);
            this.lblForgalom.Name = "lblForgalom";
            this.lblForgalom.Size = new System.Drawing.Size(232, 15);
            this.lblForgalom.Text = "Összesített fogalom";
            this.lblForgalom.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel5);
            this.tabPage5.Controls.Add(this.panel4);
            this.tabPage5.Location = new System.Drawing.Point(4, 30);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(232, 174);
            this.tabPage5.Text = "Besz.";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.grdBesz);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 15);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(232, 159);
            // 
            // grdBesz
            // 
            this.grdBesz.AllowEditing = false;
            this.grdBesz.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Rows;
            this.grdBesz.Cols.Count = 3;
            this.grdBesz.Cols.Fixed = 0;
            this.grdBesz.Cols.Frozen = 1;
            this.grdBesz.ContextMenu = this.cmnuBesz;
            this.grdBesz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBesz.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdBesz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdBesz.LicensingInformation.LicenseToken = "YOUR_C1_LICENSE_TOKEN";
            this.grdBesz.Location = new System.Drawing.Point(0, 0);
            this.grdBesz.Name = "grdBesz";
            this.grdBesz.Rows.Count = 1;
            this.grdBesz.Rows.MinSize = 20;
            this.grdBesz.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdBesz.Size = new System.Drawing.Size(232, 159);
            this.grdBesz.StyleInfo = resources.GetString("grdBesz.StyleInfo");
            this.grdBesz.TabIndex = 6;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblBeszar);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.lblBesz);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(232, 15);
            // 
            // lblBeszar
            // 
            this.lblBeszar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblBeszar.Location = new System.Drawing.Point(162, 0);
            this.lblBeszar.Name = "lblBeszar";
            this.lblBeszar.Size = new System.Drawing.Size(73, 13);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(112, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.Text = "Besz. ár:";
            // 
            // lblBesz
            // 
            this.lblBesz.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblBesz.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Italic);
            this.lblBesz.Location = new System.Drawing.Point(0, 0);
            this.lblBesz.Name = "lblBesz";
            this.lblBesz.Size = new System.Drawing.Size(106, 15);
            this.lblBesz.Text = "Összesített fogalom";
            this.lblBesz.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.grdKeszlet);
            this.tabPage4.Location = new System.Drawing.Point(4, 30);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(232, 174);
            this.tabPage4.Text = "KLT";
            // 
            // grdKeszlet
            // 
            this.grdKeszlet.AllowEditing = false;
            this.grdKeszlet.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Rows;
            this.grdKeszlet.Cols.Count = 2;
            this.grdKeszlet.Cols.Fixed = 0;
            this.grdKeszlet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdKeszlet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.grdKeszlet.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdKeszlet.LicensingInformation.LicenseToken = "YOUR_C1_LICENSE_TOKEN";
            this.grdKeszlet.Location = new System.Drawing.Point(0, 0);
            this.grdKeszlet.Name = "grdKeszlet";
            this.grdKeszlet.Rows.Count = 1;
            this.grdKeszlet.Rows.MinSize = 20;
            this.grdKeszlet.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdKeszlet.Size = new System.Drawing.Size(232, 174);
            this.grdKeszlet.StyleInfo = resources.GetString("grdKeszlet.StyleInfo");
            this.grdKeszlet.TabIndex = 4;
            // 
            // ucCikk
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(204)))), ((int)(((byte)(192)))));
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.lblKod);
            this.Name = "ucCikk";
            this.Size = new System.Drawing.Size(240, 320);
            this.Resize += new System.EventHandler(this.ucCikk_Resize);
            this.Controls.SetChildIndex(this.lblKod, 0);
            this.Controls.SetChildIndex(this.panel6, 0);
            this.Controls.SetChildIndex(this.panel7, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
