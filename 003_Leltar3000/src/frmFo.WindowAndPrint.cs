/*
 * Runs the main MDI window's lifecycle, screen switching, printing and exporting. On load it reads
 * numbered parameters through prop, may start a ServerClass or ClientClass on the local SQL CE
 * database, creates the CIKK_EGYEB table if it is missing, and starts polling FEJBEJOVO rows into
 * dataGridView1. While no child is open, the main screen widgets stay visible. When a child
 * activates, Adatkezeles or Lista shows the matching ribbon tab. Printing and export act on the
 * active child, using either its DataWindow, which DwBeallit must bind first, or its C1TrueDBGrid,
 * which SetPrinted configures.
 */
using System;
using Sybase.DataWindow;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using C1.Win.C1TrueDBGrid;
using System.Reflection;
using C1.Win.C1Ribbon;
using System.Linq;
using System.IO;
using System.Diagnostics;
using SocketClass;
using System.Data.SqlServerCe;
using System.Linq.Expressions;
using XmlUtils.XmlProperties;
using C1.C1Zip;

namespace Leltar3000
{
    public partial class frmFo : C1RibbonForm
    {
        private void btnTetelgeneralas2_Click(object sender, EventArgs e)
        {
            // Precondition: the active MDI child must be a ucCikktorzs, or the cast throws.
            // Feltolt runs before Close so the child still exists while it works.
            ucCikktorzs cikktorzs = (ucCikktorzs)ActiveMdiChild;
            cikktorzs.Feltolt();
            cikktorzs.Close();
        }

        private void ribbonComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 gives Blue and 1 gives Silver. Any other index, including -1 when nothing is
            // selected, gives Black. Ribbon and grid styles are written and saved together so they
            // always match.
            if (cbxStilus.SelectedIndex == 0)
            {
                Leltar3000.Properties.Settings.Default.Kinezet = C1.Win.C1Ribbon.VisualStyle.Office2007Blue;
                Leltar3000.Properties.Settings.Default.GridVisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Blue;
                Leltar3000.Properties.Settings.Default.Save();
            }
            else
                if (cbxStilus.SelectedIndex == 1)
                {
                    Leltar3000.Properties.Settings.Default.Kinezet = C1.Win.C1Ribbon.VisualStyle.Office2007Silver;
                    Leltar3000.Properties.Settings.Default.GridVisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Silver;
                    Leltar3000.Properties.Settings.Default.Save();
                }
                else
                {
                    Leltar3000.Properties.Settings.Default.Kinezet = C1.Win.C1Ribbon.VisualStyle.Office2007Black;
                    Leltar3000.Properties.Settings.Default.GridVisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
                    Leltar3000.Properties.Settings.Default.Save();
                }
        }

