/*
 * Loads recorded inventory-package rows into a grid and exports them as a label file, a
 * price-instruction text file, or inserts into an external SQL Server table. The filter fields
 * tarhely, raktar, cikk_kod and ei are filled by FeltetelKiolvas, so button1_Click reads them
 * before calling Fill. The egysegaras flag is true until Egysegar_elrejt clears it. It controls
 * which grid columns and DataWindow fields show, button3's caption and which export button3_Click
 * runs. Printing stamps FEJ header rows with a print time in two ways: row by row in
 * dataWindowControl1_EndPrint, and with one UPDATE statement in InstanceNyomtReg.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace Leltar3000
{
    public class ucListaRogz : ucLista
    {
		#region Component Designer generated code
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both button1 and button2 are wired to button1_Click, so either one reloads the grid.
		/// ClearBeforeFill on the adapters makes each Fill replace the earlier rows.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucListaRogz));
            this.lELCSOMROGZSZBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.lELCSOM_ROGZSZTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.LELCSOM_ROGZSZTableAdapter();
            this.tARHELYBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tARHELYTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.TARHELYTableAdapter();
            this.fejTableAdapter1 = new Leltar3000.Database.dsLeltarTableAdapters.FEJTableAdapter();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lELCSOMROGZSZBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tARHELYBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // button3
            // 
            this.button3.Text = "Cimke";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // cbTarhely
            // 
            this.cbTarhely.DisplayMember = "TARHELY";
            // 
            // cbRaktar
            // 
            this.cbRaktar.DisplayMember = "KOD";
            // 
            // button2
            // 
            this.button2.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataWindowControl1
            // 
            this.dataWindowControl1.DataWindowObject = "";
            this.dataWindowControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataWindowControl1.LibraryList = "D:\\dotNET\\Lel3000\\Lel3000\\lel3000.pbl;C:\\dotNET\\Lel3000\\Lel3000\\lel3000.pbl";
            this.dataWindowControl1.Location = new System.Drawing.Point(0, 26);
            this.dataWindowControl1.Name = "dataWindowControl1";
            this.dataWindowControl1.ScrollBars = Sybase.DataWindow.DataWindowScrollBars.Both;
            this.dataWindowControl1.Size = new System.Drawing.Size(709, 8);
            this.dataWindowControl1.TabIndex = 0;
            this.dataWindowControl1.Text = "dataWindowControl1";
            this.dataWindowControl1.EndPrint += new Sybase.DataWindow.EndPrintEventHandler(this.dataWindowControl1_EndPrint);
            // 
            // button1
            // 
            this.button1.Size = new System.Drawing.Size(309, 70);
            this.button1.Text = "";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblucStatusz
            // 
            this.lblucStatusz.Size = new System.Drawing.Size(709, 26);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 34);
            this.panel3.Size = new System.Drawing.Size(709, 458);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(709, 34);
            this.panel1.VisibleChanged += new System.EventHandler(this.panel1_VisibleChanged);
            // 
            // c1Label1
            // 
            this.c1Label1.Size = new System.Drawing.Size(709, 70);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(709, 70);
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.CaptionHeight = 17;
            this.c1TrueDBGrid1.DataSource = this.lELCSOMROGZSZBindingSource;
            this.c1TrueDBGrid1.FilterBar = false;
            this.c1TrueDBGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            // 
            // 
            // 
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.RowHeight = 15;
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(709, 388);
            this.c1TrueDBGrid1.Text = "Lista rögzítés szerint";
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.Text = "Leltárkezelés/Tételek rögzítés szerint";
            // 
            // lELCSOMROGZSZBindingSource
            // 
            this.lELCSOMROGZSZBindingSource.DataMember = "LELCSOM_ROGZSZ";
            this.lELCSOMROGZSZBindingSource.DataSource = this.dsLeltar;
            this.lELCSOMROGZSZBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.lELCSOMROGZSZBindingSource_ListChanged);
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lELCSOM_ROGZSZTableAdapter
            // 
            this.lELCSOM_ROGZSZTableAdapter.ClearBeforeFill = true;
            // 
            // tARHELYBindingSource
            // 
            this.tARHELYBindingSource.DataMember = "TARHELY";
            this.tARHELYBindingSource.DataSource = this.dsLeltar;
            // 
            // tARHELYTableAdapter
            // 
            this.tARHELYTableAdapter.ClearBeforeFill = true;
            // 
            // fejTableAdapter1
            // 
            this.fejTableAdapter1.ClearBeforeFill = true;
            // 
            // ucListaRogz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(709, 514);
            this.Name = "ucListaRogz";
            this.Text = "Rögzítés szerinti lista";
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lELCSOMROGZSZBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tARHELYBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #region Servicekezelok
        #endregion
        #region Belso valtozok

        private System.Windows.Forms.BindingSource lELCSOMROGZSZBindingSource;
        private Leltar3000.Database.dsLeltar dsLeltar;
        private Leltar3000.Database.dsLeltarTableAdapters.LELCSOM_ROGZSZTableAdapter lELCSOM_ROGZSZTableAdapter;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource tARHELYBindingSource;
        private Leltar3000.Database.dsLeltarTableAdapters.TARHELYTableAdapter tARHELYTableAdapter;
        private Leltar3000.Database.dsLeltarTableAdapters.FEJTableAdapter fejTableAdapter1;

        /// <summary>
        /// Defaults to true and only Egysegar_elrejt sets it to false.
        /// </summary>
        private bool egysegaras = true;
        public bool bRegiCikkszam;

        #endregion
        #region  Konstruktor
        public ucListaRogz(frmFo fomenu)
            : base(fomenu)
        {
            InitializeComponent();
            // The value counts as true only when parameter 1022 is "1". If the parameter is unset,
            // the default "2" applies and the old item-number column stays hidden.
            bRegiCikkszam = ("1").Equals(_fomenu.prop.GetParamValue<string>(1022, "2"));
            this.c1TrueDBGrid1.Splits[0].DisplayColumns["Régi cikkszám"].Visible = bRegiCikkszam;
        }
        #endregion

        #region Automatan lefutó események

        /// <summary>
        /// Only hides the columns and switches the export mode; it does not reload the rows.
        /// </summary>
        public void Egysegar_elrejt()
        {
            egysegaras = false;
            c1TrueDBGrid1.Splits[0].DisplayColumns["EGYSEGAR"].Visible = false;
            c1TrueDBGrid1.Splits[0].DisplayColumns["MINREND"].Visible = false;
        }

        internal void button1_Click(object sender, EventArgs e)
        {
            // The progress form is shown and repainted before the blocking Fill so it appears
            // during the load. The using block closes it afterwards.
            using (frmFolyamatban f2 = new frmFolyamatban())
            {
                f2.Show();
                f2.Update();

                // The filter fields passed to Fill are only set by this call, so it must run
                // first.
                this.FeltetelKiolvas();
                this.lELCSOM_ROGZSZTableAdapter.Fill(this.dsLeltar.LELCSOM_ROGZSZ, tarhely, raktar, cikk_kod, ei);

                button3.Text = egysegaras ? "Árutasítás" : "Címke";
                // A width of 0 hides the export button. For example, zero rows gives width 0, so
                // no export can start on an empty list.
                button3.Width = dsLeltar.LELCSOM_ROGZSZ.Rows.Count > 0 ? 100 : 0;
            }
        }

        /// <summary>
        /// Dataview nem jelenik meg, ha az eladási ár ki van tiltva, így azt törölni kell
        /// </summary>
        private void panel1_VisibleChanged(object sender, EventArgs e)
        {
            // Acts only when the panel becomes visible, not when it hides.
            if (panel1.Visible)
            {
                if (!egysegaras)
                {
                    // Hides the price and MINREND fields in the DataWindow and shortens line l_1
                    // to end at x2=860.
                    dataWindowControl1.Modify("minrend_t.visible=0 minrend.visible=0 egysegar.Visible=0 egysegar_t.visible=0 l_1.x2=860");
                }
                else
                    dataWindowControl1.Modify("t_1.text='Leltárcsomag rögzített egységárral'");
            }
        }

        private void dataWindowControl1_EndPrint(object sender, Sybase.DataWindow.EndPrintEventArgs e)
        {
            // Does nothing when no storage location is entered. Otherwise it loads every FEJ row
            // for that location, sets its print time and saves the rows back with Update.
            if (cbTarhely.Text != string.Empty)
            {
                // The time is read once, so every row gets the same timestamp.
                DateTime ddt = System.DateTime.Now;
                this.fejTableAdapter1.FillByTarhely(dsLeltar.FEJ, cbTarhely.Text);
                for (int i = 0; i < dsLeltar.FEJ.Rows.Count; i++)
                    dsLeltar.FEJ.Rows[i]["TETELES_NYOMT"] = ddt;

                this.fejTableAdapter1.Update(dsLeltar.FEJ);
            }
        }

        #endregion
        #region Idozitett feladatok

        #endregion
        #region Belso esemenyek

        private void lELCSOMROGZSZBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Recounts from the grid on every list change, including Fill.
            lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
        }

		#endregion
        #region Idozitett esemenyek

        #endregion
        #region  Publikus metodusok

        #endregion
        #region Belso metodusok

        internal override void InstanceLoad()
        {
            // Resets the caption; button1_Click changes it after the first load.
            button3.Text = "Cimke";
        }

        protected override void InstanceNyomtReg()
        {
            // "%" means all values. No update runs when the location is "%", and the ei and raktar
            // conditions are only added when they are not "%". For example, tarhely A1, ei %,
            // raktar R2 gives WHERE TARHELY = 'A1' AND RAKTAR = 'R2'.
            if (!("%").Equals(tarhely))
            {
                ConnectionHelper ch = new ConnectionHelper(this.tARHELYTableAdapter.Connection.ConnectionString);
                // ExecuteDML returns the error text here through ref.
                string hiba = "";
                // nyomtatás dátumának visszaírása
                string sqlszov = @"UPDATE FEJ SET TETELES_NYOMT = GETDATE () ";
                string feltszov = string.Format(" WHERE TARHELY = '{0}' ", SqlSzoveg(tarhely));
                if (!("%".Equals(ei)))
                    feltszov += string.Format("AND EI = '{0}' ", SqlSzoveg(ei));
                if (!("%".Equals(raktar)))
                    feltszov += string.Format("AND RAKTAR = '{0}' ", SqlSzoveg(raktar));

                if (!ch.ExecuteDML(sqlszov + feltszov, ref hiba))
                    MessageBox.Show("Hiba a nyomtatás dátuma visszairásákor : \r\n" + hiba);

                // Reached whether ExecuteDML succeeded or not.
                ch.CloseConnection();
            }
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside a quoted SQL literal. For example, O'B
        /// becomes O''B; null stays null.
        /// </summary>
        private static string SqlSzoveg(string ertek)
        {
            return ertek == null ? null : ertek.Replace("'", "''");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The export type follows egysegaras: label file when false, price-instruction export
            // when true.
            if (!egysegaras)
            {
                if (MessageBox.Show("Biztosan elkészíti a címkecsomagot?", "Címke", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string ut = string.Empty, fn = string.Empty;
                    _fomenu.prop.GetParamValue(29, ref ut);
                    _fomenu.prop.GetParamValue(30, ref fn);

                    // Parameters 29 and 30 give the folder and file name. An existing file is
                    // overwritten, and ASCII encoding turns non-ASCII characters into '?'.
                    using (TextWriter tw = new StreamWriter(ut + "\\" + fn, false, Encoding.ASCII))
                    {
                        foreach (DataRow row in dsLeltar.LELCSOM_ROGZSZ)
                            tw.WriteLine(Convert.ToString(row["CIKKSZAM"]));
                    }
                }
            }
            else
            {
                if (MessageBox.Show("Biztosan elkészíti az árutasítás csomagot?", "Árutasítás", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string udpipa = "";
                    _fomenu.prop.GetParamValue(12, ref udpipa);

                    // Parameter 12 set to "10" sends the rows to the database; any other value
                    // writes a text file.
                    if (udpipa != "10")
                    {
                        string ut = string.Empty, fn = string.Empty;
                        _fomenu.prop.GetParamValue(341, ref ut);
                        _fomenu.prop.GetParamValue(342, ref fn);

                        using (TextWriter tw = new StreamWriter(ut + "\\" + fn, false, Encoding.ASCII))
                        {
                            // Each line gets commas in the price replaced by dots. For example,
                            // price 123,5 gives 1;5991234;ABC;123.5.
                            foreach (DataRow row in dsLeltar.LELCSOM_ROGZSZ)
                            {
                                // 1;VONALKOD;CIKKSZAM;EGYSEGAR

                                string sor = "1;" + row["VONALKOD"].ToString() + ";" + row["CIKKSZAM"].ToString() + ";" + row["EGYSEGAR"].ToString().Replace(",",".");
                                tw.WriteLine(sor);
                            }
                        }
                    }
                    else
                    {
                        string Server = "", Database = "", User = "", Password = "";

                        _fomenu.prop.GetParamValue(6010, ref Server);
                        _fomenu.prop.GetParamValue(6011, ref Database);
                        _fomenu.prop.GetParamValue(6012, ref User);
                        _fomenu.prop.GetParamValue(6013, ref Password);

                        // Built from parameters 6010 to 6013, with a 10 second timeout.
                        string connectionString = string.Format(@"Server={0};Database={1};User ID={2};Password={3};Timeout=10", Server, Database, User, Password);

                        using (System.Data.SqlClient.SqlConnection visma_con = new System.Data.SqlClient.SqlConnection(connectionString))
                        {
                            // If opening fails, the error goes to Trace, a message is shown and
                            // the method returns before inserting anything.
                            try
                            {
                                visma_con.Open();
                            }
                            catch (Exception f)
                            {
                                System.Diagnostics.Trace.WriteLine(f.ToString());
                                string hiba = "Nem sikerült a VISMA adatbázishoz csatlakozni!";
                                MessageBox.Show(hiba, "Hiba");
                                return;
                            }

                            string boltid = string.Empty;
                            _fomenu.prop.GetParamValue(1015, ref boltid);

                            // One command is reused for all rows. The fixed parameters are set
                            // once here, and the per-row values are overwritten inside the loop.
                            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("INSERT INTO TMP_PDA_ARUT (boltid,tipus,jelzo,vonalkod,cikkszam,egysegar) VALUES (@boltid,@tipus,@jelzo,@vonalkod,@cikkszam,@egysegar)", visma_con);

                            cmd.Parameters.Add("@boltid", SqlDbType.NVarChar).Value = boltid;
                            cmd.Parameters.Add("@tipus", SqlDbType.NVarChar).Value = "50";
                            cmd.Parameters.Add("@jelzo", SqlDbType.NVarChar).Value = "1";
                            cmd.Parameters.Add("@vonalkod", SqlDbType.NVarChar);
                            cmd.Parameters.Add("@cikkszam", SqlDbType.NVarChar);
                            cmd.Parameters.Add("@egysegar", SqlDbType.Decimal);
                            // All inserts run in one transaction. If ExecuteNonQuery throws,
                            // Commit is never reached and the exception leaves the method.
                            cmd.Transaction = visma_con.BeginTransaction();

                            foreach (DataRow row in dsLeltar.LELCSOM_ROGZSZ)
                            {
                                cmd.Parameters["@vonalkod"].Value = row["VONALKOD"].ToString();
                                cmd.Parameters["@cikkszam"].Value = row["CIKKSZAM"].ToString();
                                // A DBNull price gives an empty string and is sent as DBNull.
                                // Otherwise the cast only succeeds if the column holds decimal
                                // values.
                                if (!string.IsNullOrEmpty(row["EGYSEGAR"].ToString()))
                                    cmd.Parameters["@egysegar"].Value = (decimal)row["EGYSEGAR"];
                                else
                                    cmd.Parameters["@egysegar"].Value = DBNull.Value;

                                cmd.ExecuteNonQuery();
                            }

                            cmd.Transaction.Commit();
                        }
                    }

                    // Shown after either the price file or the database transfer, but not after
                    // the label file.
                    MessageBox.Show("Az átadás elkészült!"); 
                 
                }
            }
        }
		#endregion
        #region KOZOS Metodusok

        #endregion
    }
}
