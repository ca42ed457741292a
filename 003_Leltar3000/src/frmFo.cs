/*
 * Declares the controls, shared static state and disposal of the ribbon form frmFo, as one part of
 * a partial class. Most fields hold ribbon tabs, groups, buttons, menus, labels and separators,
 * along with a grid, binding sources, table adapters and a typed dataset. Fields marked public or
 * internal can be reached directly by other classes holding a form reference. The static fields,
 * including a socket server and client, two flags and a ConnectionHelper, belong to the class, so
 * every part of the program shares one copy. Dispose releases the components container only during
 * explicit disposal and then always passes control to the base ribbon form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using SocketClass;
using System.Threading;
using System.IO.Ports;
using Leltar3000;
using System.Linq.Expressions;
using PDAInterface;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Management;
using System.Net.NetworkInformation;

namespace Leltar3000
{
    public partial class frmFo : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Compile-time constant: because it is private, only code inside frmFo, across all its
        /// partial parts, can read it, and the value is fixed at build time.
        /// </summary>
        private const int RF_TESTMESSAGE = 0xA123;

        /// <summary>
        /// Like the other control fields below, this starts as null and must be assigned before any
        /// handler touches it.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Private ribbon items such as this one can only be reached through frmFo's own code, not
        /// from other forms.
        /// </summary>
        private C1.Win.C1Ribbon.RibbonButton btnEgyszerulista;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator13;
        private C1.Win.C1Ribbon.RibbonGroup grpVissza2;
        private C1.Win.C1Ribbon.RibbonButton btnVissza;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator12;
        private C1.Win.C1Ribbon.RibbonButton btnEscMegsem;
        private C1.Win.C1Ribbon.RibbonButton btnVissza2;
        private C1.Win.C1Ribbon.RibbonGroup grpTorzs;
        private C1.Win.C1Ribbon.RibbonButton btnCikk;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator8;
        private C1.Win.C1Ribbon.RibbonButton btnPartner;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator9;
        private C1.Win.C1Ribbon.RibbonButton btnRaktar;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator10;
        private C1.Win.C1Ribbon.RibbonButton btnDolgozo;
        private C1.Win.C1Ribbon.RibbonGroup grpLeltarcsomag2;
        private C1.Win.C1Ribbon.RibbonButton btnKarbantartas2;
        private C1.Win.C1Ribbon.RibbonGroup grpLeltarTechnikai;
        private C1.Win.C1Ribbon.RibbonButton btnLeltarBeallitas;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator11;
        private C1.Win.C1Ribbon.RibbonButton btnLeltartorles;
        private C1.Win.C1Ribbon.RibbonGroup grpAtadas;
        private C1.Win.C1Ribbon.RibbonGroup grpParameterek;
        /// <summary>
        /// A ribbon combo box. Its items and selected text live on the ribbon, not in a separate
        /// list field.
        /// </summary>
        private C1.Win.C1Ribbon.RibbonComboBox cbxStilus;
        private C1.Win.C1Ribbon.RibbonButton btnBlue;
        private C1.Win.C1Ribbon.RibbonButton btnSilver;
        private C1.Win.C1Ribbon.RibbonButton btnBlack;
        private C1.Win.C1Ribbon.RibbonButton btnParameter;
        private C1.Win.C1Ribbon.RibbonGroup grpBizonylatok;
        private C1.Win.C1Ribbon.RibbonButton btnBevetelezes;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator6;
        private C1.Win.C1Ribbon.RibbonButton btnSzallrend;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator7;
        private C1.Win.C1Ribbon.RibbonButton btnErtekesites;
        private C1.Win.C1Ribbon.RibbonGroup grpEgyeb;
        private C1.Win.C1Ribbon.RibbonGroup grpEllenorzoLista;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator3;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator4;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator41;
        private C1.Win.C1Ribbon.RibbonGroup grpLeltariv;
        private C1.Win.C1Ribbon.RibbonGroup grpLeltarcsomag;
        private C1.Win.C1Ribbon.RibbonButton btnKarbantartas;
        private C1.Win.C1Ribbon.RibbonConfigToolBar ribbonConfigToolBar1;
        private C1.Win.C1Ribbon.RibbonLabel lblEgyseg;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator1;
        private C1.Win.C1Ribbon.RibbonLabel lblTarhelyszam;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator2;
        private C1.Win.C1Ribbon.RibbonLabel lblCsomagszam;
        private C1.Win.C1Ribbon.RibbonQat ribbonQat1;
        private C1.Win.C1Ribbon.RibbonMenu mnuLeltariv;
        private C1.Win.C1Ribbon.RibbonButton btnLeltariv;
        private C1.Win.C1Ribbon.RibbonButton btnLeltarEarkulonb;
        /// <summary>
        /// Typed DataSet instance: it holds the in-memory tables that the table adapters below fill
        /// and that binding sources can expose to controls.
        /// </summary>
        private Leltar3000.Database.dsLeltar dsLeltar1;
        /// <summary>
        /// Public, unlike most controls here, so other classes can reach the ribbon itself, as well
        /// as the tabs, groups and buttons declared public, without going through frmFo methods.
        /// </summary>
        public C1.Win.C1Ribbon.C1Ribbon c1Ribbon1;
        public C1.Win.C1Ribbon.RibbonGroup grpLeltarJavit;
        public C1.Win.C1Ribbon.RibbonTab tabListakezeles;
        public C1.Win.C1Ribbon.RibbonButton btnElsodlegesJavitas;
        public C1.Win.C1Ribbon.RibbonButton btnTetelDuplazas;
        public C1.Win.C1Ribbon.RibbonGroup grpDokumentum;
        public C1.Win.C1Ribbon.RibbonButton btnTetelgeneralas;
        public C1.Win.C1Ribbon.RibbonButton btnTetelek;
        public C1.Win.C1Ribbon.RibbonButton btnUj;
        public C1.Win.C1Ribbon.RibbonButton btnModosit;
        public C1.Win.C1Ribbon.RibbonButton btnTorol;
        private C1.Win.C1Ribbon.RibbonButton btnLelivKeszlet;
        /// <summary>
        /// A toggle button keeps a pressed or released state between clicks, unlike the plain
        /// RibbonButton fields. Code can read that state instead of counting clicks.
        /// </summary>
        public C1.Win.C1Ribbon.RibbonToggleButton btnGyorsrogzites;
        public C1.Win.C1Ribbon.RibbonButton btnNyomtat;
        public C1.Win.C1Ribbon.RibbonButton btnKimutatatas;
        /// <summary>
        /// Public status bar: other classes may place or update items on it directly.
        /// </summary>
        public C1.Win.C1Ribbon.C1StatusBar c1StatusBar1;
        /// <summary>
        /// Progress bar hosted inside the ribbon status area rather than as a separate WinForms
        /// control.
        /// </summary>
        private C1.Win.C1Ribbon.RibbonProgressBar ribbonProgressBar1;
        /// <summary>
        /// Typed TableAdapter for the FEJ table of dsLeltar. Adapters of this kind fill that table
        /// from the database and write changed rows back through their own connection.
        /// </summary>
        private Leltar3000.Database.dsLeltarTableAdapters.FEJTableAdapter fejTableAdapter1;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator17;
        private C1.Win.C1Ribbon.RibbonMenu mnuMozgasok;
        private C1.Win.C1Ribbon.RibbonButton btnAtadasKozpontnak;
        private C1.Win.C1Ribbon.RibbonButton btnAtadasTarsboltnak;
        private C1.Win.C1Ribbon.RibbonButton btnAtadasSajatkeszletbol;
        private C1.Win.C1Ribbon.RibbonButton btnSelejtezes;
        private C1.Win.C1Ribbon.RibbonButton btnKalo;
        private C1.Win.C1Ribbon.RibbonButton btnEgyebcsokkenes;
        private C1.Win.C1Ribbon.RibbonButton btnEgyebnovekedes;
        public C1.Win.C1Ribbon.RibbonGroup grpLeltarTetel;
        public C1.Win.C1Ribbon.RibbonGroup grpManipulal;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup1;
        private Leltar3000.Database.dsLeltarTableAdapters.TARHELYTableAdapter tarhelyTableAdapter1;
        public C1.Win.C1Ribbon.RibbonTab tabAdatkezeles;
        public C1.Win.C1Ribbon.RibbonTab tabAdatok;
        public C1.Win.C1Ribbon.RibbonTab tabTechnikai;
        public C1.Win.C1Ribbon.RibbonTab tabEgyeb;
        public C1.Win.C1Ribbon.RibbonTab tabLeltarkezeles;
        public C1.Win.C1Ribbon.RibbonGroup grpMegorizMegsem;
        public C1.Win.C1Ribbon.RibbonButton btnTarhelyGeneralas;
        public C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator14;
        public C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator5;
        public C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator16;
        private C1.Win.C1Ribbon.RibbonButton btnAdatatvetel;
        public C1.Win.C1Ribbon.RibbonGroup grpVissza;
        public C1.Win.C1Ribbon.RibbonButton btnAllofekvo;
        public C1.Win.C1Ribbon.RibbonButton btnTetelgeneralas2;
        public C1.Win.C1Ribbon.RibbonToggleButton btnGyors;
        public C1.Win.C1Ribbon.RibbonButton btnTarhelyduplikalas;
        public C1.Win.C1Ribbon.RibbonButton ribbonButton34;
        private Leltar3000.Database.dsLeltarTableAdapters.ZARASTableAdapter zarasTableAdapter1;
        private C1.Win.C1Ribbon.RibbonGroup grpEF_Elokesz;
        private C1.Win.C1Ribbon.RibbonMenu ribbonMenu1;
        private C1.Win.C1Ribbon.RibbonButton Rogzitett;
        private C1.Win.C1Ribbon.RibbonButton RogzEgysegar;
        /// <summary>
        /// The only standard WinForms grid declared here. The TOROL, TARHELY, BEERKEZETT and
        /// NYOMTAT column fields below have the types used for its columns.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler can update
        /// controls without Invoke. It only runs while the form's message loop is pumping.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// A BindingSource sits between a data source and bound controls. It tracks the current row
        /// and passes edits through, so the controls need not talk to the table directly.
        /// </summary>
        private System.Windows.Forms.BindingSource fEJBEJOVOBindingSource;
        private Leltar3000.Database.dsLeltarTableAdapters.FEJBEJOVOTableAdapter fEJBEJOVOTableAdapter;
        private C1.Win.C1Ribbon.RibbonMenu ribbonMenu2;
        private C1.Win.C1Ribbon.RibbonButton LeltTarhelyek;
        private C1.Win.C1Ribbon.RibbonMenu ribbonMenu3;
        private C1.Win.C1Ribbon.RibbonButton Elszamoltato;
        private C1.Win.C1Ribbon.RibbonButton Nyito;
        private C1.Win.C1Ribbon.RibbonMenu ribbonMenu4;
        private C1.Win.C1Ribbon.RibbonButton Ellenorzo;
        /// <summary>
        /// A second binding source, kept separate so it can hold its own current position
        /// independent of the others.
        /// </summary>
        private System.Windows.Forms.BindingSource leltarBindingSource;
        private System.Windows.Forms.BindingSource nYITOZARASBindingSource;
        private Leltar3000.Database.dsLeltarTableAdapters.NYITOZARASTableAdapter nYITOZARASTableAdapter;
        public C1.Win.C1Ribbon.RibbonGroup grpGeneralas;
        private C1.Win.C1Ribbon.RibbonLabel ribbonLabel1;
        public C1.Win.C1Ribbon.RibbonApplicationMenu ribbonApplicationMenu1;
        public C1.Win.C1Ribbon.RibbonButton EllenorzoEgysegar;
        public C1.Win.C1Ribbon.RibbonButton btnExport;
        private C1.Win.C1Ribbon.RibbonButton ribbonButton1;
        private C1.Win.C1Ribbon.RibbonButton LeltarivGyujto;
        private C1.Win.C1Ribbon.RibbonGroup LeltarcsomagGroup;
        public C1.Win.C1Ribbon.RibbonButton btnPDAMenu;
        private C1.Win.C1Ribbon.RibbonButton AtadKozpGepnek;
        private C1.Win.C1Ribbon.RibbonButton AlgepAdatBetolt;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator15;
        private C1.Win.C1Ribbon.RibbonButton Teljes;
        private C1.Win.C1Ribbon.RibbonButton ElteresekTarhelyekInfo;
        private C1.Win.C1Ribbon.RibbonButton btnLeltTarhelyek;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator18;
        private C1.Win.C1Ribbon.RibbonButton btnCikkInfo;
        /// <summary>
        /// Clicks on cells of a DataGridViewButtonColumn raise the grid's CellContentClick or
        /// CellClick events, not a button Click event. Handlers must check the column index to know
        /// which column fired.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn TOROL;
        private System.Windows.Forms.DataGridViewTextBoxColumn TARHELY;
        private System.Windows.Forms.DataGridViewTextBoxColumn BEERKEZETT;
        private System.Windows.Forms.DataGridViewButtonColumn NYOMTAT;
        private C1.Win.C1Ribbon.RibbonButton btnEgyarasLista;
        private C1.Win.C1Ribbon.RibbonButton btnKetarasLista;
        private C1.Win.C1Ribbon.RibbonButton btnTetelesLeltarlista;
        private C1.Win.C1Ribbon.RibbonButton btnSyriusAtad;
        private C1.Win.C1Ribbon.RibbonButton btnTetelesJavitas;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator19;
        private C1.Win.C1Ribbon.RibbonGroup grpNemletezoKodok;
        private C1.Win.C1Ribbon.RibbonButton btnNemlKodokMegtekint;
        private C1.Win.C1Ribbon.RibbonButton btnNemlKodokTorol;
        private C1.Win.C1Ribbon.RibbonButton btnKeszletAtvetel;
        private C1.Win.C1Ribbon.RibbonButton ribbonButton2;
        private C1.Win.C1Ribbon.RibbonButton btnTetelesLeltarEgykoros;
        /// <summary>
        /// A plain WinForms group box holding the labels below, placed on the form alongside the
        /// ribbon.
        /// </summary>
        private System.Windows.Forms.GroupBox infogroup;
        private System.Windows.Forms.Label lblBoltnev;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblErvenyes;
        private System.Windows.Forms.Label lblFordulonap;
        private System.Windows.Forms.Label lblStatusz;
        public C1.Win.C1Ribbon.RibbonGroup grpTarhJavit;
        public C1.Win.C1Ribbon.RibbonButton btnTarhMennyJav;
        internal C1.Win.C1Ribbon.RibbonButton btnEF_ElteresekTarhelyekInfo;
        private C1.Win.C1Ribbon.RibbonButton btnEF_Leltarozott;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator20;
        private C1.Win.C1Ribbon.RibbonGroup grpEF_Elteres;
        private C1.Win.C1Ribbon.RibbonButton btnEF_TetelesElteres;
        private C1.Win.C1Ribbon.RibbonGroup grpEF_Leltariv;
        private C1.Win.C1Ribbon.RibbonButton btnEF_LeltivKeszlettel;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator21;
        private C1.Win.C1Ribbon.RibbonButton btnEF_PDAmenu;
        internal C1.Win.C1Ribbon.RibbonTab tabEgyLeltar;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator22;
        private C1.Win.C1Ribbon.RibbonButton btnEF_Leltiv;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator23;
        private C1.Win.C1Ribbon.RibbonButton btnEF_LeltivArucsop;
        /// <summary>
        /// Despite the lbl prefix this field is a TextBox, so it can hold editable or scrollable
        /// multi-line text rather than a fixed caption.
        /// </summary>
        private System.Windows.Forms.TextBox lblUtmutato;
        private C1.Win.C1Ribbon.RibbonButton btnModositasLog;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator24;
        private C1.Win.C1Ribbon.RibbonButton btnPsionAtvetel;
        private C1.Win.C1Ribbon.RibbonButton btnKeszletAtvetel1;
        /// <summary>
        /// Typed TableAdapter for the TETEL table of dsLeltar, working like fejTableAdapter1 on its
        /// own table.
        /// </summary>
        private Leltar3000.Database.dsLeltarTableAdapters.TETELTableAdapter tetelTableAdapter1;
        private Leltar3000.Database.dsLeltarTableAdapters.CIKKEKTableAdapter cikkekTableAdapter1;
        private C1.Win.C1Ribbon.RibbonButton btnEllenorzoTematika;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator25;
        private C1.Win.C1Ribbon.RibbonButton EgysegarEllenorzo;
        private C1.Win.C1Ribbon.RibbonButton btnLeltarivKetoszlop;
        private C1.Win.C1Ribbon.RibbonButton bntExcelVisma;

        /// <summary>
        /// Static, so a single socket server object is shared by every frmFo instance and reachable
        /// as frmFo.sserver from any class. It starts null, so callers must check before use.
        /// </summary>
        public static SocketClass.ServerClass sserver = null;   //server példány
        /// <summary>
        /// Same sharing rule as sserver. It stays null until a client is created, so code must not
        /// assume a connection exists.
        /// </summary>
        public static SocketClass.ClientClass sclient = null;   //kliens példány

        /// <summary>
        /// Static bool, so it defaults to false until set, and any class can read it without a form
        /// reference.
        /// </summary>
        public static bool leltar_zarolva;         //zárolva van a leltár?
        /// <summary>
        /// Also static and false by default. A value set by one part of the program is seen
        /// everywhere at once.
        /// </summary>
        public static bool csakleltar;               //csakleltar van a param táblában

        /// <summary>
        /// Instance field that stays at 0 until assigned. Code reading it before then gets 0, not a
        /// real row id.
        /// </summary>
        private int utolso_fejid;       //a fej tábla utolsó fejid  rekordja

        /// <summary>
        /// Public, so other classes can read or change the loaded settings through the form
        /// instance.
        /// </summary>
        public XmlUtils.XmlProperties.XmlPropertiesManager prop; //beolvasott és módositott konfig adatok

        /// <summary>
        /// Defaults to false. Checking and setting it lets the exit path recognise that it has
        /// already run and skip repeating the question.
        /// </summary>
        public bool kileptet; //kilépés tipusjelzö tobbszöri kilépésre kérdezés elkerülése miatt

        /// <summary>
        /// Private, so other classes set parameters only through methods of frmFo, never by
        /// touching this object.
        /// </summary>
        private PDAInterface.pdaiface iparm;    //PDA modul parameterezése más modulokból
        //Adatbáziskontextus
        public static ConnectionHelper CH;
        #region FormDesigner Components
        /// <summary>
        /// Container that collects components needing disposal alongside the form. Dispose relies
        /// on it to free them in one call.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
        /// <summary>
        /// disposing is true when called through Dispose or Close and false when called from a
        /// finalizer. Managed objects such as components may only be touched in the true case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form that never created a components container. Calling
            // Dispose on null would throw.
            if (disposing && components != null)
                components.Dispose();
            // Runs in both cases, so the C1RibbonForm base always releases its own resources and
            // window handle even when managed cleanup was skipped.
            base.Dispose(disposing);
        }

    }
}