        private void frmFo_Load(object sender, EventArgs e)
        {
            // bLoadDW is reused as the buffer for parameter 120 and then parameter 121.
            String bLoadDW = String.Empty;

            // The relative path resolves against the current directory, which btnExport_Click
            // resets to the startup path after a save dialog.
            bntExcelVisma.Visible = System.IO.File.Exists("LeltarExcelMssql.exe");
            if (System.IO.File.Exists("utmutato.txt"))
            {
                // The whole text file becomes the guide label shown on the empty main screen.
                using (TextReader reader = new StreamReader("utmutato.txt"))
                {
                    string s = reader.ReadToEnd();
                    lblUtmutato.Text = s;
                };
            }

            // When parameter 120 is "1", parameter 121 picks the role. "1" builds a ServerClass,
            // and any other value builds a ClientClass. Both get a SqlCeConnection built from the
            // same local connection string, and it is not opened here.
            prop.GetParamValue(120, ref bLoadDW);
            if (bLoadDW == "1")
            {
                try
                {
                    prop.GetParamValue(121, ref bLoadDW);
                    if (bLoadDW == "1")
                    {
                        String ipip = String.Empty;
                        prop.GetParamValue(332, ref ipip);
                        sserver = new ServerClass(prop);
                        String scon = Leltar3000.Properties.Settings.Default.garmenoConnectionString;
                        sserver.ceConn = new SqlCeConnection(scon);
                    }
                    else
                    {
                        String serverip = String.Empty;
                        String serverinterval = String.Empty;
                        sclient = new ClientClass(prop);
                        sclient.CeConn = new SqlCeConnection(Leltar3000.Properties.Settings.Default.garmenoConnectionString);
                    }
                }
                catch (Exception ex)
                {
                    // A failure while building either object is reported, and loading carries on
                    // without it.
                    MessageBox.Show("Többgépes kommunikációs modul elindítása nem sikerült!\r\n" + ex.ToString());
                }
            }

            // The INFORMATION_SCHEMA count makes this safe to repeat on every start: the table and
            // its unique index on cikkszam are created only when the table is absent. Afterwards a
            // second row with the same CIKKSZAM fails to insert.
            using (SqlCeConnection scon = new SqlCeConnection(Leltar3000.Properties.Settings.Default.garmenoConnectionString))
            {
                scon.Open();
                var scmd = new SqlCeCommand("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE table_name='CIKK_EGYEB'", scon);
                if (Convert.ToInt32(scmd.ExecuteScalar()) == 0)
                {
                    scmd.CommandText = "CREATE TABLE CIKK_EGYEB (CIKK_ID INTEGER NOT NULL PRIMARY KEY, CIKKSZAM NVARCHAR(20) NOT NULL,SZOVEG1 NVARCHAR(200),SZOVEG2 NVARCHAR(200),SZOVEG3 NVARCHAR(200))";
                    scmd.ExecuteNonQuery();
                    scmd.CommandText = "create unique index idx_cikkegyeb on cikk_egyeb (cikkszam)";
                    scmd.ExecuteNonQuery();
                }
            }
            // attekintes is kept in a field because frmFo_MdiChildActivate checks it again to
            // decide whether dataGridView1 reappears.
            prop.GetParamValue(18, ref attekintes);

            dataGridView1.Visible = attekintes == "1";

            nYITOZARASTableAdapter.Fill(dsLeltar1.NYITOZARAS);

            // Both context tabs start hidden. Adatkezeles or Lista reveals one when a child window
            // activates.
            tabAdatkezeles.Enabled = tabAdatkezeles.Visible = false;
            tabListakezeles.Visible = false;
            // Only the first process named Splash, if any, is killed.
            Process[] processes = Process.GetProcessesByName("Splash");
            if (processes.GetLength(0) > 0) processes[0].Kill();
            // Calling the tick handler directly fills the overview grid at once instead of after
            // the first timer interval.
            timer1_Tick(null, null);

            //#CsomagosLeltar
            String csomagos = "";
            // A CsakPDA value of "3" also opens a PCMINI_Leltar window, which receives this form.
            prop.GetParamValue(PropertyName.CsakPDA, ref csomagos);
            if (csomagos == "3")
            {
                PCMINI_Leltar frmPciMini = new PCMINI_Leltar(this);
                frmPciMini.Show();
            }
        }

        internal void frmFo_MdiChildActivate(object sender, EventArgs e)
        {
            // The application menu is usable only while no child window is open.
            this.ribbonApplicationMenu1.Enabled = this.ActiveMdiChild == null;    

            if (ActiveMdiChild != null)
            {
                // frmNyitas and ucCikkInfo are matched by type name and are neither maximized nor
                // allowed to switch tabs. Every other child is cast to ucAlap, so it must derive
                // from it. A Rogzito child shows the data tab, and any other type shows the list
                // tab.
                if (ActiveMdiChild.GetType() != Type.GetType("Leltar3000.frmNyitas") && ActiveMdiChild.GetType() != Type.GetType("Leltar3000.ucCikkInfo"))
                {
                    this.ActiveMdiChild.WindowState = FormWindowState.Maximized;
                    if (((ucAlap)(ActiveMdiChild)).Tipus == ucAlap.FormTipusok.Rogzito) Adatkezeles(true); else Lista(true);
                }
            }

            // The status bar, overview grid, guide label and info group show only on the empty
            // main screen. The grid also still needs attekintes equal to "1".
            c1StatusBar1.Visible = ActiveMdiChild == null;
            dataGridView1.Visible = ActiveMdiChild == null && attekintes == "1";
            lblUtmutato.Visible=infogroup.Visible = ActiveMdiChild == null;
        }

        private void frmFo_Shown(object sender, EventArgs e)
        {
            String eleje = String.Empty;

            // The status labels are refreshed after the form is first displayed.
            StatuszFrissites();
        }

