using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Leltar3000
{
    public partial class frmFo : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Designer layout; several ribbon buttons share one Click handler, so handlers must check
        /// sender.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFo));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.c1StatusBar1 = new C1.Win.C1Ribbon.C1StatusBar();
            this.ribbonLabel1 = new C1.Win.C1Ribbon.RibbonLabel();
            this.ribbonProgressBar1 = new C1.Win.C1Ribbon.RibbonProgressBar();
            this.ribbonGroup1 = new C1.Win.C1Ribbon.RibbonGroup();
            this.c1Ribbon1 = new C1.Win.C1Ribbon.C1Ribbon();
            this.ribbonApplicationMenu1 = new C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.ribbonConfigToolBar1 = new C1.Win.C1Ribbon.RibbonConfigToolBar();
            this.lblEgyseg = new C1.Win.C1Ribbon.RibbonLabel();
            this.ribbonSeparator1 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.lblTarhelyszam = new C1.Win.C1Ribbon.RibbonLabel();
            this.ribbonSeparator2 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.lblCsomagszam = new C1.Win.C1Ribbon.RibbonLabel();
            this.ribbonQat1 = new C1.Win.C1Ribbon.RibbonQat();
            this.tabEgyLeltar = new C1.Win.C1Ribbon.RibbonTab();
            this.grpEF_Elokesz = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnEF_ElteresekTarhelyekInfo = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator20 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnEF_Leltarozott = new C1.Win.C1Ribbon.RibbonButton();
            this.grpEF_Elteres = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnEF_TetelesElteres = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator21 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnEllenorzoTematika = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator25 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnEF_PDAmenu = new C1.Win.C1Ribbon.RibbonButton();
            this.grpEF_Leltariv = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnEF_LeltivKeszlettel = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator22 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnEF_Leltiv = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator23 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnEF_LeltivArucsop = new C1.Win.C1Ribbon.RibbonButton();
            this.tabLeltarkezeles = new C1.Win.C1Ribbon.RibbonTab();
            this.grpEllenorzoLista = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonSeparator18 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.ribbonMenu4 = new C1.Win.C1Ribbon.RibbonMenu();
            this.Ellenorzo = new C1.Win.C1Ribbon.RibbonButton();
            this.EllenorzoEgysegar = new C1.Win.C1Ribbon.RibbonButton();
            this.EgysegarEllenorzo = new C1.Win.C1Ribbon.RibbonButton();
            this.btnTetelesLeltarlista = new C1.Win.C1Ribbon.RibbonButton();
            this.btnTetelesLeltarEgykoros = new C1.Win.C1Ribbon.RibbonButton();
            this.ElteresekTarhelyekInfo = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator3 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.ribbonMenu1 = new C1.Win.C1Ribbon.RibbonMenu();
            this.Rogzitett = new C1.Win.C1Ribbon.RibbonButton();
            this.RogzEgysegar = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator19 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnTetelesJavitas = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator4 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnLeltTarhelyek = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator41 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.ribbonMenu2 = new C1.Win.C1Ribbon.RibbonMenu();
            this.LeltTarhelyek = new C1.Win.C1Ribbon.RibbonButton();
            this.grpLeltariv = new C1.Win.C1Ribbon.RibbonGroup();
            this.mnuLeltariv = new C1.Win.C1Ribbon.RibbonMenu();
            this.btnLeltariv = new C1.Win.C1Ribbon.RibbonButton();
            this.btnLeltarEarkulonb = new C1.Win.C1Ribbon.RibbonButton();
            this.btnLelivKeszlet = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonButton1 = new C1.Win.C1Ribbon.RibbonButton();
            this.LeltarivGyujto = new C1.Win.C1Ribbon.RibbonButton();
            this.btnEgyarasLista = new C1.Win.C1Ribbon.RibbonButton();
            this.btnKetarasLista = new C1.Win.C1Ribbon.RibbonButton();
            this.btnLeltarivKetoszlop = new C1.Win.C1Ribbon.RibbonButton();
            this.grpLeltarcsomag = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnKarbantartas = new C1.Win.C1Ribbon.RibbonButton();
            this.LeltarcsomagGroup = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnPDAMenu = new C1.Win.C1Ribbon.RibbonButton();
            this.tabEgyeb = new C1.Win.C1Ribbon.RibbonTab();
            this.grpBizonylatok = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnBevetelezes = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator6 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnSzallrend = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator7 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnErtekesites = new C1.Win.C1Ribbon.RibbonButton();
            this.grpNemletezoKodok = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnNemlKodokMegtekint = new C1.Win.C1Ribbon.RibbonButton();
            this.btnNemlKodokTorol = new C1.Win.C1Ribbon.RibbonButton();
            this.grpEgyeb = new C1.Win.C1Ribbon.RibbonGroup();
            this.mnuMozgasok = new C1.Win.C1Ribbon.RibbonMenu();
            this.btnAtadasKozpontnak = new C1.Win.C1Ribbon.RibbonButton();
            this.btnAtadasTarsboltnak = new C1.Win.C1Ribbon.RibbonButton();
            this.btnAtadasSajatkeszletbol = new C1.Win.C1Ribbon.RibbonButton();
            this.btnSelejtezes = new C1.Win.C1Ribbon.RibbonButton();
            this.btnKalo = new C1.Win.C1Ribbon.RibbonButton();
            this.btnEgyebcsokkenes = new C1.Win.C1Ribbon.RibbonButton();
            this.btnEgyebnovekedes = new C1.Win.C1Ribbon.RibbonButton();
            this.tabTechnikai = new C1.Win.C1Ribbon.RibbonTab();
            this.grpLeltarTechnikai = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnLeltarBeallitas = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator11 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnLeltartorles = new C1.Win.C1Ribbon.RibbonButton();
            this.grpAtadas = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnAdatatvetel = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonMenu3 = new C1.Win.C1Ribbon.RibbonMenu();
            this.Elszamoltato = new C1.Win.C1Ribbon.RibbonButton();
            this.Nyito = new C1.Win.C1Ribbon.RibbonButton();
            this.Teljes = new C1.Win.C1Ribbon.RibbonButton();
            this.btnSyriusAtad = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator15 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.AtadKozpGepnek = new C1.Win.C1Ribbon.RibbonButton();
            this.AlgepAdatBetolt = new C1.Win.C1Ribbon.RibbonButton();
            this.btnKeszletAtvetel = new C1.Win.C1Ribbon.RibbonButton();
            this.btnPsionAtvetel = new C1.Win.C1Ribbon.RibbonButton();
            this.grpParameterek = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnParameter = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator17 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.cbxStilus = new C1.Win.C1Ribbon.RibbonComboBox();
            this.btnBlue = new C1.Win.C1Ribbon.RibbonButton();
            this.btnSilver = new C1.Win.C1Ribbon.RibbonButton();
            this.btnBlack = new C1.Win.C1Ribbon.RibbonButton();
            this.tabAdatok = new C1.Win.C1Ribbon.RibbonTab();
            this.grpTorzs = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnCikk = new C1.Win.C1Ribbon.RibbonButton();
            this.btnCikkInfo = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator8 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnPartner = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator9 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnRaktar = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator10 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnDolgozo = new C1.Win.C1Ribbon.RibbonButton();
            this.grpLeltarcsomag2 = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnKarbantartas2 = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator24 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnModositasLog = new C1.Win.C1Ribbon.RibbonButton();
            this.tabAdatkezeles = new C1.Win.C1Ribbon.RibbonTab();
            this.grpVissza = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnVissza2 = new C1.Win.C1Ribbon.RibbonButton();
            this.grpManipulal = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnUj = new C1.Win.C1Ribbon.RibbonButton();
            this.btnModosit = new C1.Win.C1Ribbon.RibbonButton();
            this.btnTorol = new C1.Win.C1Ribbon.RibbonButton();
            this.btnTetelgeneralas2 = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonButton2 = new C1.Win.C1Ribbon.RibbonButton();
            this.grpGeneralas = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnTarhelyGeneralas = new C1.Win.C1Ribbon.RibbonButton();
            this.btnTarhelyduplikalas = new C1.Win.C1Ribbon.RibbonButton();
            this.grpMegorizMegsem = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonButton34 = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator12 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnEscMegsem = new C1.Win.C1Ribbon.RibbonButton();
            this.grpLeltarTetel = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnTetelek = new C1.Win.C1Ribbon.RibbonButton();
            this.btnTetelgeneralas = new C1.Win.C1Ribbon.RibbonButton();
            this.btnGyorsrogzites = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.tabListakezeles = new C1.Win.C1Ribbon.RibbonTab();
            this.grpVissza2 = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnVissza = new C1.Win.C1Ribbon.RibbonButton();
            this.grpDokumentum = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnEgyszerulista = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator13 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnExport = new C1.Win.C1Ribbon.RibbonButton();
            this.btnKimutatatas = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator5 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.ribbonSeparator14 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnNyomtat = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator16 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnAllofekvo = new C1.Win.C1Ribbon.RibbonButton();
            this.grpLeltarJavit = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnElsodlegesJavitas = new C1.Win.C1Ribbon.RibbonButton();
            this.btnTetelDuplazas = new C1.Win.C1Ribbon.RibbonButton();
            this.btnGyors = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.grpTarhJavit = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnTarhMennyJav = new C1.Win.C1Ribbon.RibbonButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.TOROL = new System.Windows.Forms.DataGridViewButtonColumn();
            this.TARHELY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BEERKEZETT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NYOMTAT = new System.Windows.Forms.DataGridViewButtonColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.leltarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.infogroup = new System.Windows.Forms.GroupBox();
            this.lblStatusz = new System.Windows.Forms.Label();
            this.lblErvenyes = new System.Windows.Forms.Label();
            this.lblFordulonap = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblBoltnev = new System.Windows.Forms.Label();
            this.lblUtmutato = new System.Windows.Forms.TextBox();
            this.btnKeszletAtvetel1 = new C1.Win.C1Ribbon.RibbonButton();
            this.dsLeltar1 = new Leltar3000.Database.dsLeltar();
            this.zarasTableAdapter1 = new Leltar3000.Database.dsLeltarTableAdapters.ZARASTableAdapter();
            this.fEJBEJOVOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fEJBEJOVOTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.FEJBEJOVOTableAdapter();
            this.nYITOZARASBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nYITOZARASTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.NYITOZARASTableAdapter();
            this.cikkekTableAdapter1 = new Leltar3000.Database.dsLeltarTableAdapters.CIKKEKTableAdapter();
            this.fejTableAdapter1 = new Leltar3000.Database.dsLeltarTableAdapters.FEJTableAdapter();
            this.tarhelyTableAdapter1 = new Leltar3000.Database.dsLeltarTableAdapters.TARHELYTableAdapter();
            this.tetelTableAdapter1 = new Leltar3000.Database.dsLeltarTableAdapters.TETELTableAdapter();
            this.bntExcelVisma = new C1.Win.C1Ribbon.RibbonButton();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Ribbon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leltarBindingSource)).BeginInit();
            this.infogroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fEJBEJOVOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nYITOZARASBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // c1StatusBar1
            // 
            this.c1StatusBar1.LeftPaneItems.Add(this.ribbonLabel1);
            this.c1StatusBar1.Name = "c1StatusBar1";
            this.c1StatusBar1.RightPaneItems.Add(this.ribbonProgressBar1);
            this.c1StatusBar1.RightPaneWidth = 100;
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.Name = "ribbonLabel1";
            this.ribbonLabel1.Text = "Főmenü";
            // 
            // ribbonProgressBar1
            // 
            this.ribbonProgressBar1.Name = "ribbonProgressBar1";
            // 
            // ribbonGroup1
            // 
            this.ribbonGroup1.Name = "ribbonGroup1";
            // 
            // c1Ribbon1
            // 
            this.c1Ribbon1.ApplicationMenuHolder = this.ribbonApplicationMenu1;
            this.c1Ribbon1.ConfigToolBarHolder = this.ribbonConfigToolBar1;
            this.c1Ribbon1.DataBindings.Add(new System.Windows.Forms.Binding("VisualStyle", global::Leltar3000.Properties.Settings.Default, "Kinezet", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.c1Ribbon1.Name = "c1Ribbon1";
            this.c1Ribbon1.QatHolder = this.ribbonQat1;
            this.c1Ribbon1.Tabs.Add(this.tabEgyLeltar);
            this.c1Ribbon1.Tabs.Add(this.tabLeltarkezeles);
            this.c1Ribbon1.Tabs.Add(this.tabEgyeb);
            this.c1Ribbon1.Tabs.Add(this.tabTechnikai);
            this.c1Ribbon1.Tabs.Add(this.tabAdatok);
            this.c1Ribbon1.Tabs.Add(this.tabAdatkezeles);
            this.c1Ribbon1.Tabs.Add(this.tabListakezeles);
            this.c1Ribbon1.VisualStyle = Leltar3000.Properties.Settings.Default.Kinezet;
            this.c1Ribbon1.SelectedTabChanged += new System.EventHandler(this.c1Ribbon1_SelectedTabChanged);
            // 
            // ribbonApplicationMenu1
            // 
            this.ribbonApplicationMenu1.DropDownWidth = 500;
            this.ribbonApplicationMenu1.Name = "ribbonApplicationMenu1";
            // 
            // ribbonConfigToolBar1
            // 
            this.ribbonConfigToolBar1.Items.Add(this.lblEgyseg);
            this.ribbonConfigToolBar1.Items.Add(this.ribbonSeparator1);
            this.ribbonConfigToolBar1.Items.Add(this.lblTarhelyszam);
            this.ribbonConfigToolBar1.Items.Add(this.ribbonSeparator2);
            this.ribbonConfigToolBar1.Items.Add(this.lblCsomagszam);
            this.ribbonConfigToolBar1.Name = "ribbonConfigToolBar1";
            // 
            // lblEgyseg
            // 
            this.lblEgyseg.Name = "lblEgyseg";
            this.lblEgyseg.Text = "293. Bolt";
            // 
            // ribbonSeparator1
            // 
            this.ribbonSeparator1.Name = "ribbonSeparator1";
            // 
            // lblTarhelyszam
            // 
            this.lblTarhelyszam.Name = "lblTarhelyszam";
            this.lblTarhelyszam.Text = "Tárhelyek száma: 12";
            // 
            // ribbonSeparator2
            // 
            this.ribbonSeparator2.Name = "ribbonSeparator2";
            // 
            // lblCsomagszam
            // 
            this.lblCsomagszam.Name = "lblCsomagszam";
            this.lblCsomagszam.Text = "Csomagok száma: 61";
            // 
            // ribbonQat1
            // 
            this.ribbonQat1.ItemLinks.Add(this.ribbonSeparator1);
            this.ribbonQat1.Name = "ribbonQat1";
            // 
            // tabEgyLeltar
            // 
            this.tabEgyLeltar.Groups.Add(this.grpEF_Elokesz);
            this.tabEgyLeltar.Groups.Add(this.grpEF_Elteres);
            this.tabEgyLeltar.Groups.Add(this.grpEF_Leltariv);
            this.tabEgyLeltar.Name = "tabEgyLeltar";
            this.tabEgyLeltar.Text = "EF Leltár";
            // 
            // grpEF_Elokesz
            // 
            this.grpEF_Elokesz.Items.Add(this.btnEF_ElteresekTarhelyekInfo);
            this.grpEF_Elokesz.Items.Add(this.ribbonSeparator20);
            this.grpEF_Elokesz.Items.Add(this.btnEF_Leltarozott);
            this.grpEF_Elokesz.Name = "grpEF_Elokesz";
            this.grpEF_Elokesz.Text = "Ellenőrzés";
            // 
            // btnEF_ElteresekTarhelyekInfo
            // 
            this.btnEF_ElteresekTarhelyekInfo.LargeImage = global::Leltar3000.Properties.Resources.img_29_2;
            this.btnEF_ElteresekTarhelyekInfo.Name = "btnEF_ElteresekTarhelyekInfo";
            this.btnEF_ElteresekTarhelyekInfo.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEF_ElteresekTarhelyekInfo.SmallImage")));
            this.btnEF_ElteresekTarhelyekInfo.Text = "Leltár\u00A0teljesség";
            this.btnEF_ElteresekTarhelyekInfo.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnEF_ElteresekTarhelyekInfo.Click += new System.EventHandler(this.ElteresekTarhelyekInfo_Click);
            // 
            // ribbonSeparator20
            // 
            this.ribbonSeparator20.Name = "ribbonSeparator20";
            // 
            // btnEF_Leltarozott
            // 
            this.btnEF_Leltarozott.LargeImage = global::Leltar3000.Properties.Resources.img_18_2;
            this.btnEF_Leltarozott.Name = "btnEF_Leltarozott";
            this.btnEF_Leltarozott.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEF_Leltarozott.SmallImage")));
            this.btnEF_Leltarozott.Text = "Leltározott\u00A0tárhelyek";
            this.btnEF_Leltarozott.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnEF_Leltarozott.Click += new System.EventHandler(this.btnLeltarozott_Click);
            // 
            // grpEF_Elteres
            // 
            this.grpEF_Elteres.Items.Add(this.btnEF_TetelesElteres);
            this.grpEF_Elteres.Items.Add(this.ribbonSeparator21);
            this.grpEF_Elteres.Items.Add(this.btnEllenorzoTematika);
            this.grpEF_Elteres.Items.Add(this.ribbonSeparator25);
            this.grpEF_Elteres.Items.Add(this.btnEF_PDAmenu);
            this.grpEF_Elteres.Name = "grpEF_Elteres";
            this.grpEF_Elteres.Text = "Javítások";
            // 
            // btnEF_TetelesElteres
            // 
            this.btnEF_TetelesElteres.LargeImage = global::Leltar3000.Properties.Resources.img_03_2;
            this.btnEF_TetelesElteres.Name = "btnEF_TetelesElteres";
            this.btnEF_TetelesElteres.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEF_TetelesElteres.SmallImage")));
            this.btnEF_TetelesElteres.Text = "Tételes\u00A0eltérés";
            this.btnEF_TetelesElteres.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnEF_TetelesElteres.Click += new System.EventHandler(this.btnTetelesLeltarEgykoros_Click);
            // 
            // ribbonSeparator21
            // 
            this.ribbonSeparator21.Name = "ribbonSeparator21";
            // 
            // btnEllenorzoTematika
            // 
            this.btnEllenorzoTematika.LargeImage = global::Leltar3000.Properties.Resources.img_03_2;
            this.btnEllenorzoTematika.Name = "btnEllenorzoTematika";
            this.btnEllenorzoTematika.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEllenorzoTematika.SmallImage")));
            this.btnEllenorzoTematika.Text = "E/I Ellenőrzés";
            this.btnEllenorzoTematika.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnEllenorzoTematika.Click += new System.EventHandler(this.btnTarhelyEllenorzo_Click);
            // 
            // ribbonSeparator25
            // 
            this.ribbonSeparator25.Name = "ribbonSeparator25";
            // 
            // btnEF_PDAmenu
            // 
            this.btnEF_PDAmenu.LargeImage = global::Leltar3000.Properties.Resources.img_19_2;
            this.btnEF_PDAmenu.Name = "btnEF_PDAmenu";
            this.btnEF_PDAmenu.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEF_PDAmenu.SmallImage")));
            this.btnEF_PDAmenu.Text = "PDA\u00A0Menü";
            this.btnEF_PDAmenu.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnEF_PDAmenu.Click += new System.EventHandler(this.btnPDAMenu_Click);
            // 
            // grpEF_Leltariv
            // 
            this.grpEF_Leltariv.Items.Add(this.btnEF_LeltivKeszlettel);
            this.grpEF_Leltariv.Items.Add(this.ribbonSeparator22);
            this.grpEF_Leltariv.Items.Add(this.btnEF_Leltiv);
            this.grpEF_Leltariv.Items.Add(this.ribbonSeparator23);
            this.grpEF_Leltariv.Items.Add(this.btnEF_LeltivArucsop);
            this.grpEF_Leltariv.Name = "grpEF_Leltariv";
            this.grpEF_Leltariv.Text = "Leltárívek";
            // 
            // btnEF_LeltivKeszlettel
            // 
            this.btnEF_LeltivKeszlettel.LargeImage = global::Leltar3000.Properties.Resources.img_06_2;
            this.btnEF_LeltivKeszlettel.Name = "btnEF_LeltivKeszlettel";
            this.btnEF_LeltivKeszlettel.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEF_LeltivKeszlettel.SmallImage")));
            this.btnEF_LeltivKeszlettel.Text = "Leltárív\u00A0készlettel\u00A0különbözet";
            this.btnEF_LeltivKeszlettel.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnEF_LeltivKeszlettel.Click += new System.EventHandler(this.btnLelivKeszlet_Click);
            // 
            // ribbonSeparator22
            // 
            this.ribbonSeparator22.Name = "ribbonSeparator22";
            // 
            // btnEF_Leltiv
            // 
            this.btnEF_Leltiv.LargeImage = global::Leltar3000.Properties.Resources.img_06_2;
            this.btnEF_Leltiv.Name = "btnEF_Leltiv";
            this.btnEF_Leltiv.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEF_Leltiv.SmallImage")));
            this.btnEF_Leltiv.Text = "Leltárív";
            this.btnEF_Leltiv.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnEF_Leltiv.Click += new System.EventHandler(this.btnLeltariv_Click);
            // 
            // ribbonSeparator23
            // 
            this.ribbonSeparator23.Name = "ribbonSeparator23";
            // 
            // btnEF_LeltivArucsop
            // 
            this.btnEF_LeltivArucsop.LargeImage = global::Leltar3000.Properties.Resources.img_06_2;
            this.btnEF_LeltivArucsop.Name = "btnEF_LeltivArucsop";
            this.btnEF_LeltivArucsop.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEF_LeltivArucsop.SmallImage")));
            this.btnEF_LeltivArucsop.Text = "Leltárív\u00A0árucsoportra";
            this.btnEF_LeltivArucsop.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnEF_LeltivArucsop.Click += new System.EventHandler(this.LeltarivGyujto_Click);
            // 
            // tabLeltarkezeles
            // 
            this.tabLeltarkezeles.Groups.Add(this.grpEllenorzoLista);
            this.tabLeltarkezeles.Groups.Add(this.grpLeltariv);
            this.tabLeltarkezeles.Groups.Add(this.grpLeltarcsomag);
            this.tabLeltarkezeles.Groups.Add(this.LeltarcsomagGroup);
            this.tabLeltarkezeles.Name = "tabLeltarkezeles";
            this.tabLeltarkezeles.Text = "Leltárkezelés";
            // 
            // grpEllenorzoLista
            // 
            this.grpEllenorzoLista.Items.Add(this.ribbonSeparator18);
            this.grpEllenorzoLista.Items.Add(this.ribbonMenu4);
            this.grpEllenorzoLista.Items.Add(this.ribbonSeparator3);
            this.grpEllenorzoLista.Items.Add(this.ribbonMenu1);
            this.grpEllenorzoLista.Items.Add(this.ribbonSeparator4);
            this.grpEllenorzoLista.Items.Add(this.btnLeltTarhelyek);
            this.grpEllenorzoLista.Items.Add(this.ribbonSeparator41);
            this.grpEllenorzoLista.Items.Add(this.ribbonMenu2);
            this.grpEllenorzoLista.Name = "grpEllenorzoLista";
            this.grpEllenorzoLista.Text = "Ellenőrző listák";
            // 
            // ribbonSeparator18
            // 
            this.ribbonSeparator18.Name = "ribbonSeparator18";
            // 
            // ribbonMenu4
            // 
            this.ribbonMenu4.Items.Add(this.Ellenorzo);
            this.ribbonMenu4.Items.Add(this.EllenorzoEgysegar);
            this.ribbonMenu4.Items.Add(this.EgysegarEllenorzo);
            this.ribbonMenu4.Items.Add(this.btnTetelesLeltarlista);
            this.ribbonMenu4.Items.Add(this.btnTetelesLeltarEgykoros);
            this.ribbonMenu4.Items.Add(this.ElteresekTarhelyekInfo);
            this.ribbonMenu4.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonMenu4.LargeImage")));
            this.ribbonMenu4.Name = "ribbonMenu4";
            this.ribbonMenu4.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonMenu4.SmallImage")));
            this.ribbonMenu4.Text = "Ellenőrző";
            this.ribbonMenu4.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // Ellenorzo
            // 
            this.Ellenorzo.Name = "Ellenorzo";
            this.Ellenorzo.SmallImage = ((System.Drawing.Image)(resources.GetObject("Ellenorzo.SmallImage")));
            this.Ellenorzo.Text = "E/I Ellenőrző lista";
            this.Ellenorzo.Click += new System.EventHandler(this.btnTarhelyEllenorzo_Click);
            // 
            // EllenorzoEgysegar
            // 
            this.EllenorzoEgysegar.Name = "EllenorzoEgysegar";
            this.EllenorzoEgysegar.SmallImage = ((System.Drawing.Image)(resources.GetObject("EllenorzoEgysegar.SmallImage")));
            this.EllenorzoEgysegar.Text = "E/I Ellenőrző lista beírt egységárral";
            this.EllenorzoEgysegar.Click += new System.EventHandler(this.btnTarhelyEllenorzo_Click);
            // 
            // EgysegarEllenorzo
            // 
            this.EgysegarEllenorzo.Name = "EgysegarEllenorzo";
            this.EgysegarEllenorzo.SmallImage = ((System.Drawing.Image)(resources.GetObject("EgysegarEllenorzo.SmallImage")));
            this.EgysegarEllenorzo.Text = "Egységár ellenőrző";
            this.EgysegarEllenorzo.Click += new System.EventHandler(this.EgysegarEllenorzo_Click);
            // 
            // btnTetelesLeltarlista
            // 
            this.btnTetelesLeltarlista.Name = "btnTetelesLeltarlista";
            this.btnTetelesLeltarlista.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTetelesLeltarlista.SmallImage")));
            this.btnTetelesLeltarlista.Text = "Tételes leltárlista";
            this.btnTetelesLeltarlista.Click += new System.EventHandler(this.btnTetelesLeltarlista_Click);
            // 
            // btnTetelesLeltarEgykoros
            // 
            this.btnTetelesLeltarEgykoros.Name = "btnTetelesLeltarEgykoros";
            this.btnTetelesLeltarEgykoros.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTetelesLeltarEgykoros.SmallImage")));
            this.btnTetelesLeltarEgykoros.Text = "Tételes eltérés";
            this.btnTetelesLeltarEgykoros.Click += new System.EventHandler(this.btnTetelesLeltarEgykoros_Click);
            // 
            // ElteresekTarhelyekInfo
            // 
            this.ElteresekTarhelyekInfo.Name = "ElteresekTarhelyekInfo";
            this.ElteresekTarhelyekInfo.SmallImage = ((System.Drawing.Image)(resources.GetObject("ElteresekTarhelyekInfo.SmallImage")));
            this.ElteresekTarhelyekInfo.Text = "Leltár teljesség";
            this.ElteresekTarhelyekInfo.Click += new System.EventHandler(this.ElteresekTarhelyekInfo_Click);
            // 
            // ribbonSeparator3
            // 
            this.ribbonSeparator3.Name = "ribbonSeparator3";
            // 
            // ribbonMenu1
            // 
            this.ribbonMenu1.Items.Add(this.Rogzitett);
            this.ribbonMenu1.Items.Add(this.RogzEgysegar);
            this.ribbonMenu1.Items.Add(this.ribbonSeparator19);
            this.ribbonMenu1.Items.Add(this.btnTetelesJavitas);
            this.ribbonMenu1.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonMenu1.LargeImage")));
            this.ribbonMenu1.Name = "ribbonMenu1";
            this.ribbonMenu1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonMenu1.SmallImage")));
            this.ribbonMenu1.Text = "Rögzítés\u00A0szerinti";
            this.ribbonMenu1.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // Rogzitett
            // 
            this.Rogzitett.Name = "Rogzitett";
            this.Rogzitett.SmallImage = ((System.Drawing.Image)(resources.GetObject("Rogzitett.SmallImage")));
            this.Rogzitett.Text = "Rögzítés szerint";
            this.Rogzitett.Click += new System.EventHandler(this.btnRogzitesszerint_Click);
            // 
            // RogzEgysegar
            // 
            this.RogzEgysegar.Name = "RogzEgysegar";
            this.RogzEgysegar.SmallImage = ((System.Drawing.Image)(resources.GetObject("RogzEgysegar.SmallImage")));
            this.RogzEgysegar.Text = "Rögzítés szerint egységárral";
            this.RogzEgysegar.Click += new System.EventHandler(this.RogzEgysegar_Click);
            // 
            // ribbonSeparator19
            // 
            this.ribbonSeparator19.Name = "ribbonSeparator19";
            // 
            // btnTetelesJavitas
            // 
            this.btnTetelesJavitas.Name = "btnTetelesJavitas";
            this.btnTetelesJavitas.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTetelesJavitas.SmallImage")));
            this.btnTetelesJavitas.Text = "Tételes leltár javítás";
            this.btnTetelesJavitas.Click += new System.EventHandler(this.btnTetelesJavitas_Click);
            // 
            // ribbonSeparator4
            // 
            this.ribbonSeparator4.Name = "ribbonSeparator4";
            // 
            // btnLeltTarhelyek
            // 
            this.btnLeltTarhelyek.Description = "Leltározott tárhelyek";
            this.btnLeltTarhelyek.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnLeltTarhelyek.LargeImage")));
            this.btnLeltTarhelyek.Name = "btnLeltTarhelyek";
            this.btnLeltTarhelyek.Text = "Leltározott\u00A0tárhelyek";
            this.btnLeltTarhelyek.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnLeltTarhelyek.ToolTip = "Leltározott tárhelyek";
            this.btnLeltTarhelyek.Click += new System.EventHandler(this.btnLeltarozott_Click);
            // 
            // ribbonSeparator41
            // 
            this.ribbonSeparator41.Name = "ribbonSeparator41";
            // 
            // ribbonMenu2
            // 
            this.ribbonMenu2.Items.Add(this.LeltTarhelyek);
            this.ribbonMenu2.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonMenu2.LargeImage")));
            this.ribbonMenu2.Name = "ribbonMenu2";
            this.ribbonMenu2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonMenu2.SmallImage")));
            this.ribbonMenu2.Text = "Tárhelyek";
            this.ribbonMenu2.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.ribbonMenu2.Visible = false;
            // 
            // LeltTarhelyek
            // 
            this.LeltTarhelyek.Name = "LeltTarhelyek";
            this.LeltTarhelyek.SmallImage = ((System.Drawing.Image)(resources.GetObject("LeltTarhelyek.SmallImage")));
            this.LeltTarhelyek.Text = "Leltározott tárhelyek";
            this.LeltTarhelyek.Click += new System.EventHandler(this.btnLeltarozott_Click);
            // 
            // grpLeltariv
            // 
            this.grpLeltariv.Items.Add(this.mnuLeltariv);
            this.grpLeltariv.Name = "grpLeltariv";
            this.grpLeltariv.Text = "Leltárív";
            // 
            // mnuLeltariv
            // 
            this.mnuLeltariv.LargeImage = global::Leltar3000.Properties.Resources.img_24_2;
            this.mnuLeltariv.Items.Add(this.btnLeltariv);
            this.mnuLeltariv.Items.Add(this.btnLeltarEarkulonb);
            this.mnuLeltariv.Items.Add(this.btnLelivKeszlet);
            this.mnuLeltariv.Items.Add(this.ribbonButton1);
            this.mnuLeltariv.Items.Add(this.LeltarivGyujto);
            this.mnuLeltariv.Items.Add(this.btnEgyarasLista);
            this.mnuLeltariv.Items.Add(this.btnKetarasLista);
            this.mnuLeltariv.Items.Add(this.btnLeltarivKetoszlop);
            this.mnuLeltariv.Name = "mnuLeltariv";
            this.mnuLeltariv.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuLeltariv.SmallImage")));
            this.mnuLeltariv.Text = "Leltárívek";
            this.mnuLeltariv.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.mnuLeltariv.ToolTip = resources.GetString("mnuLeltariv.ToolTip");
            // 
            // btnLeltariv
            // 
            this.btnLeltariv.Name = "btnLeltariv";
            this.btnLeltariv.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnLeltariv.SmallImage")));
            this.btnLeltariv.Text = "Leltárív";
            this.btnLeltariv.Click += new System.EventHandler(this.btnLeltariv_Click);
            // 
            // btnLeltarEarkulonb
            // 
            this.btnLeltarEarkulonb.Name = "btnLeltarEarkulonb";
            this.btnLeltarEarkulonb.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnLeltarEarkulonb.SmallImage")));
            this.btnLeltarEarkulonb.Text = "Leltárív egységár különbözettel";
            this.btnLeltarEarkulonb.Click += new System.EventHandler(this.btnLeltarEarkulonb_Click);
            // 
            // btnLelivKeszlet
            // 
            this.btnLelivKeszlet.Name = "btnLelivKeszlet";
            this.btnLelivKeszlet.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnLelivKeszlet.SmallImage")));
            this.btnLelivKeszlet.Text = "Leltárív készlettel";
            this.btnLelivKeszlet.Click += new System.EventHandler(this.btnLelivKeszlet_Click);
            // 
            // ribbonButton1
            // 
            this.ribbonButton1.Name = "ribbonButton1";
            this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.SmallImage")));
            this.ribbonButton1.Text = "Leltárív beszerzési árral";
            this.ribbonButton1.Click += new System.EventHandler(this.ribbonButton1_Click);
            // 
            // LeltarivGyujto
            // 
            this.LeltarivGyujto.Name = "LeltarivGyujto";
            this.LeltarivGyujto.SmallImage = ((System.Drawing.Image)(resources.GetObject("LeltarivGyujto.SmallImage")));
            this.LeltarivGyujto.Text = "Leltárív árucsoportra";
            this.LeltarivGyujto.Click += new System.EventHandler(this.LeltarivGyujto_Click);
            // 
            // btnEgyarasLista
            // 
            this.btnEgyarasLista.Name = "btnEgyarasLista";
            this.btnEgyarasLista.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEgyarasLista.SmallImage")));
            this.btnEgyarasLista.Text = "Leltárív kiválasztott árral";
            this.btnEgyarasLista.Click += new System.EventHandler(this.btnEgyarasLista_Click);
            // 
            // btnKetarasLista
            // 
            this.btnKetarasLista.Name = "btnKetarasLista";
            this.btnKetarasLista.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnKetarasLista.SmallImage")));
            this.btnKetarasLista.Text = "Leltárív két  kiválasztott árral";
            this.btnKetarasLista.Click += new System.EventHandler(this.btnKetarasLista_Click);
            // 
            // btnLeltarivKetoszlop
            // 
            this.btnLeltarivKetoszlop.Name = "btnLeltarivKetoszlop";
            this.btnLeltarivKetoszlop.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnLeltarivKetoszlop.SmallImage")));
            this.btnLeltarivKetoszlop.Text = "Kétoszlopos leltárív";
            this.btnLeltarivKetoszlop.Click += new System.EventHandler(this.btnLeltarivKetoszlop_Click);
            // 
            // grpLeltarcsomag
            // 
            this.grpLeltarcsomag.Items.Add(this.btnKarbantartas);
            this.grpLeltarcsomag.Name = "grpLeltarcsomag";
            this.grpLeltarcsomag.Text = "Leltárcsomag";
            // 
            // btnKarbantartas
            // 
            this.btnKarbantartas.Name = "btnKarbantartas";
            this.btnKarbantartas.ShortcutKeys = System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Alt;
            this.btnKarbantartas.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnKarbantartas.SmallImage")));
            this.btnKarbantartas.Text = "Karbantartás";
            this.btnKarbantartas.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnKarbantartas.ToolTip = resources.GetString("btnKarbantartas.ToolTip");
            this.btnKarbantartas.Click += new System.EventHandler(this.btnKarbantartas_Click);
            // 
            // LeltarcsomagGroup
            // 
            this.LeltarcsomagGroup.Items.Add(this.btnPDAMenu);
            this.LeltarcsomagGroup.Name = "LeltarcsomagGroup";
            this.LeltarcsomagGroup.Text = "  Leltárcsomag  ";
            // 
            // btnPDAMenu
            // 
            this.btnPDAMenu.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPDAMenu.LargeImage")));
            this.btnPDAMenu.Name = "btnPDAMenu";
            this.btnPDAMenu.ShortcutKeys = System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Alt;
            this.btnPDAMenu.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnPDAMenu.SmallImage")));
            this.btnPDAMenu.Text = "PDA\u00A0menü";
            this.btnPDAMenu.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnPDAMenu.ToolTip = resources.GetString("btnPDAMenu.ToolTip");
            this.btnPDAMenu.Click += new System.EventHandler(this.btnPDAMenu_Click);
            // 
            // tabEgyeb
            // 
            this.tabEgyeb.Groups.Add(this.grpBizonylatok);
            this.tabEgyeb.Groups.Add(this.grpNemletezoKodok);
            this.tabEgyeb.Groups.Add(this.grpEgyeb);
            this.tabEgyeb.Name = "tabEgyeb";
            this.tabEgyeb.Text = "Egyéb";
            // 
            // grpBizonylatok
            // 
            this.grpBizonylatok.Items.Add(this.btnBevetelezes);
            this.grpBizonylatok.Items.Add(this.ribbonSeparator6);
            this.grpBizonylatok.Items.Add(this.btnSzallrend);
            this.grpBizonylatok.Items.Add(this.ribbonSeparator7);
            this.grpBizonylatok.Items.Add(this.btnErtekesites);
            this.grpBizonylatok.Name = "grpBizonylatok";
            this.grpBizonylatok.Text = "Bizonylatok";
            // 
            // btnBevetelezes
            // 
            this.btnBevetelezes.Name = "btnBevetelezes";
            this.btnBevetelezes.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnBevetelezes.SmallImage")));
            this.btnBevetelezes.Text = "Bevételezés";
            this.btnBevetelezes.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnBevetelezes.ToolTip = resources.GetString("btnBevetelezes.ToolTip");
            this.btnBevetelezes.Click += new System.EventHandler(this.btnBevetelezes_Click);
            // 
            // ribbonSeparator6
            // 
            this.ribbonSeparator6.Name = "ribbonSeparator6";
            // 
            // btnSzallrend
            // 
            this.btnSzallrend.Name = "btnSzallrend";
            this.btnSzallrend.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnSzallrend.SmallImage")));
            this.btnSzallrend.Text = "Szállítói rendelés";
            this.btnSzallrend.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnSzallrend.ToolTip = resources.GetString("btnSzallrend.ToolTip");
            this.btnSzallrend.Click += new System.EventHandler(this.btnSzallrend_Click);
            // 
            // ribbonSeparator7
            // 
            this.ribbonSeparator7.Name = "ribbonSeparator7";
            // 
            // btnErtekesites
            // 
            this.btnErtekesites.Name = "btnErtekesites";
            this.btnErtekesites.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnErtekesites.SmallImage")));
            this.btnErtekesites.Text = "Értékesítés";
            this.btnErtekesites.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnErtekesites.ToolTip = resources.GetString("btnErtekesites.ToolTip");
            this.btnErtekesites.Click += new System.EventHandler(this.btnErtekesites_Click);
            // 
            // grpNemletezoKodok
            // 
            this.grpNemletezoKodok.Items.Add(this.btnNemlKodokMegtekint);
            this.grpNemletezoKodok.Items.Add(this.btnNemlKodokTorol);
            this.grpNemletezoKodok.Name = "grpNemletezoKodok";
            this.grpNemletezoKodok.Text = "Nem létező kódok";
            // 
            // btnNemlKodokMegtekint
            // 
            this.btnNemlKodokMegtekint.LargeImage = global::Leltar3000.Properties.Resources.ik_32_2;
            this.btnNemlKodokMegtekint.Name = "btnNemlKodokMegtekint";
            this.btnNemlKodokMegtekint.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnNemlKodokMegtekint.SmallImage")));
            this.btnNemlKodokMegtekint.Text = "Megtekintése";
            this.btnNemlKodokMegtekint.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnNemlKodokMegtekint.Click += new System.EventHandler(this.btnNemlKodokMegtekint_Click);
            // 
            // btnNemlKodokTorol
            // 
            this.btnNemlKodokTorol.LargeImage = global::Leltar3000.Properties.Resources.img_26_2;
            this.btnNemlKodokTorol.Name = "btnNemlKodokTorol";
            this.btnNemlKodokTorol.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnNemlKodokTorol.SmallImage")));
            this.btnNemlKodokTorol.Text = "Törlése";
            this.btnNemlKodokTorol.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnNemlKodokTorol.Click += new System.EventHandler(this.btnNemlKodokTorol_Click);
            // 
            // grpEgyeb
            // 
            this.grpEgyeb.Items.Add(this.mnuMozgasok);
            this.grpEgyeb.Name = "grpEgyeb";
            this.grpEgyeb.Text = "Egyéb";
            // 
            // mnuMozgasok
            // 
            this.mnuMozgasok.Items.Add(this.btnAtadasKozpontnak);
            this.mnuMozgasok.Items.Add(this.btnAtadasTarsboltnak);
            this.mnuMozgasok.Items.Add(this.btnAtadasSajatkeszletbol);
            this.mnuMozgasok.Items.Add(this.btnSelejtezes);
            this.mnuMozgasok.Items.Add(this.btnKalo);
            this.mnuMozgasok.Items.Add(this.btnEgyebcsokkenes);
            this.mnuMozgasok.Items.Add(this.btnEgyebnovekedes);
            this.mnuMozgasok.LargeImage = ((System.Drawing.Image)(resources.GetObject("mnuMozgasok.LargeImage")));
            this.mnuMozgasok.Name = "mnuMozgasok";
            this.mnuMozgasok.SmallImage = ((System.Drawing.Image)(resources.GetObject("mnuMozgasok.SmallImage")));
            this.mnuMozgasok.Text = "Mozgások";
            this.mnuMozgasok.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.mnuMozgasok.ToolTip = resources.GetString("mnuMozgasok.ToolTip");
            // 
            // btnAtadasKozpontnak
            // 
            this.btnAtadasKozpontnak.Name = "btnAtadasKozpontnak";
            this.btnAtadasKozpontnak.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAtadasKozpontnak.SmallImage")));
            this.btnAtadasKozpontnak.Text = "Átadás központi raktárnak";
            this.btnAtadasKozpontnak.Click += new System.EventHandler(this.btnAtadasKozpontnak_Click);
            // 
            // btnAtadasTarsboltnak
            // 
            this.btnAtadasTarsboltnak.Name = "btnAtadasTarsboltnak";
            this.btnAtadasTarsboltnak.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAtadasTarsboltnak.SmallImage")));
            this.btnAtadasTarsboltnak.Text = "Átadás társboltnak";
            this.btnAtadasTarsboltnak.Click += new System.EventHandler(this.btnAtadasTarsboltnak_Click);
            // 
            // btnAtadasSajatkeszletbol
            // 
            this.btnAtadasSajatkeszletbol.Name = "btnAtadasSajatkeszletbol";
            this.btnAtadasSajatkeszletbol.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAtadasSajatkeszletbol.SmallImage")));
            this.btnAtadasSajatkeszletbol.Text = "Átadás saját készletből";
            this.btnAtadasSajatkeszletbol.Click += new System.EventHandler(this.btnAtadasSajatkeszletbol_Click);
            // 
            // btnSelejtezes
            // 
            this.btnSelejtezes.Name = "btnSelejtezes";
            this.btnSelejtezes.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnSelejtezes.SmallImage")));
            this.btnSelejtezes.Text = "Selejtezés";
            // 
            // btnKalo
            // 
            this.btnKalo.Name = "btnKalo";
            this.btnKalo.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnKalo.SmallImage")));
            this.btnKalo.Text = "Termékapadás";
            // 
            // btnEgyebcsokkenes
            // 
            this.btnEgyebcsokkenes.Name = "btnEgyebcsokkenes";
            this.btnEgyebcsokkenes.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEgyebcsokkenes.SmallImage")));
            this.btnEgyebcsokkenes.Text = "Egyéb csökkenés (-)";
            // 
            // btnEgyebnovekedes
            // 
            this.btnEgyebnovekedes.Name = "btnEgyebnovekedes";
            this.btnEgyebnovekedes.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEgyebnovekedes.SmallImage")));
            this.btnEgyebnovekedes.Text = "Egyéb növekedés (+)";
            // 
            // tabTechnikai
            // 
            this.tabTechnikai.Groups.Add(this.grpLeltarTechnikai);
            this.tabTechnikai.Groups.Add(this.grpAtadas);
            this.tabTechnikai.Groups.Add(this.grpParameterek);
            this.tabTechnikai.Name = "tabTechnikai";
            this.tabTechnikai.Text = "Technikai";
            this.tabTechnikai.Select += new System.EventHandler(this.tabTechnikai_Select);
            // 
            // grpLeltarTechnikai
            // 
            this.grpLeltarTechnikai.Items.Add(this.btnLeltarBeallitas);
            this.grpLeltarTechnikai.Items.Add(this.ribbonSeparator11);
            this.grpLeltarTechnikai.Items.Add(this.btnLeltartorles);
            this.grpLeltarTechnikai.Items.Add(this.bntExcelVisma);
            this.grpLeltarTechnikai.Name = "grpLeltarTechnikai";
            this.grpLeltarTechnikai.Text = "Leltár";
            // 
            // btnLeltarBeallitas
            // 
            this.btnLeltarBeallitas.Name = "btnLeltarBeallitas";
            this.btnLeltarBeallitas.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnLeltarBeallitas.SmallImage")));
            this.btnLeltarBeallitas.Text = "Nyitás";
            this.btnLeltarBeallitas.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnLeltarBeallitas.Click += new System.EventHandler(this.btnLeltarBeallitas_Click);
            // 
            // ribbonSeparator11
            // 
            this.ribbonSeparator11.Name = "ribbonSeparator11";
            // 
            // btnLeltartorles
            // 
            this.btnLeltartorles.Name = "btnLeltartorles";
            this.btnLeltartorles.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnLeltartorles.SmallImage")));
            this.btnLeltartorles.Text = "Törlés";
            this.btnLeltartorles.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnLeltartorles.ToolTip = resources.GetString("btnLeltartorles.ToolTip");
            this.btnLeltartorles.Click += new System.EventHandler(this.btnLeltartorles_Click);
            // 
            // grpAtadas
            // 
            this.grpAtadas.Items.Add(this.btnAdatatvetel);
            this.grpAtadas.Items.Add(this.ribbonMenu3);
            this.grpAtadas.Items.Add(this.btnKeszletAtvetel);
            this.grpAtadas.Items.Add(this.btnPsionAtvetel);
            this.grpAtadas.Name = "grpAtadas";
            this.grpAtadas.Text = "Adatcsere";
            // 
            // btnAdatatvetel
            // 
            this.btnAdatatvetel.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAdatatvetel.LargeImage")));
            this.btnAdatatvetel.Name = "btnAdatatvetel";
            this.btnAdatatvetel.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAdatatvetel.SmallImage")));
            this.btnAdatatvetel.Text = "Adatátvétel";
            this.btnAdatatvetel.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnAdatatvetel.Click += new System.EventHandler(this.btnAdatatvetel_Click);
            // 
            // ribbonMenu3
            // 
            this.ribbonMenu3.Items.Add(this.Elszamoltato);
            this.ribbonMenu3.Items.Add(this.Nyito);
            this.ribbonMenu3.Items.Add(this.Teljes);
            this.ribbonMenu3.Items.Add(this.btnSyriusAtad);
            this.ribbonMenu3.Items.Add(this.ribbonSeparator15);
            this.ribbonMenu3.Items.Add(this.AtadKozpGepnek);
            this.ribbonMenu3.Items.Add(this.AlgepAdatBetolt);
            this.ribbonMenu3.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonMenu3.LargeImage")));
            this.ribbonMenu3.Name = "ribbonMenu3";
            this.ribbonMenu3.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonMenu3.SmallImage")));
            this.ribbonMenu3.Text = "Adatátadás";
            this.ribbonMenu3.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // Elszamoltato
            // 
            this.Elszamoltato.Name = "Elszamoltato";
            this.Elszamoltato.SmallImage = ((System.Drawing.Image)(resources.GetObject("Elszamoltato.SmallImage")));
            this.Elszamoltato.Text = "Elszámoltató leltár (TXT)";
            this.Elszamoltato.Click += new System.EventHandler(this.btnAdatatadas_Click);
            // 
            // Nyito
            // 
            this.Nyito.Name = "Nyito";
            this.Nyito.SmallImage = ((System.Drawing.Image)(resources.GetObject("Nyito.SmallImage")));
            this.Nyito.Text = "Nyitó leltár (DBF)";
            this.Nyito.Click += new System.EventHandler(this.btnNyito_Click);
            // 
            // Teljes
            // 
            this.Teljes.Name = "Teljes";
            this.Teljes.SmallImage = ((System.Drawing.Image)(resources.GetObject("Teljes.SmallImage")));
            this.Teljes.Text = "TXT felvett leltár";
            this.Teljes.Click += new System.EventHandler(this.btnAdatatadas_Click);
            //
            // btnSyriusAtad
            //
            this.btnSyriusAtad.Name = "btnSyriusAtad";
            this.btnSyriusAtad.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnSyriusAtad.SmallImage")));
            this.btnSyriusAtad.Text = "Átadás Syrius3000 felé";
            this.btnSyriusAtad.Click += new System.EventHandler(this.btnSyriusAtad_Click);
            // 
            // ribbonSeparator15
            // 
            this.ribbonSeparator15.Name = "ribbonSeparator15";
            // 
            // AtadKozpGepnek
            // 
            this.AtadKozpGepnek.Name = "AtadKozpGepnek";
            this.AtadKozpGepnek.SmallImage = ((System.Drawing.Image)(resources.GetObject("AtadKozpGepnek.SmallImage")));
            this.AtadKozpGepnek.Text = "Átadás központi gépnek";
            this.AtadKozpGepnek.Click += new System.EventHandler(this.AtadKozpGepnek_Click);
            // 
            // AlgepAdatBetolt
            // 
            this.AlgepAdatBetolt.Name = "AlgepAdatBetolt";
            this.AlgepAdatBetolt.SmallImage = ((System.Drawing.Image)(resources.GetObject("AlgepAdatBetolt.SmallImage")));
            this.AlgepAdatBetolt.Text = "Algépek leltár betöltése";
            this.AlgepAdatBetolt.Click += new System.EventHandler(this.AlgepAdatBetolt_Click);
            // 
            // btnKeszletAtvetel
            // 
            this.btnKeszletAtvetel.LargeImage = global::Leltar3000.Properties.Resources.img_24_2;
            this.btnKeszletAtvetel.Name = "btnKeszletAtvetel";
            this.btnKeszletAtvetel.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnKeszletAtvetel.SmallImage")));
            this.btnKeszletAtvetel.Text = "Készletátvétel";
            this.btnKeszletAtvetel.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnKeszletAtvetel.Click += new System.EventHandler(this.btnKeszletAtvetel_Click);
            // 
            // btnPsionAtvetel
            // 
            this.btnPsionAtvetel.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPsionAtvetel.LargeImage")));
            this.btnPsionAtvetel.Name = "btnPsionAtvetel";
            this.btnPsionAtvetel.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnPsionAtvetel.SmallImage")));
            this.btnPsionAtvetel.Text = "PSION_átvétel";
            this.btnPsionAtvetel.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnPsionAtvetel.Click += new System.EventHandler(this.btnPsionAtvetel_Click);
            // 
            // grpParameterek
            // 
            this.grpParameterek.Items.Add(this.btnParameter);
            this.grpParameterek.Items.Add(this.ribbonSeparator17);
            this.grpParameterek.Items.Add(this.cbxStilus);
            this.grpParameterek.Name = "grpParameterek";
            this.grpParameterek.Text = "Paraméterek";
            // 
            // btnParameter
            // 
            this.btnParameter.Name = "btnParameter";
            this.btnParameter.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnParameter.SmallImage")));
            this.btnParameter.Text = "Paraméterek";
            this.btnParameter.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnParameter.Click += new System.EventHandler(this.btnParameter_Click);
            // 
            // ribbonSeparator17
            // 
            this.ribbonSeparator17.Name = "ribbonSeparator17";
            // 
            // cbxStilus
            // 
            this.cbxStilus.Items.Add(this.btnBlue);
            this.cbxStilus.Items.Add(this.btnSilver);
            this.cbxStilus.Items.Add(this.btnBlack);
            this.cbxStilus.Label = "Stílus";
            this.cbxStilus.Name = "cbxStilus";
            this.cbxStilus.Text = "Office2007Silver";
            this.cbxStilus.SelectedIndexChanged += new System.EventHandler(this.ribbonComboBox1_SelectedIndexChanged);
            // 
            // btnBlue
            // 
            this.btnBlue.Name = "btnBlue";
            this.btnBlue.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnBlue.SmallImage")));
            this.btnBlue.Text = "Office2007Blue";
            // 
            // btnSilver
            // 
            this.btnSilver.Name = "btnSilver";
            this.btnSilver.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnSilver.SmallImage")));
            this.btnSilver.Text = "Office2007Silver";
            // 
            // btnBlack
            // 
            this.btnBlack.Name = "btnBlack";
            this.btnBlack.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnBlack.SmallImage")));
            this.btnBlack.Text = "Office2007Black";
            // 
            // tabAdatok
            // 
            this.tabAdatok.Groups.Add(this.grpTorzs);
            this.tabAdatok.Groups.Add(this.grpLeltarcsomag2);
            this.tabAdatok.Name = "tabAdatok";
            this.tabAdatok.Text = "Adatok";
            // 
            // grpTorzs
            // 
            this.grpTorzs.Items.Add(this.btnCikk);
            this.grpTorzs.Items.Add(this.btnCikkInfo);
            this.grpTorzs.Items.Add(this.ribbonSeparator8);
            this.grpTorzs.Items.Add(this.btnPartner);
            this.grpTorzs.Items.Add(this.ribbonSeparator9);
            this.grpTorzs.Items.Add(this.btnRaktar);
            this.grpTorzs.Items.Add(this.ribbonSeparator10);
            this.grpTorzs.Items.Add(this.btnDolgozo);
            this.grpTorzs.Name = "grpTorzs";
            this.grpTorzs.Text = "Törzs";
            // 
            // btnCikk
            // 
            this.btnCikk.Name = "btnCikk";
            this.btnCikk.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnCikk.SmallImage")));
            this.btnCikk.Text = "Cikkek";
            this.btnCikk.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnCikk.Click += new System.EventHandler(this.btnCikk_Click);
            // 
            // btnCikkInfo
            // 
            this.btnCikkInfo.Name = "btnCikkInfo";
            this.btnCikkInfo.ShortcutKeys = System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt;
            this.btnCikkInfo.SmallImage = global::Leltar3000.Properties.Resources.img_25_2;
            this.btnCikkInfo.Text = "Cikkinfo";
            this.btnCikkInfo.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnCikkInfo.ToolTip = resources.GetString("btnCikkInfo.ToolTip");
            this.btnCikkInfo.Click += new System.EventHandler(this.btnCikkInfo_Click);
            // 
            // ribbonSeparator8
            // 
            this.ribbonSeparator8.Name = "ribbonSeparator8";
            // 
            // btnPartner
            // 
            this.btnPartner.Name = "btnPartner";
            this.btnPartner.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnPartner.SmallImage")));
            this.btnPartner.Text = "Partner";
            this.btnPartner.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnPartner.Click += new System.EventHandler(this.btnPartner_Click);
            // 
            // ribbonSeparator9
            // 
            this.ribbonSeparator9.Name = "ribbonSeparator9";
            // 
            // btnRaktar
            // 
            this.btnRaktar.Name = "btnRaktar";
            this.btnRaktar.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnRaktar.SmallImage")));
            this.btnRaktar.Text = "Raktár";
            this.btnRaktar.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnRaktar.Click += new System.EventHandler(this.btnRaktar_Click);
            // 
            // ribbonSeparator10
            // 
            this.ribbonSeparator10.Name = "ribbonSeparator10";
            // 
            // btnDolgozo
            // 
            this.btnDolgozo.Name = "btnDolgozo";
            this.btnDolgozo.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnDolgozo.SmallImage")));
            this.btnDolgozo.Text = "Dolgozó";
            this.btnDolgozo.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnDolgozo.Click += new System.EventHandler(this.btnDolgozo_Click);
            // 
            // grpLeltarcsomag2
            // 
            this.grpLeltarcsomag2.Items.Add(this.btnKarbantartas2);
            this.grpLeltarcsomag2.Items.Add(this.ribbonSeparator24);
            this.grpLeltarcsomag2.Items.Add(this.btnModositasLog);
            this.grpLeltarcsomag2.Name = "grpLeltarcsomag2";
            this.grpLeltarcsomag2.Text = "Leltárcsomag";
            // 
            // btnKarbantartas2
            // 
            this.btnKarbantartas2.Name = "btnKarbantartas2";
            this.btnKarbantartas2.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnKarbantartas2.SmallImage")));
            this.btnKarbantartas2.Text = "Karbantartás";
            this.btnKarbantartas2.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnKarbantartas2.ToolTip = resources.GetString("btnKarbantartas2.ToolTip");
            this.btnKarbantartas2.Click += new System.EventHandler(this.btnKarbantartas_Click);
            // 
            // ribbonSeparator24
            // 
            this.ribbonSeparator24.Name = "ribbonSeparator24";
            // 
            // btnModositasLog
            // 
            this.btnModositasLog.LargeImage = global::Leltar3000.Properties.Resources.img_29_2;
            this.btnModositasLog.Name = "btnModositasLog";
            this.btnModositasLog.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnModositasLog.SmallImage")));
            this.btnModositasLog.Text = "Módosítások\u00A0listája";
            this.btnModositasLog.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnModositasLog.Click += new System.EventHandler(this.btnModositasLog_Click);
            // 
            // tabAdatkezeles
            // 
            this.tabAdatkezeles.Groups.Add(this.grpVissza);
            this.tabAdatkezeles.Groups.Add(this.grpManipulal);
            this.tabAdatkezeles.Groups.Add(this.grpGeneralas);
            this.tabAdatkezeles.Groups.Add(this.grpMegorizMegsem);
            this.tabAdatkezeles.Groups.Add(this.grpLeltarTetel);
            this.tabAdatkezeles.Name = "tabAdatkezeles";
            this.tabAdatkezeles.Text = "Adatkezelés";
            // 
            // grpVissza
            // 
            this.grpVissza.Items.Add(this.btnVissza2);
            this.grpVissza.Name = "grpVissza";
            this.grpVissza.Text = "Vissza";
            // 
            // btnVissza2
            // 
            this.btnVissza2.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnVissza2.LargeImage")));
            this.btnVissza2.Name = "btnVissza2";
            this.btnVissza2.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnVissza2.SmallImage")));
            this.btnVissza2.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnVissza2.Click += new System.EventHandler(this.btnVissza2_Click);
            // 
            // grpManipulal
            // 
            this.grpManipulal.Items.Add(this.btnUj);
            this.grpManipulal.Items.Add(this.btnModosit);
            this.grpManipulal.Items.Add(this.btnTorol);
            this.grpManipulal.Items.Add(this.btnTetelgeneralas2);
            this.grpManipulal.Items.Add(this.ribbonButton2);
            this.grpManipulal.Name = "grpManipulal";
            this.grpManipulal.Text = "Szerkeszt";
            // 
            // btnUj
            // 
            this.btnUj.Name = "btnUj";
            this.btnUj.ShortcutKeyDisplayString = "F2";
            this.btnUj.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.btnUj.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnUj.SmallImage")));
            this.btnUj.Text = "F2-Új";
            this.btnUj.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnUj.Click += new System.EventHandler(this.btnUj_Click);
            // 
            // btnModosit
            // 
            this.btnModosit.Name = "btnModosit";
            this.btnModosit.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.btnModosit.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnModosit.SmallImage")));
            this.btnModosit.Text = "F3-Módosít";
            this.btnModosit.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnModosit.Click += new System.EventHandler(this.btnModosit_Click);
            // 
            // btnTorol
            // 
            this.btnTorol.Name = "btnTorol";
            this.btnTorol.ShortcutKeys = System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Alt;
            this.btnTorol.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTorol.SmallImage")));
            this.btnTorol.Text = "Töröl";
            this.btnTorol.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnTorol.Click += new System.EventHandler(this.btnTorol_Click);
            // 
            // btnTetelgeneralas2
            // 
            this.btnTetelgeneralas2.Name = "btnTetelgeneralas2";
            this.btnTetelgeneralas2.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTetelgeneralas2.SmallImage")));
            this.btnTetelgeneralas2.Text = "Tételek legenerálása";
            this.btnTetelgeneralas2.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnTetelgeneralas2.Visible = false;
            this.btnTetelgeneralas2.Click += new System.EventHandler(this.btnTetelgeneralas2_Click);
            // 
            // ribbonButton2
            // 
            this.ribbonButton2.LargeImage = global::Leltar3000.Properties.Resources.img_03_2;
            this.ribbonButton2.Name = "ribbonButton2";
            this.ribbonButton2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.SmallImage")));
            this.ribbonButton2.Text = "PDA-ra.alakít";
            this.ribbonButton2.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.ribbonButton2.Click += new System.EventHandler(this.ribbonButton2_Click);
            // 
            // grpGeneralas
            // 
            this.grpGeneralas.Items.Add(this.btnTarhelyGeneralas);
            this.grpGeneralas.Items.Add(this.btnTarhelyduplikalas);
            this.grpGeneralas.Name = "grpGeneralas";
            this.grpGeneralas.Text = "Generálások";
            // 
            // btnTarhelyGeneralas
            // 
            this.btnTarhelyGeneralas.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTarhelyGeneralas.LargeImage")));
            this.btnTarhelyGeneralas.Name = "btnTarhelyGeneralas";
            this.btnTarhelyGeneralas.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTarhelyGeneralas.SmallImage")));
            this.btnTarhelyGeneralas.Text = "Tárhely-generálás";
            this.btnTarhelyGeneralas.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnTarhelyGeneralas.Click += new System.EventHandler(this.btnTarhelyGeneralas_Click);
            // 
            // btnTarhelyduplikalas
            // 
            this.btnTarhelyduplikalas.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTarhelyduplikalas.LargeImage")));
            this.btnTarhelyduplikalas.Name = "btnTarhelyduplikalas";
            this.btnTarhelyduplikalas.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTarhelyduplikalas.SmallImage")));
            this.btnTarhelyduplikalas.Text = "Duplikálás";
            this.btnTarhelyduplikalas.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnTarhelyduplikalas.Visible = false;
            this.btnTarhelyduplikalas.Click += new System.EventHandler(this.btnTarhelyduplikalas_Click);
            // 
            // grpMegorizMegsem
            // 
            this.grpMegorizMegsem.Items.Add(this.ribbonButton34);
            this.grpMegorizMegsem.Items.Add(this.ribbonSeparator12);
            this.grpMegorizMegsem.Items.Add(this.btnEscMegsem);
            this.grpMegorizMegsem.Name = "grpMegorizMegsem";
            // 
            // ribbonButton34
            // 
            this.ribbonButton34.Name = "ribbonButton34";
            this.ribbonButton34.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.ribbonButton34.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton34.SmallImage")));
            this.ribbonButton34.Text = "F10-Megőriz";
            this.ribbonButton34.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.ribbonButton34.Click += new System.EventHandler(this.ribbonButton34_Click);
            // 
            // ribbonSeparator12
            // 
            this.ribbonSeparator12.Name = "ribbonSeparator12";
            // 
            // btnEscMegsem
            // 
            this.btnEscMegsem.Name = "btnEscMegsem";
            this.btnEscMegsem.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEscMegsem.SmallImage")));
            this.btnEscMegsem.Text = "Esc-Mégsem";
            this.btnEscMegsem.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnEscMegsem.Click += new System.EventHandler(this.btnEscMegsem_Click);
            // 
            // grpLeltarTetel
            // 
            this.grpLeltarTetel.Items.Add(this.btnTetelek);
            this.grpLeltarTetel.Items.Add(this.btnTetelgeneralas);
            this.grpLeltarTetel.Items.Add(this.btnGyorsrogzites);
            this.grpLeltarTetel.Name = "grpLeltarTetel";
            this.grpLeltarTetel.Text = "Tétel";
            // 
            // btnTetelek
            // 
            this.btnTetelek.Name = "btnTetelek";
            this.btnTetelek.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTetelek.SmallImage")));
            this.btnTetelek.Text = "Tételek";
            this.btnTetelek.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnTetelek.Click += new System.EventHandler(this.btnTetelek_Click);
            // 
            // btnTetelgeneralas
            // 
            this.btnTetelgeneralas.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTetelgeneralas.LargeImage")));
            this.btnTetelgeneralas.Name = "btnTetelgeneralas";
            this.btnTetelgeneralas.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTetelgeneralas.SmallImage")));
            this.btnTetelgeneralas.Text = "Generálás";
            this.btnTetelgeneralas.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnTetelgeneralas.Click += new System.EventHandler(this.btnTetelgeneralas_Click);
            // 
            // btnGyorsrogzites
            // 
            this.btnGyorsrogzites.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnGyorsrogzites.LargeImage")));
            this.btnGyorsrogzites.Name = "btnGyorsrogzites";
            this.btnGyorsrogzites.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnGyorsrogzites.SmallImage")));
            this.btnGyorsrogzites.Text = "Gyorsrögzítés";
            this.btnGyorsrogzites.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnGyorsrogzites.PressedChanged += new System.EventHandler(this.btnGyorsrogzites_PressedChanged);
            // 
            // tabListakezeles
            // 
            this.tabListakezeles.Groups.Add(this.grpVissza2);
            this.tabListakezeles.Groups.Add(this.grpDokumentum);
            this.tabListakezeles.Groups.Add(this.grpLeltarJavit);
            this.tabListakezeles.Groups.Add(this.grpTarhJavit);
            this.tabListakezeles.Name = "tabListakezeles";
            this.tabListakezeles.Text = "Listakezelés";
            // 
            // grpVissza2
            // 
            this.grpVissza2.Items.Add(this.btnVissza);
            this.grpVissza2.Name = "grpVissza2";
            this.grpVissza2.Text = "Vissza";
            // 
            // btnVissza
            // 
            this.btnVissza.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnVissza.LargeImage")));
            this.btnVissza.Name = "btnVissza";
            this.btnVissza.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnVissza.SmallImage")));
            this.btnVissza.Text = "Vissza";
            this.btnVissza.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnVissza.Click += new System.EventHandler(this.btnVissza_Click);
            // 
            // grpDokumentum
            // 
            this.grpDokumentum.Items.Add(this.btnEgyszerulista);
            this.grpDokumentum.Items.Add(this.ribbonSeparator13);
            this.grpDokumentum.Items.Add(this.btnExport);
            this.grpDokumentum.Items.Add(this.btnKimutatatas);
            this.grpDokumentum.Items.Add(this.ribbonSeparator5);
            this.grpDokumentum.Items.Add(this.ribbonSeparator14);
            this.grpDokumentum.Items.Add(this.btnNyomtat);
            this.grpDokumentum.Items.Add(this.ribbonSeparator16);
            this.grpDokumentum.Items.Add(this.btnAllofekvo);
            this.grpDokumentum.Name = "grpDokumentum";
            this.grpDokumentum.Text = "Dokumentum";
            // 
            // btnEgyszerulista
            // 
            this.btnEgyszerulista.Enabled = false;
            this.btnEgyszerulista.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEgyszerulista.LargeImage")));
            this.btnEgyszerulista.Name = "btnEgyszerulista";
            this.btnEgyszerulista.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEgyszerulista.SmallImage")));
            this.btnEgyszerulista.Text = "Egyszerű lista";
            this.btnEgyszerulista.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnEgyszerulista.Visible = false;
            this.btnEgyszerulista.Click += new System.EventHandler(this.btnEgyszerulista_Click);
            // 
            // ribbonSeparator13
            // 
            this.ribbonSeparator13.Name = "ribbonSeparator13";
            this.ribbonSeparator13.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnExport.LargeImage")));
            this.btnExport.Name = "btnExport";
            this.btnExport.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnExport.SmallImage")));
            this.btnExport.Text = "Export";
            this.btnExport.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnKimutatatas
            // 
            this.btnKimutatatas.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnKimutatatas.LargeImage")));
            this.btnKimutatatas.Name = "btnKimutatatas";
            this.btnKimutatatas.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnKimutatatas.SmallImage")));
            this.btnKimutatatas.Text = "Kimutatás";
            this.btnKimutatatas.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnKimutatatas.Click += new System.EventHandler(this.btnKimutatatas_Click);
            // 
            // ribbonSeparator5
            // 
            this.ribbonSeparator5.Name = "ribbonSeparator5";
            // 
            // ribbonSeparator14
            // 
            this.ribbonSeparator14.Name = "ribbonSeparator14";
            // 
            // btnNyomtat
            // 
            this.btnNyomtat.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNyomtat.LargeImage")));
            this.btnNyomtat.Name = "btnNyomtat";
            this.btnNyomtat.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnNyomtat.SmallImage")));
            this.btnNyomtat.Text = "Nyomtatás";
            this.btnNyomtat.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnNyomtat.Click += new System.EventHandler(this.btnNyomtat_Click);
            // 
            // ribbonSeparator16
            // 
            this.ribbonSeparator16.Name = "ribbonSeparator16";
            // 
            // btnAllofekvo
            // 
            this.btnAllofekvo.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAllofekvo.LargeImage")));
            this.btnAllofekvo.Name = "btnAllofekvo";
            this.btnAllofekvo.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAllofekvo.SmallImage")));
            this.btnAllofekvo.Text = "Álló/Fekvő";
            this.btnAllofekvo.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnAllofekvo.Click += new System.EventHandler(this.btnAllofekvo_Click);
            // 
            // grpLeltarJavit
            // 
            this.grpLeltarJavit.Items.Add(this.btnElsodlegesJavitas);
            this.grpLeltarJavit.Items.Add(this.btnTetelDuplazas);
            this.grpLeltarJavit.Items.Add(this.btnGyors);
            this.grpLeltarJavit.Name = "grpLeltarJavit";
            this.grpLeltarJavit.Text = "Leltár tétel";
            // 
            // btnElsodlegesJavitas
            // 
            this.btnElsodlegesJavitas.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnElsodlegesJavitas.LargeImage")));
            this.btnElsodlegesJavitas.Name = "btnElsodlegesJavitas";
            this.btnElsodlegesJavitas.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.btnElsodlegesJavitas.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnElsodlegesJavitas.SmallImage")));
            this.btnElsodlegesJavitas.Text = "Javítás";
            this.btnElsodlegesJavitas.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnElsodlegesJavitas.Click += new System.EventHandler(this.btnElsodlegesJavitas_Click);
            // 
            // btnTetelDuplazas
            // 
            this.btnTetelDuplazas.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTetelDuplazas.LargeImage")));
            this.btnTetelDuplazas.Name = "btnTetelDuplazas";
            this.btnTetelDuplazas.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTetelDuplazas.SmallImage")));
            this.btnTetelDuplazas.Text = "Tétel_duplázás";
            this.btnTetelDuplazas.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnTetelDuplazas.Click += new System.EventHandler(this.btnTetelDuplazas_Click);
            // 
            // btnGyors
            // 
            this.btnGyors.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnGyors.LargeImage")));
            this.btnGyors.Name = "btnGyors";
            this.btnGyors.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnGyors.SmallImage")));
            this.btnGyors.Text = "Gyorsjavítás";
            this.btnGyors.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnGyors.PressedChanged += new System.EventHandler(this.btnGyors_PressedChanged);
            // 
            // grpTarhJavit
            // 
            this.grpTarhJavit.Items.Add(this.btnTarhMennyJav);
            this.grpTarhJavit.Name = "grpTarhJavit";
            this.grpTarhJavit.Text = "Tárhelyen";
            this.grpTarhJavit.Visible = false;
            // 
            // btnTarhMennyJav
            // 
            this.btnTarhMennyJav.LargeImage = global::Leltar3000.Properties.Resources.ik_33_3;
            this.btnTarhMennyJav.Name = "btnTarhMennyJav";
            this.btnTarhMennyJav.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTarhMennyJav.SmallImage")));
            this.btnTarhMennyJav.Text = "Javítás";
            this.btnTarhMennyJav.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnTarhMennyJav.Click += new System.EventHandler(this.btnTarhMennyJav_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TOROL,
            this.TARHELY,
            this.BEERKEZETT,
            this.NYOMTAT});
            this.dataGridView1.Location = new System.Drawing.Point(0, 447);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(320, 150);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // TOROL
            // 
            this.TOROL.HeaderText = "Kivesz";
            this.TOROL.Name = "TOROL";
            this.TOROL.ReadOnly = true;
            this.TOROL.Visible = false;
            this.TOROL.Width = 50;
            // 
            // TARHELY
            // 
            this.TARHELY.HeaderText = "Tárhely";
            this.TARHELY.Name = "TARHELY";
            this.TARHELY.ReadOnly = true;
            this.TARHELY.Width = 60;
            // 
            // BEERKEZETT
            // 
            dataGridViewCellStyle3.Format = "T";
            dataGridViewCellStyle3.NullValue = null;
            this.BEERKEZETT.DefaultCellStyle = dataGridViewCellStyle3;
            this.BEERKEZETT.HeaderText = "Beérkezett";
            this.BEERKEZETT.Name = "BEERKEZETT";
            this.BEERKEZETT.ReadOnly = true;
            this.BEERKEZETT.Width = 110;
            // 
            // NYOMTAT
            // 
            this.NYOMTAT.HeaderText = "Rögzítés szerinti lista";
            this.NYOMTAT.Name = "NYOMTAT";
            this.NYOMTAT.ReadOnly = true;
            this.NYOMTAT.Width = 130;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // infogroup
            // 
            this.infogroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.infogroup.BackColor = System.Drawing.Color.Transparent;
            this.infogroup.Controls.Add(this.lblStatusz);
            this.infogroup.Controls.Add(this.lblErvenyes);
            this.infogroup.Controls.Add(this.lblFordulonap);
            this.infogroup.Controls.Add(this.label3);
            this.infogroup.Controls.Add(this.label2);
            this.infogroup.Controls.Add(this.label1);
            this.infogroup.Controls.Add(this.lblBoltnev);
            this.infogroup.Location = new System.Drawing.Point(624, 447);
            this.infogroup.Name = "infogroup";
            this.infogroup.Size = new System.Drawing.Size(265, 150);
            this.infogroup.TabIndex = 12;
            this.infogroup.TabStop = false;
            // 
            // lblStatusz
            // 
            this.lblStatusz.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStatusz.Location = new System.Drawing.Point(110, 123);
            this.lblStatusz.Name = "lblStatusz";
            this.lblStatusz.Size = new System.Drawing.Size(149, 21);
            this.lblStatusz.TabIndex = 6;
            this.lblStatusz.Text = "Státusz";
            this.lblStatusz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblErvenyes
            // 
            this.lblErvenyes.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblErvenyes.Location = new System.Drawing.Point(110, 97);
            this.lblErvenyes.Name = "lblErvenyes";
            this.lblErvenyes.Size = new System.Drawing.Size(149, 21);
            this.lblErvenyes.TabIndex = 5;
            this.lblErvenyes.Text = "Érvényes";
            this.lblErvenyes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFordulonap
            // 
            this.lblFordulonap.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFordulonap.Location = new System.Drawing.Point(110, 69);
            this.lblFordulonap.Name = "lblFordulonap";
            this.lblFordulonap.Size = new System.Drawing.Size(149, 21);
            this.lblFordulonap.TabIndex = 4;
            this.lblFordulonap.Text = "Fodulónap";
            this.lblFordulonap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(7, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 21);
            this.label3.TabIndex = 3;
            this.label3.Text = "Státusz:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(7, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "Érvényes:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(7, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "Fodulónap:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBoltnev
            // 
            this.lblBoltnev.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblBoltnev.Location = new System.Drawing.Point(6, 13);
            this.lblBoltnev.Name = "lblBoltnev";
            this.lblBoltnev.Size = new System.Drawing.Size(253, 56);
            this.lblBoltnev.TabIndex = 0;
            this.lblBoltnev.Text = "boltnév";
            this.lblBoltnev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUtmutato
            // 
            this.lblUtmutato.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUtmutato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(174)))), ((int)(((byte)(181)))));
            this.lblUtmutato.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUtmutato.Location = new System.Drawing.Point(12, 162);
            this.lblUtmutato.Multiline = true;
            this.lblUtmutato.Name = "lblUtmutato";
            this.lblUtmutato.ReadOnly = true;
            this.lblUtmutato.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.lblUtmutato.Size = new System.Drawing.Size(606, 279);
            this.lblUtmutato.TabIndex = 17;
            this.lblUtmutato.TabStop = false;
            this.lblUtmutato.Visible = false;
            this.lblUtmutato.TextChanged += new System.EventHandler(this.lblUtmutato_TextChanged);
            // 
            // btnKeszletAtvetel1
            // 
            this.btnKeszletAtvetel1.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnKeszletAtvetel1.LargeImage")));
            this.btnKeszletAtvetel1.Name = "btnKeszletAtvetel1";
            this.btnKeszletAtvetel1.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnKeszletAtvetel1.SmallImage")));
            this.btnKeszletAtvetel1.Text = "PSION_átvétel";
            this.btnKeszletAtvetel1.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            // 
            // dsLeltar1
            // 
            this.dsLeltar1.DataSetName = "dsLeltar";
            this.dsLeltar1.EnforceConstraints = false;
            this.dsLeltar1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // zarasTableAdapter1
            // 
            this.zarasTableAdapter1.ClearBeforeFill = true;
            // 
            // fEJBEJOVOBindingSource
            // 
            this.fEJBEJOVOBindingSource.DataMember = "FEJBEJOVO";
            this.fEJBEJOVOBindingSource.DataSource = this.dsLeltar1;
            // 
            // fEJBEJOVOTableAdapter
            // 
            this.fEJBEJOVOTableAdapter.ClearBeforeFill = true;
            // 
            // nYITOZARASBindingSource
            // 
            this.nYITOZARASBindingSource.DataMember = "NYITOZARAS";
            this.nYITOZARASBindingSource.DataSource = this.dsLeltar1;
            // 
            // nYITOZARASTableAdapter
            // 
            this.nYITOZARASTableAdapter.ClearBeforeFill = true;
            // 
            // cikkekTableAdapter1
            // 
            this.cikkekTableAdapter1.ClearBeforeFill = true;
            // 
            // fejTableAdapter1
            // 
            this.fejTableAdapter1.ClearBeforeFill = true;
            // 
            // tarhelyTableAdapter1
            // 
            this.tarhelyTableAdapter1.ClearBeforeFill = true;
            // 
            // tetelTableAdapter1
            // 
            this.tetelTableAdapter1.ClearBeforeFill = true;

            // 
            // bntExcelVisma
            // 
            this.bntExcelVisma.LargeImage = ((System.Drawing.Image)(resources.GetObject("bntExcelVisma.LargeImage")));
            this.bntExcelVisma.Name = "bntExcelVisma";
            this.bntExcelVisma.SmallImage = ((System.Drawing.Image)(resources.GetObject("bntExcelVisma.SmallImage")));
            this.bntExcelVisma.Text = "Excel_MSSQL_import";
            this.bntExcelVisma.Click += new System.EventHandler(this.bntExcelVisma_Click);
            // 
            // frmFo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(174)))), ((int)(((byte)(181)))));
            this.ClientSize = new System.Drawing.Size(892, 624);
            this.Controls.Add(this.infogroup);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.c1StatusBar1);
            this.Controls.Add(this.c1Ribbon1);
            this.Controls.Add(this.lblUtmutato);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "frmFo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Leltar3000";
            this.VisualStyleHolder = C1.Win.C1Ribbon.VisualStyle.Office2007Black;
            this.Load += new System.EventHandler(this.frmFo_Load);
            this.SizeChanged += new System.EventHandler(this.frmFo_SizeChanged);
            this.Shown += new System.EventHandler(this.frmFo_Shown);
            this.MdiChildActivate += new System.EventHandler(this.frmFo_MdiChildActivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFo_FormClosing);
            this.Resize += new System.EventHandler(this.frmFo_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Ribbon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leltarBindingSource)).EndInit();
            this.infogroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fEJBEJOVOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nYITOZARASBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