        public void StatuszFrissites()
        {
            // Parameter 11 is shown as is in lblEgyseg. The same TARHELY table is filled twice.
            // The first count is read after Fill, and the Csomagok count is read after
            // FillByCsomag.
            string s = String.Empty;
            prop.GetParamValue(11, ref s);
            lblEgyseg.Text = s;
            this.tarhelyTableAdapter1.Fill(this.dsLeltar1.TARHELY);
            this.lblTarhelyszam.Text = "Tárhelyek száma: " + dsLeltar1.TARHELY.Rows.Count.ToString();
            this.tarhelyTableAdapter1.FillByCsomag(this.dsLeltar1.TARHELY);
            this.lblCsomagszam.Text = "Csomagok száma: " + dsLeltar1.TARHELY.Rows.Count.ToString();
        }

        public void zip_Progress(object sender, ZipProgressEventArgs e)
        {
            // Percent of the archive processed; e.g. position 2500 of 10000 gives 25. A FileLength
            // of zero would give infinity or NaN, which Convert.ToInt32 throws on, so it is skipped.
            if (e.FileLength == 0)
                return;
            int i = Convert.ToInt32(Convert.ToDouble(e.Position) / Convert.ToDouble(e.FileLength) * 100);
            this.ribbonProgressBar1.Value = i;
            // Update forces a repaint at once, so progress shows while the archive work holds the
            // UI thread.
            this.c1StatusBar1.Update();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Polling happens only while no child window is open. utolso_fejid is passed to the
            // fill, and then raised to the largest ID seen, so the next tick passes a higher
            // value.
            DateTime? beerk;
            if (this.ActiveMdiChild == null)
            {
                fEJBEJOVOTableAdapter.Fill(dsLeltar1.FEJBEJOVO, utolso_fejid);
                for (int i = 0; i < dsLeltar1.FEJBEJOVO.Rows.Count; i++)
                {
                    Database.dsLeltar.FEJBEJOVORow sor = (Database.dsLeltar.FEJBEJOVORow)(dsLeltar1.FEJBEJOVO.Rows[i]);
                    // A typed row's BEERKEZETT property throws on DBNull, so the null check must
                    // come first. A null date becomes an empty cell.
                    if (sor.IsBEERKEZETTNull())
                        beerk = null;
                    else
                        beerk = sor.BEERKEZETT;

                    // Each row is inserted at index 0, so a later row in the same fill ends up
                    // above an earlier one.
                    dataGridView1.Rows.Insert(0, "Kivesz", sor.TARHELY, beerk, "Lista");
                    if (utolso_fejid < sor.ID) utolso_fejid = sor.ID;
                }
            }
        }

        private void frmFo_Resize(object sender, EventArgs e)
        {
            // Keeps the overview grid pinned near the bottom edge. For example, a form height of
            // 800 and a grid height of 200 give Top 568.
            dataGridView1.Top = this.Height - dataGridView1.Height - 32;
        }

        private void frmFo_SizeChanged(object sender, EventArgs e)
        {
            // When the active child is in edit mode, focus goes back to tbHelyes after a resize.
            // This assumes that any child with bEditActive set is a ucEllenorzo, or the cast
            // throws.
            if (ActiveMdiChild == null) return;
            ucAlap ch = ActiveMdiChild as ucAlap;
            if (ch != null)
                if (ch.bEditActive) ((ucEllenorzo)ch).tbHelyes.Focus();
        }

        private void frmFo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When kileptet is set, the app closes without asking. Otherwise a negative answer
            // from Valasztas cancels the close.
            if (!kileptet && !Valasztas("Biztos, hogy kilép az alkalmazásból?", "Igen", "Nem")) e.Cancel = true;
        }

        private void MenuClicked(object sender, EventArgs e)
        {
            // A menu entry carries its target RibbonButton in Tag. Reflection calls that button's
            // non-public OnClick, so the target's Click handlers run as if it had been clicked.
            // The Tag must hold a RibbonButton, because a null button makes GetType throw.
            if (sender is RibbonButton && (sender as RibbonButton).Tag != null)
            {
                RibbonButton button = (sender as RibbonButton).Tag as RibbonButton;
                MethodInfo m = button.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                m.Invoke(button, new object[] { new EventArgs() });
            }
        }

        private void frmFo_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape picks the handler from what is shown. The data tab with grpVissza goes to
            // btnVissza2_Click, and the list tab with grpVissza2 goes to btnVissza_Click. Anything
            // else goes to btnEscMegsem_Click.
            if (e.KeyCode == Keys.Escape)
            {
                if (tabAdatkezeles.Visible && grpVissza.Visible) btnVissza2_Click(null, null);
                else if (grpVissza2.Visible && tabListakezeles.Visible) btnVissza_Click(null, null); else btnEscMegsem_Click(null, null);
            }
        }

        private void btnVissza_Click(object sender, EventArgs e)
        {
            if (ActiveMdiChild == null) return;
            ucAlap ch = (ucAlap)ActiveMdiChild;
            // While editing a grid that still has rows, Back only releases btnGyors, and
            // btnGyors_PressedChanged passes that state on to the child. Otherwise the child
            // closes, and if no child remains the list tab is hidden.
            if (ch.bEditActive && ch.c1TrueDBGrid1.Splits[0].Rows.Count > 0)
            {
                btnGyors.Pressed = false;
            }
            else
            {
                ch.Close();
                if (ActiveMdiChild == null) Lista(false);
            }
        }

        private void c1Ribbon1_SelectedTabChanged(object sender, EventArgs e)
        {
            // Entering tabTechnikai asks for the password stored in parameter 125. An empty
            // parameter lets the user straight in. A dialog result other than OK sends the ribbon
            // back to tabLeltarkezeles.
            if (c1Ribbon1.SelectedTab == tabTechnikai)
            {
                string jelszo = "";
                Boolean EngedLep = true;

                prop.GetParamValue(125, ref jelszo);
                if (!jelszo.Equals(String.Empty))
                {
                    EngedLep = false;
                    frmJelszo FJ = new frmJelszo(jelszo);
                    EngedLep = FJ.ShowDialog() == DialogResult.OK;
                    FJ.Dispose();
                }
                if (!EngedLep) c1Ribbon1.SelectedTab = tabLeltarkezeles;
            }
        }

        private void btnKimutatatas_Click(object sender, EventArgs e)
        {
            // The cast throws for a child that is not a ucLista. The view switches from the grid
            // to the DataWindow panel, which fills the child, and then DwBeallit binds the data
            // into it.
            ucLista ch = (ucLista)ActiveMdiChild;
            if (ch != null)
            {
                ch.dataWindowControl1.SetRedrawOn();
                ch.dataWindowControl1.Invalidate();
                ch.dataWindowControl1.Update();
                ch.panel1.Visible = true;
                ch.panel3.Visible = false;
                ch.c1TrueDBGrid1.Visible = false;
                ch.panel1.Dock = DockStyle.Fill;
                DwBeallit(ch);
            }
        }

        /// <summary>
        /// Returns 1 once every setting is applied, or -1 if any of them throws.
        /// btnEgyszerulista_Click ignores the result and previews anyway.
        /// </summary>
        private int SetPrinted(C1TrueDBGrid grid)
        {
            try
            {
                grid.PreviewInfo.AllowSizing = true;
                grid.PreviewInfo.Caption = grid.Text;
                grid.PreviewInfo.NavigationPaneDockingStyle = DockStyle.None;
                grid.PreviewInfo.ToolBars = true;
                PrintInfo pi = grid.PrintInfo;

                pi.FillAreaWidth = PrintInfo.FillEmptyEnum.Stretch;
                pi.GridLines = PrintInfo.GridLinesEnum.All;
                pi.OneFormPerPage = false;
                pi.PageSettings.Margins.Top = 40;
                pi.PageSettings.Margins.Bottom = 40;
                pi.PageSettings.Margins.Left = 40;
                pi.PageSettings.Margins.Right = 40;
                pi.PageBreak = PrintInfo.PageBreaksEnum.Both;
                // In the footer, \p and \P are replaced by the current page number and the page
                // count. The date uses the current culture's short format.
                pi.PageFooter = String.Format("Nyomtatás dátuma: {0}\t\tOldal: \\p / \\P", DateTime.Today.ToShortDateString());
                pi.PageFooterStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
                pi.PageFooterStyle.VerticalAlignment = AlignVertEnum.Bottom;
                pi.PageHeader = grid.Text;
                pi.PageHeaderStyle.Font = new System.Drawing.Font("Tahoma", 16.25F, System.Drawing.FontStyle.Bold);
                pi.PageHeaderStyle.HorizontalAlignment = AlignHorzEnum.Center;
                pi.PageHeaderStyle.VerticalAlignment = AlignVertEnum.Top;
                // The preview window is looked up by this class name string, so renaming frmPrint
                // affects the preview.
                pi.PreviewFormClassName = "Leltar3000.frmPrint";
                pi.ProgressCaption = grid.PreviewInfo.Caption + " előkészítés";
                pi.RepeatColumnHeaders = true;
                pi.ShowOptionsDialog = false;
                pi.ShowProgressForm = true;
                pi.ShowSelection = false;
                pi.UseGridColors = true;
                pi.VarRowHeight = PrintInfo.RowHeightEnum.AutoSpace;
                pi.WrapText = PrintInfo.WrapTextEnum.AutoReduce;

                return 1;
            }
            catch { }

            return -1;
        }

        /// <summary>
        /// Binds the child's grid data into its DataWindow, choosing the DataWindow object by child
        /// type and flags. The first type test that matches wins. Unless a specific type is
        /// matched, the object name is "d_" plus the BindingSource DataMember.
        /// </summary>
        public static void DwBeallit(ucLista uc)
        {
            DataWindowControl dw = uc.dataWindowControl1;
            BindingSource bs = (BindingSource)uc.c1TrueDBGrid1.DataSource;
            try
            {
                if (uc is ucListaLeltarivKetoszlop) dw.DataWindowObject = "d_leliv_ketoszlop";
                else if (uc is ucListaLeltarivBeszar) dw.DataWindowObject = "d_leliv_beszar";
                else if (uc is ucKetarasLeltariv) dw.DataWindowObject = "d_leliv_ketarral";
                else if (uc is ucEllenorzo)
                {
                    // csakar takes priority. Otherwise bNoEar picks d_ellenorzo, or
                    // d_ellenorzo_tematika when _tematikus is set, and without bNoEar the _ear
                    // object is used. Only plain d_ellenorzo gets the regicikkszam variant. For
                    // example, bNoEar true, _tematikus false and bRegiCikkszam true give
                    // d_ellenorzo_regicikkszam, but with _tematikus true it stays
                    // d_ellenorzo_tematika.
                    if (((ucEllenorzo)uc).csakar) dw.DataWindowObject = "d_ellenorzo_csakar";
                    else if (((ucEllenorzo)uc).bNoEar)
                    {
                        dw.DataWindowObject = "d_ellenorzo";
                        if (((ucEllenorzo)uc)._tematikus) dw.DataWindowObject = "d_ellenorzo_tematika";
                    }
                    else dw.DataWindowObject = "d_ellenorzo_ear";
                    if (dw.DataWindowObject == "d_ellenorzo" && ((ucEllenorzo)uc).bRegiCikkszam)
                    {
                        dw.DataWindowObject = "d_ellenorzo_regicikkszam";
                    }
                }
                else if (uc is ucTetelesEOLista)
                {
                    // The suffixes stack. bJelszoOk and bRegiCikkszam both true give
                    // d_teteles_elteres_js_regicikkszam.
                    if (((ucTetelesEOLista)uc).bJelszoOk) dw.DataWindowObject = "d_teteles_elteres_js";
                    else dw.DataWindowObject = "d_teteles_elteres";
                    if (((ucTetelesEOLista)uc).bRegiCikkszam) dw.DataWindowObject += "_regicikkszam";
                }
                else if (uc is ucListaRogz)
                {
                    dw.DataWindowObject = "d_" + bs.DataMember;
                    if (((ucListaRogz)uc).bRegiCikkszam) dw.DataWindowObject += "_regicikkszam";
                }
                else if (uc is ucListaLeltarmennyiseg)
                {
                    dw.DataWindowObject = "d_" + bs.DataMember;
                    if (((ucListaLeltarmennyiseg)uc).bRegiCikkszam) dw.DataWindowObject += "_regicikkszam";
                }
                else if (uc is ucLeltetModLista)
                {
                    dw.DataWindowObject = "d_tetelesjavitas";
                }
                else dw.DataWindowObject = "d_" + bs.DataMember;

                // Docking to Top and then undocking keeps the width but trims the height by the
                // status bar. For example, 600 minus a 22 pixel bar gives 578. Anchoring on all
                // sides then lets the control follow later resizes.
                int dwheight = dw.Height;
                int dwwidth = dw.Width;

                dw.Dock = DockStyle.Top;
                dw.Height = dwheight - uc.c1StatusBar1.Height;

                dw.Dock = DockStyle.None;
                dw.Width = dwwidth;
                dw.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                // This sort applies only to the teteles_elteres objects and only when rows exist.
                // Each named column must exist in the bound table.
                if (bs.Count > 0 && dw.DataWindowObject.ToLower().StartsWith("d_teteles_elteres"))
                    bs.Sort = "SZOVEG1,CIKKNEV,CIKKSZAM,SOR_TYP,CIKK_ID";

                // bOn records the source type before rebinding. Redraw is switched back on below
                // only when the control was already bound to a DataView.
                bool bOn = !(dw.DataSourceType == DataSourceType.DataView);
                
                dw.SetRedrawOff();
                
                // With rows, the DataView behind the BindingSource is bound, so the sort set above
                // carries over. With no rows, bs[0] cannot be read, so the raw table named by
                // DataMember is bound instead. That path assumes the DataSource is a dsLeltar.
                if (bs.Count > 0) dw.BindDataView(((DataRowView)bs[0]).DataView);
                else dw.BindAdoDataTable(((Database.dsLeltar)bs.DataSource).Tables[bs.DataMember]);
                
                if (!bOn) dw.SetRedrawOn();
                
                // The data is made read-only and shown in print preview layout. Per-child layout
                // and fill adjustments run only after binding.
                dw.Modify("DataWindow.ReadOnly=true");
                dw.PrintProperties.Preview = true;
                dw.PrintProperties.ShowPreviewOutline = true;
                dw.PrintProperties.ShowPreviewRulers = true;
                uc.DwBeallTartalomAlapjan();
                uc.Kitolt();
                dw.Update();
            }
            finally
            {
                // The finally block runs even if choosing or binding the object throws. bDWisOn is
                // therefore set either way, and btnExport_Click relies on it to choose between
                // DataWindow and grid export.
                dw.Invalidate();
                dw.Update();
                dw.Focus();
                uc.bDWisOn = true;
            }
        }

        private void btnAllofekvo_Click(object sender, EventArgs e)
        {
            ucLista ch = (ucLista)ActiveMdiChild;
            // Switches the DataWindow between landscape and portrait. The track bar is set to 90
            // for portrait and 60 for landscape before Kitolt re-lays the child.
            if (ch.dataWindowControl1.PrintProperties.Orientation == Sybase.DataWindow.PrintProperties.PrintOrientation.Landscape)
            {
                ch.dataWindowControl1.PrintProperties.Orientation = Sybase.DataWindow.PrintProperties.PrintOrientation.Portrait;
                ch.ribbonTrackBar1.Value = 90;
            }
            else
            {
                ch.dataWindowControl1.PrintProperties.Orientation = Sybase.DataWindow.PrintProperties.PrintOrientation.Landscape;
                ch.ribbonTrackBar1.Value = 60;
            }
            ch.Kitolt();
        }


        private void btnNyomtat_Click(object sender, EventArgs e)
        {
            // When the grid view is showing, the DataWindow panel is shown just long enough for
            // DwBeallit to bind it, then hidden again. The printout therefore comes from the
            // DataWindow while the user keeps seeing the grid.
            if (!((ucLista)ActiveMdiChild).panel1.Visible)
            {
                ((ucLista)ActiveMdiChild).panel1.Visible = true;
                DwBeallit((ucLista)ActiveMdiChild);
                ((ucLista)ActiveMdiChild).panel1.Visible = false;
            }

            try
            {
                DataWindowControl dw = ((ucLista)ActiveMdiChild).dataWindowControl1;
                // The preview flags are set again after the print dialog. NyomtatasRegisztral is
                // reached only when printing did not throw, and any failure is reported through
                // Valasztas.
                dw.PrintDialog(true);
                dw.PrintProperties.Preview = true;
                dw.PrintProperties.ShowPreviewOutline = true;
                dw.PrintProperties.ShowPreviewRulers = true;
                dw.Invalidate();
                dw.Focus();
                ((ucLista)ActiveMdiChild).NyomtatasRegisztral();
            }
            catch (Exception ex)
            {
                Valasztas("A nyomtatás nem sikerült!\r\n" + ex.Message, "Rendben", "");
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ucAlap ch = (ucAlap)ActiveMdiChild;
            // Nothing is exported when the DataWindow is off and the grid has no rows.
            if (!ch.bDWisOn && ch.c1TrueDBGrid1.RowCount <= 0) return;

            // The format is chosen by searching the chosen file name, not by the filter index. The
            // .xls test comes first, so a name such as a.xls.html is saved as Excel. The PDF
            // branch runs only for a name containing .pdf.
            saveFileDialog1.Filter = "Excel fájl (*.xls)|*.xls|HTML fájl (*.html)|*.html";
            saveFileDialog1.FilterIndex = -1;
            saveFileDialog1.FileName = String.Empty;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (ActiveMdiChild is ucLista)
                {
                    // For ucLista children the culture is switched to invariant during export,
                    // then restored from the saved clone.
                    var old = (System.Globalization.CultureInfo)Application.CurrentCulture.Clone();
                    Application.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;

                    // In grid mode the form is repainted first, so the dialog area is cleared
                    // before the longer grid export starts.
                    if (!ch.bDWisOn) { Invalidate(); Update(); }

                    if (saveFileDialog1.FileName.ToLower().Contains(".xls"))
                    {
                        if (ch.bDWisOn) (ActiveMdiChild as ucLista).dataWindowControl1.SaveAs(saveFileDialog1.FileName, FileSaveAsType.Excel);
                        else
                        {
                            // In grid mode, frmFolyamatban shows a progress note while the grid
                            // exports, and it is disposed when the export returns.
                            using (frmFolyamatban fro = new frmFolyamatban("Export folyamatban..."))
                            {
                                fro.Show(); fro.Update();
                                ch.c1TrueDBGrid1.ExportToExcel(saveFileDialog1.FileName);
                            }
                        }
                    }
                    else if (saveFileDialog1.FileName.ToLower().Contains(".pdf"))
                    {
                        if (ch.bDWisOn) (ActiveMdiChild as ucLista).dataWindowControl1.SaveAs(saveFileDialog1.FileName, FileSaveAsType.Pdf, true, FileSaveAsEncoding.DataWindowDefault);
                        else
                        {
                            using (frmFolyamatban fro = new frmFolyamatban("Export folyamatban..."))
                            {
                                fro.Show(); fro.Update();
                                ch.c1TrueDBGrid1.ExportToPDF(saveFileDialog1.FileName);
                            }
                        }
                    }
                    else if (saveFileDialog1.FileName.ToLower().Contains(".html"))
                    {
                        if (ch.bDWisOn) (ActiveMdiChild as ucLista).dataWindowControl1.SaveAs(saveFileDialog1.FileName, FileSaveAsType.HTMLTable);
                        else
                        {
                            using (frmFolyamatban fro = new frmFolyamatban("Export folyamatban..."))
                            {
                                fro.Show(); fro.Update();
                                ch.c1TrueDBGrid1.ExportToHTML(saveFileDialog1.FileName);
                            }
                        }
                    }

                    Application.CurrentCulture = old;
                }
                else ch.c1TrueDBGrid1.ExportTo(saveFileDialog1.FileName);
            }
            // The save dialog can change the working directory. Resetting it keeps relative paths
            // such as utmutato.txt resolving from the program folder.
            Directory.SetCurrentDirectory(Application.StartupPath);
        }

        private void btnEgyszerulista_Click(object sender, EventArgs e)
        {
            ucAlap ch = (ucAlap)ActiveMdiChild;
            // The grid's print settings are applied before the preview opens, so the header,
            // footer and margins show up in it.
            SetPrinted(ch.c1TrueDBGrid1);
            ch.c1TrueDBGrid1.PrintInfo.PrintPreview();
        }

        private void btnLeltarozott_Click(object sender, EventArgs e)
        {
            // The progress form stays up while the child is built, and it is disposed at the end
            // of the block.
            using (frmFolyamatban fro = new frmFolyamatban())
            {
                fro.Show(); fro.Update();
                ucAlap ch = (ucAlap)ActiveMdiChild;
                ch = new ucListaTarhelyek(this);
                ch.MdiParent = this;
                // After Show, the new child is the ActiveMdiChild. The two button1_Click calls
                // then reach it through its ucLista and ucListaTarhelyek types.
                ch.Show();
                (ActiveMdiChild as ucLista).button1_Click(null, null);
                (ActiveMdiChild as ucListaTarhelyek).button1_Click(null, null);
                Lista(true);
            }
        }

        private void btnTarhelyEllenorzo_Click(object sender, EventArgs e)
        {
            using (frmFolyamatban fro = new frmFolyamatban())
            {
                fro.Show(); fro.Update();
                ucAlap ch;
                // The tematika flag is true only when the sender is btnEllenorzoTematika. The
                // egysegar and minrend columns are hidden unless the button text contains "egys".
                ch = new ucEllenorzo(this, sender == btnEllenorzoTematika);
                ch.MdiParent = this;
                ch.Show();
                Lista(true);
                if (!(sender as RibbonButton).Text.Contains("egys")) { (ch as ucEllenorzo).c1TrueDBGrid1.Splits[0].DisplayColumns["egysegar"].Visible = false;
                    (ch as ucEllenorzo).c1TrueDBGrid1.Splits[0].DisplayColumns["minrend"].Visible = false;
                }
                // Showing grpLeltarJavit makes the correction buttons for this list available.
                grpLeltarJavit.Visible = true;
            }
        }

        private void btnTetelesLeltarlista_Click(object sender, EventArgs e)
        {
            using (frmFolyamatban fro = new frmFolyamatban())
            {
                fro.Show(); fro.Update();
                ucAlap ch;
                ch = new ucTetelesLista(this);
                ch.MdiParent = this;
                ch.Show();
                Lista(true);
            }
        }

        private void btnTetelesLeltarEgykoros_Click(object sender, EventArgs e)
        {
            //#JelszoKodEllenorzes
            string jelszo = "";
            Boolean EngedLep = true;

            // This is the same parameter 125 password check as for tabTechnikai. The list opens
            // either way, and the outcome is passed to ucTetelesEOLista as EngedLep.
            prop.GetParamValue(125, ref jelszo);
            if (!jelszo.Equals(String.Empty))
            {
                EngedLep = false;
                frmJelszo FJ = new frmJelszo(jelszo);
                EngedLep = FJ.ShowDialog() == DialogResult.OK;
                FJ.Dispose();
            }

            using (frmFolyamatban fro = new frmFolyamatban())
            {
                fro.Show(); fro.Update();
                ucAlap ch;
                ch = new ucTetelesEOLista(this, EngedLep);
                ch.MdiParent = this;
                ch.Show();
                Lista(true);
            }
        }

        private void btnElsodlegesJavitas_Click(object sender, EventArgs e)
        {
            ucAlap ch = (ucAlap)ActiveMdiChild;
            // Children other than ucEllenorzo are left unchanged.
            if (ch is ucEllenorzo) ((ucEllenorzo)ch).TetelModosit();
        }

        private void btnIkerJavitas_Click(object sender, EventArgs e)
        {
            // Precondition: the active child must be a ucListaEllenorzo, or the cast throws. After
            // the change is made, panel1 is shown.
            ucAlap ch = (ucAlap)ActiveMdiChild;
            ((ucListaEllenorzo)ch).TetelModosit("I");
            ch.panel1.Visible = true;
        }

        private void btnGyors_PressedChanged(object sender, EventArgs e)
        {
            // Each supported child receives the inverse of btnGyors.Pressed. Other child types
            // ignore the button.
            if (ActiveMdiChild != null)
            {
                if (ActiveMdiChild is ucEllenorzo)
                    ((ucEllenorzo)ActiveMdiChild).Gyorsrogzites(!btnGyors.Pressed);
                else if (ActiveMdiChild is ucTetelesJavitas)
                    ((ucTetelesJavitas)ActiveMdiChild).Gyorsrogzites(!btnGyors.Pressed);
            }
        }

        private void btnTetelDuplazas_Click(object sender, EventArgs e)
        {
            // Precondition: the active child must be a ucEllenorzo, or the cast throws.
            ucAlap ch = (ucAlap)ActiveMdiChild;
            ((ucEllenorzo)ch).Duplikal();
        }

        private void btnTarhMennyJav_Click(object sender, EventArgs e)
        {
            ucAlap ch = (ucAlap)ActiveMdiChild;
            // Children other than ucTetelesEOLista are left unchanged.
            if (ch is ucTetelesEOLista) ((ucTetelesEOLista)ch).TetelModosit();
        }

        /// <summary>
        /// Shows or hides the list tab, and selects it when shown. Cycling the active child through
        /// Normal back to Maximized makes it re-lay itself to the client area after the ribbon
        /// changes.
        /// </summary>
        public void Lista(bool lista)
        {
            tabListakezeles.Visible = lista;
            if (lista) c1Ribbon1.SelectedTab = tabListakezeles;
            if (ActiveMdiChild != null)
            {
                ActiveMdiChild.WindowState = FormWindowState.Normal;
                ActiveMdiChild.WindowState = FormWindowState.Maximized;
            }
        }

        public void Adatkezeles(bool kezel)
        {
            // The data tab is enabled and shown together, and it is selected only when it is being
            // turned on. The list tab is left as it is.
            tabAdatkezeles.Enabled = tabAdatkezeles.Visible = kezel;
            if (kezel) c1Ribbon1.SelectedTab = tabAdatkezeles;
        }

        private void ribbonCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbxRaktar_DropDown(object sender, EventArgs e)
        {
        }
    }
}
