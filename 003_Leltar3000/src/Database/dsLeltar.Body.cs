namespace Leltar3000.Database {
    // The body of the typed DataSet whose pieces are the other files of this folder: the DataSet
    // itself, the tables and rows no piece holds, the missing starts and ends of the others, and
    // the row event classes. Column types follow the Row properties.

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsLeltar {

        private FEJDataTable tableFEJ;
        private TETELDataTable tableTETEL;
        private TARHELYDataTable tableTARHELY;
        private CIMKE_CIKKDataTable tableCIMKE_CIKK;
        private LELCSOM_ROGZARDataTable tableLELCSOM_ROGZAR;
        private LELCSOM_ROGZSZDataTable tableLELCSOM_ROGZSZ;
        private PARAMETERSDataTable tablePARAMETERS;
        private PARTNERDataTable tablePARTNER;
        private RAKTARDataTable tableRAKTAR;
        private DOLGOZODataTable tableDOLGOZO;
        private ARNELKULIDataTable tableARNELKULI;
        private LELIV_ROGZARDataTable tableLELIV_ROGZAR;
        private LELIV_EGYARKULONDataTable tableLELIV_EGYARKULON;
        private LELIVDataTable tableLELIV;
        private TARHELY_JAVDataTable tableTARHELY_JAV;
        private CIKKDataTable tableCIKK;
        private ELLENORZODataTable tableELLENORZO;
        private ELLENORZO_IKERDataTable tableELLENORZO_IKER;
        private ELLENORZO_JAVITDataTable tableELLENORZO_JAVIT;
        private LELIV_MENNYISEGDataTable tableLELIV_MENNYISEG;
        private LELT_TARHELYEKDataTable tableLELT_TARHELYEK;
        private CIKKEKDataTable tableCIKKEK;
        private ZARASDataTable tableZARAS;
        private LELIV_TDataTable tableLELIV_T;
        private ELLENORZO_EREDETIDataTable tableELLENORZO_EREDETI;
        private FEJBEJOVODataTable tableFEJBEJOVO;
        private NYITOZARASDataTable tableNYITOZARAS;
        private LELIV_T_EARDataTable tableLELIV_T_EAR;
        private LELIV_MENNYISEG1DataTable tableLELIV_MENNYISEG1;
        private KESZLET_MENNYISEGDataTable tableKESZLET_MENNYISEG;
        private PARTNER_FULLDataTable tablePARTNER_FULL;
        private LELIV_ARRALDataTable tableLELIV_ARRAL;
        private CIKK_KODDataTable tableCIKK_KOD;
        private CIKKCSOPORTDataTable tableCIKKCSOPORT;
        private CIKK_ARDataTable tableCIKK_AR;
        private LELIV_KETOSZLOPDataTable tableLELIV_KETOSZLOP;
        private TETELES_LISTADataTable tableTETELES_LISTA;
        private CIKKPDADataTable tableCIKKPDA;
        private CIKK_KESZLETDataTable tableCIKK_KESZLET;
        private LELTETMOD_LOGDataTable tableLELTETMOD_LOG;

        private global::System.Data.DataRelation relationCIKK_CIKKCSOPORT;

        private global::System.Data.DataRelation relationCIKK_AR_CIKK;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        public dsLeltar() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        protected dsLeltar(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) :
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["FEJ"] != null)) {
                    base.Tables.Add(new FEJDataTable(ds.Tables["FEJ"]));
                }
                if ((ds.Tables["TETEL"] != null)) {
                    base.Tables.Add(new TETELDataTable(ds.Tables["TETEL"]));
                }
                if ((ds.Tables["TARHELY"] != null)) {
                    base.Tables.Add(new TARHELYDataTable(ds.Tables["TARHELY"]));
                }
                if ((ds.Tables["CIMKE_CIKK"] != null)) {
                    base.Tables.Add(new CIMKE_CIKKDataTable(ds.Tables["CIMKE_CIKK"]));
                }
                if ((ds.Tables["LELCSOM_ROGZAR"] != null)) {
                    base.Tables.Add(new LELCSOM_ROGZARDataTable(ds.Tables["LELCSOM_ROGZAR"]));
                }
                if ((ds.Tables["LELCSOM_ROGZSZ"] != null)) {
                    base.Tables.Add(new LELCSOM_ROGZSZDataTable(ds.Tables["LELCSOM_ROGZSZ"]));
                }
                if ((ds.Tables["PARAMETERS"] != null)) {
                    base.Tables.Add(new PARAMETERSDataTable(ds.Tables["PARAMETERS"]));
                }
                if ((ds.Tables["PARTNER"] != null)) {
                    base.Tables.Add(new PARTNERDataTable(ds.Tables["PARTNER"]));
                }
                if ((ds.Tables["RAKTAR"] != null)) {
                    base.Tables.Add(new RAKTARDataTable(ds.Tables["RAKTAR"]));
                }
                if ((ds.Tables["DOLGOZO"] != null)) {
                    base.Tables.Add(new DOLGOZODataTable(ds.Tables["DOLGOZO"]));
                }
                if ((ds.Tables["ARNELKULI"] != null)) {
                    base.Tables.Add(new ARNELKULIDataTable(ds.Tables["ARNELKULI"]));
                }
                if ((ds.Tables["LELIV_ROGZAR"] != null)) {
                    base.Tables.Add(new LELIV_ROGZARDataTable(ds.Tables["LELIV_ROGZAR"]));
                }
                if ((ds.Tables["LELIV_EGYARKULON"] != null)) {
                    base.Tables.Add(new LELIV_EGYARKULONDataTable(ds.Tables["LELIV_EGYARKULON"]));
                }
                if ((ds.Tables["LELIV"] != null)) {
                    base.Tables.Add(new LELIVDataTable(ds.Tables["LELIV"]));
                }
                if ((ds.Tables["TARHELY_JAV"] != null)) {
                    base.Tables.Add(new TARHELY_JAVDataTable(ds.Tables["TARHELY_JAV"]));
                }
                if ((ds.Tables["CIKK"] != null)) {
                    base.Tables.Add(new CIKKDataTable(ds.Tables["CIKK"]));
                }
                if ((ds.Tables["ELLENORZO"] != null)) {
                    base.Tables.Add(new ELLENORZODataTable(ds.Tables["ELLENORZO"]));
                }
                if ((ds.Tables["ELLENORZO_IKER"] != null)) {
                    base.Tables.Add(new ELLENORZO_IKERDataTable(ds.Tables["ELLENORZO_IKER"]));
                }
                if ((ds.Tables["ELLENORZO_JAVIT"] != null)) {
                    base.Tables.Add(new ELLENORZO_JAVITDataTable(ds.Tables["ELLENORZO_JAVIT"]));
                }
                if ((ds.Tables["LELIV_MENNYISEG"] != null)) {
                    base.Tables.Add(new LELIV_MENNYISEGDataTable(ds.Tables["LELIV_MENNYISEG"]));
                }
                if ((ds.Tables["LELT_TARHELYEK"] != null)) {
                    base.Tables.Add(new LELT_TARHELYEKDataTable(ds.Tables["LELT_TARHELYEK"]));
                }
                if ((ds.Tables["CIKKEK"] != null)) {
                    base.Tables.Add(new CIKKEKDataTable(ds.Tables["CIKKEK"]));
                }
                if ((ds.Tables["ZARAS"] != null)) {
                    base.Tables.Add(new ZARASDataTable(ds.Tables["ZARAS"]));
                }
                if ((ds.Tables["LELIV_T"] != null)) {
                    base.Tables.Add(new LELIV_TDataTable(ds.Tables["LELIV_T"]));
                }
                if ((ds.Tables["ELLENORZO_EREDETI"] != null)) {
                    base.Tables.Add(new ELLENORZO_EREDETIDataTable(ds.Tables["ELLENORZO_EREDETI"]));
                }
                if ((ds.Tables["FEJBEJOVO"] != null)) {
                    base.Tables.Add(new FEJBEJOVODataTable(ds.Tables["FEJBEJOVO"]));
                }
                if ((ds.Tables["NYITOZARAS"] != null)) {
                    base.Tables.Add(new NYITOZARASDataTable(ds.Tables["NYITOZARAS"]));
                }
                if ((ds.Tables["LELIV_T_EAR"] != null)) {
                    base.Tables.Add(new LELIV_T_EARDataTable(ds.Tables["LELIV_T_EAR"]));
                }
                if ((ds.Tables["LELIV_MENNYISEG1"] != null)) {
                    base.Tables.Add(new LELIV_MENNYISEG1DataTable(ds.Tables["LELIV_MENNYISEG1"]));
                }
                if ((ds.Tables["KESZLET_MENNYISEG"] != null)) {
                    base.Tables.Add(new KESZLET_MENNYISEGDataTable(ds.Tables["KESZLET_MENNYISEG"]));
                }
                if ((ds.Tables["PARTNER_FULL"] != null)) {
                    base.Tables.Add(new PARTNER_FULLDataTable(ds.Tables["PARTNER_FULL"]));
                }
                if ((ds.Tables["LELIV_ARRAL"] != null)) {
                    base.Tables.Add(new LELIV_ARRALDataTable(ds.Tables["LELIV_ARRAL"]));
                }
                if ((ds.Tables["CIKK_KOD"] != null)) {
                    base.Tables.Add(new CIKK_KODDataTable(ds.Tables["CIKK_KOD"]));
                }
                if ((ds.Tables["CIKKCSOPORT"] != null)) {
                    base.Tables.Add(new CIKKCSOPORTDataTable(ds.Tables["CIKKCSOPORT"]));
                }
                if ((ds.Tables["CIKK_AR"] != null)) {
                    base.Tables.Add(new CIKK_ARDataTable(ds.Tables["CIKK_AR"]));
                }
                if ((ds.Tables["LELIV_KETOSZLOP"] != null)) {
                    base.Tables.Add(new LELIV_KETOSZLOPDataTable(ds.Tables["LELIV_KETOSZLOP"]));
                }
                if ((ds.Tables["TETELES_LISTA"] != null)) {
                    base.Tables.Add(new TETELES_LISTADataTable(ds.Tables["TETELES_LISTA"]));
                }
                if ((ds.Tables["CIKKPDA"] != null)) {
                    base.Tables.Add(new CIKKPDADataTable(ds.Tables["CIKKPDA"]));
                }
                if ((ds.Tables["CIKK_KESZLET"] != null)) {
                    base.Tables.Add(new CIKK_KESZLETDataTable(ds.Tables["CIKK_KESZLET"]));
                }
                if ((ds.Tables["LELTETMOD_LOG"] != null)) {
                    base.Tables.Add(new LELTETMOD_LOGDataTable(ds.Tables["LELTETMOD_LOG"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FEJDataTable FEJ { get { return this.tableFEJ; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TETELDataTable TETEL { get { return this.tableTETEL; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TARHELYDataTable TARHELY { get { return this.tableTARHELY; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CIMKE_CIKKDataTable CIMKE_CIKK { get { return this.tableCIMKE_CIKK; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LELCSOM_ROGZARDataTable LELCSOM_ROGZAR { get { return this.tableLELCSOM_ROGZAR; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LELCSOM_ROGZSZDataTable LELCSOM_ROGZSZ { get { return this.tableLELCSOM_ROGZSZ; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PARAMETERSDataTable PARAMETERS { get { return this.tablePARAMETERS; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PARTNERDataTable PARTNER { get { return this.tablePARTNER; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RAKTARDataTable RAKTAR { get { return this.tableRAKTAR; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DOLGOZODataTable DOLGOZO { get { return this.tableDOLGOZO; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ARNELKULIDataTable ARNELKULI { get { return this.tableARNELKULI; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LELIV_ROGZARDataTable LELIV_ROGZAR { get { return this.tableLELIV_ROGZAR; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LELIV_EGYARKULONDataTable LELIV_EGYARKULON { get { return this.tableLELIV_EGYARKULON; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LELIVDataTable LELIV { get { return this.tableLELIV; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TARHELY_JAVDataTable TARHELY_JAV { get { return this.tableTARHELY_JAV; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CIKKDataTable CIKK { get { return this.tableCIKK; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ELLENORZODataTable ELLENORZO { get { return this.tableELLENORZO; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ELLENORZO_IKERDataTable ELLENORZO_IKER { get { return this.tableELLENORZO_IKER; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ELLENORZO_JAVITDataTable ELLENORZO_JAVIT { get { return this.tableELLENORZO_JAVIT; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LELIV_MENNYISEGDataTable LELIV_MENNYISEG { get { return this.tableLELIV_MENNYISEG; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LELT_TARHELYEKDataTable LELT_TARHELYEK { get { return this.tableLELT_TARHELYEK; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CIKKEKDataTable CIKKEK { get { return this.tableCIKKEK; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ZARASDataTable ZARAS { get { return this.tableZARAS; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LELIV_TDataTable LELIV_T { get { return this.tableLELIV_T; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ELLENORZO_EREDETIDataTable ELLENORZO_EREDETI { get { return this.tableELLENORZO_EREDETI; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FEJBEJOVODataTable FEJBEJOVO { get { return this.tableFEJBEJOVO; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public NYITOZARASDataTable NYITOZARAS { get { return this.tableNYITOZARAS; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LELIV_T_EARDataTable LELIV_T_EAR { get { return this.tableLELIV_T_EAR; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LELIV_MENNYISEG1DataTable LELIV_MENNYISEG1 { get { return this.tableLELIV_MENNYISEG1; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public KESZLET_MENNYISEGDataTable KESZLET_MENNYISEG { get { return this.tableKESZLET_MENNYISEG; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PARTNER_FULLDataTable PARTNER_FULL { get { return this.tablePARTNER_FULL; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LELIV_ARRALDataTable LELIV_ARRAL { get { return this.tableLELIV_ARRAL; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CIKK_KODDataTable CIKK_KOD { get { return this.tableCIKK_KOD; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CIKKCSOPORTDataTable CIKKCSOPORT { get { return this.tableCIKKCSOPORT; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CIKK_ARDataTable CIKK_AR { get { return this.tableCIKK_AR; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LELIV_KETOSZLOPDataTable LELIV_KETOSZLOP { get { return this.tableLELIV_KETOSZLOP; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TETELES_LISTADataTable TETELES_LISTA { get { return this.tableTETELES_LISTA; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CIKKPDADataTable CIKKPDA { get { return this.tableCIKKPDA; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CIKK_KESZLETDataTable CIKK_KESZLET { get { return this.tableCIKK_KESZLET; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LELTETMOD_LOGDataTable LELTETMOD_LOG { get { return this.tableLELTETMOD_LOG; } }

        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public override global::System.Data.DataSet Clone() {
            dsLeltar cln = ((dsLeltar)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        protected override bool ShouldSerializeTables() {
            return false;
        }

        protected override bool ShouldSerializeRelations() {
            return false;
        }

        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        internal void InitVars() {
            this.InitVars(true);
        }

        internal void InitVars(bool initTable) {
            this.tableFEJ = ((FEJDataTable)(base.Tables["FEJ"]));
            if ((initTable == true)) {
                if ((this.tableFEJ != null)) {
                    this.tableFEJ.InitVars();
                }
            }
            this.tableTETEL = ((TETELDataTable)(base.Tables["TETEL"]));
            if ((initTable == true)) {
                if ((this.tableTETEL != null)) {
                    this.tableTETEL.InitVars();
                }
            }
            this.tableTARHELY = ((TARHELYDataTable)(base.Tables["TARHELY"]));
            if ((initTable == true)) {
                if ((this.tableTARHELY != null)) {
                    this.tableTARHELY.InitVars();
                }
            }
            this.tableCIMKE_CIKK = ((CIMKE_CIKKDataTable)(base.Tables["CIMKE_CIKK"]));
            if ((initTable == true)) {
                if ((this.tableCIMKE_CIKK != null)) {
                    this.tableCIMKE_CIKK.InitVars();
                }
            }
            this.tableLELCSOM_ROGZAR = ((LELCSOM_ROGZARDataTable)(base.Tables["LELCSOM_ROGZAR"]));
            if ((initTable == true)) {
                if ((this.tableLELCSOM_ROGZAR != null)) {
                    this.tableLELCSOM_ROGZAR.InitVars();
                }
            }
            this.tableLELCSOM_ROGZSZ = ((LELCSOM_ROGZSZDataTable)(base.Tables["LELCSOM_ROGZSZ"]));
            if ((initTable == true)) {
                if ((this.tableLELCSOM_ROGZSZ != null)) {
                    this.tableLELCSOM_ROGZSZ.InitVars();
                }
            }
            this.tablePARAMETERS = ((PARAMETERSDataTable)(base.Tables["PARAMETERS"]));
            if ((initTable == true)) {
                if ((this.tablePARAMETERS != null)) {
                    this.tablePARAMETERS.InitVars();
                }
            }
            this.tablePARTNER = ((PARTNERDataTable)(base.Tables["PARTNER"]));
            if ((initTable == true)) {
                if ((this.tablePARTNER != null)) {
                    this.tablePARTNER.InitVars();
                }
            }
            this.tableRAKTAR = ((RAKTARDataTable)(base.Tables["RAKTAR"]));
            if ((initTable == true)) {
                if ((this.tableRAKTAR != null)) {
                    this.tableRAKTAR.InitVars();
                }
            }
            this.tableDOLGOZO = ((DOLGOZODataTable)(base.Tables["DOLGOZO"]));
            if ((initTable == true)) {
                if ((this.tableDOLGOZO != null)) {
                    this.tableDOLGOZO.InitVars();
                }
            }
            this.tableARNELKULI = ((ARNELKULIDataTable)(base.Tables["ARNELKULI"]));
            if ((initTable == true)) {
                if ((this.tableARNELKULI != null)) {
                    this.tableARNELKULI.InitVars();
                }
            }
            this.tableLELIV_ROGZAR = ((LELIV_ROGZARDataTable)(base.Tables["LELIV_ROGZAR"]));
            if ((initTable == true)) {
                if ((this.tableLELIV_ROGZAR != null)) {
                    this.tableLELIV_ROGZAR.InitVars();
                }
            }
            this.tableLELIV_EGYARKULON = ((LELIV_EGYARKULONDataTable)(base.Tables["LELIV_EGYARKULON"]));
            if ((initTable == true)) {
                if ((this.tableLELIV_EGYARKULON != null)) {
                    this.tableLELIV_EGYARKULON.InitVars();
                }
            }
            this.tableLELIV = ((LELIVDataTable)(base.Tables["LELIV"]));
            if ((initTable == true)) {
                if ((this.tableLELIV != null)) {
                    this.tableLELIV.InitVars();
                }
            }
            this.tableTARHELY_JAV = ((TARHELY_JAVDataTable)(base.Tables["TARHELY_JAV"]));
            if ((initTable == true)) {
                if ((this.tableTARHELY_JAV != null)) {
                    this.tableTARHELY_JAV.InitVars();
                }
            }
            this.tableCIKK = ((CIKKDataTable)(base.Tables["CIKK"]));
            if ((initTable == true)) {
                if ((this.tableCIKK != null)) {
                    this.tableCIKK.InitVars();
                }
            }
            this.tableELLENORZO = ((ELLENORZODataTable)(base.Tables["ELLENORZO"]));
            if ((initTable == true)) {
                if ((this.tableELLENORZO != null)) {
                    this.tableELLENORZO.InitVars();
                }
            }
            this.tableELLENORZO_IKER = ((ELLENORZO_IKERDataTable)(base.Tables["ELLENORZO_IKER"]));
            if ((initTable == true)) {
                if ((this.tableELLENORZO_IKER != null)) {
                    this.tableELLENORZO_IKER.InitVars();
                }
            }
            this.tableELLENORZO_JAVIT = ((ELLENORZO_JAVITDataTable)(base.Tables["ELLENORZO_JAVIT"]));
            if ((initTable == true)) {
                if ((this.tableELLENORZO_JAVIT != null)) {
                    this.tableELLENORZO_JAVIT.InitVars();
                }
            }
            this.tableLELIV_MENNYISEG = ((LELIV_MENNYISEGDataTable)(base.Tables["LELIV_MENNYISEG"]));
            if ((initTable == true)) {
                if ((this.tableLELIV_MENNYISEG != null)) {
                    this.tableLELIV_MENNYISEG.InitVars();
                }
            }
            this.tableLELT_TARHELYEK = ((LELT_TARHELYEKDataTable)(base.Tables["LELT_TARHELYEK"]));
            if ((initTable == true)) {
                if ((this.tableLELT_TARHELYEK != null)) {
                    this.tableLELT_TARHELYEK.InitVars();
                }
            }
            this.tableCIKKEK = ((CIKKEKDataTable)(base.Tables["CIKKEK"]));
            if ((initTable == true)) {
                if ((this.tableCIKKEK != null)) {
                    this.tableCIKKEK.InitVars();
                }
            }
            this.tableZARAS = ((ZARASDataTable)(base.Tables["ZARAS"]));
            if ((initTable == true)) {
                if ((this.tableZARAS != null)) {
                    this.tableZARAS.InitVars();
                }
            }
            this.tableLELIV_T = ((LELIV_TDataTable)(base.Tables["LELIV_T"]));
            if ((initTable == true)) {
                if ((this.tableLELIV_T != null)) {
                    this.tableLELIV_T.InitVars();
                }
            }
            this.tableELLENORZO_EREDETI = ((ELLENORZO_EREDETIDataTable)(base.Tables["ELLENORZO_EREDETI"]));
            if ((initTable == true)) {
                if ((this.tableELLENORZO_EREDETI != null)) {
                    this.tableELLENORZO_EREDETI.InitVars();
                }
            }
            this.tableFEJBEJOVO = ((FEJBEJOVODataTable)(base.Tables["FEJBEJOVO"]));
            if ((initTable == true)) {
                if ((this.tableFEJBEJOVO != null)) {
                    this.tableFEJBEJOVO.InitVars();
                }
            }
            this.tableNYITOZARAS = ((NYITOZARASDataTable)(base.Tables["NYITOZARAS"]));
            if ((initTable == true)) {
                if ((this.tableNYITOZARAS != null)) {
                    this.tableNYITOZARAS.InitVars();
                }
            }
            this.tableLELIV_T_EAR = ((LELIV_T_EARDataTable)(base.Tables["LELIV_T_EAR"]));
            if ((initTable == true)) {
                if ((this.tableLELIV_T_EAR != null)) {
                    this.tableLELIV_T_EAR.InitVars();
                }
            }
            this.tableLELIV_MENNYISEG1 = ((LELIV_MENNYISEG1DataTable)(base.Tables["LELIV_MENNYISEG1"]));
            if ((initTable == true)) {
                if ((this.tableLELIV_MENNYISEG1 != null)) {
                    this.tableLELIV_MENNYISEG1.InitVars();
                }
            }
            this.tableKESZLET_MENNYISEG = ((KESZLET_MENNYISEGDataTable)(base.Tables["KESZLET_MENNYISEG"]));
            if ((initTable == true)) {
                if ((this.tableKESZLET_MENNYISEG != null)) {
                    this.tableKESZLET_MENNYISEG.InitVars();
                }
            }
            this.tablePARTNER_FULL = ((PARTNER_FULLDataTable)(base.Tables["PARTNER_FULL"]));
            if ((initTable == true)) {
                if ((this.tablePARTNER_FULL != null)) {
                    this.tablePARTNER_FULL.InitVars();
                }
            }
            this.tableLELIV_ARRAL = ((LELIV_ARRALDataTable)(base.Tables["LELIV_ARRAL"]));
            if ((initTable == true)) {
                if ((this.tableLELIV_ARRAL != null)) {
                    this.tableLELIV_ARRAL.InitVars();
                }
            }
            this.tableCIKK_KOD = ((CIKK_KODDataTable)(base.Tables["CIKK_KOD"]));
            if ((initTable == true)) {
                if ((this.tableCIKK_KOD != null)) {
                    this.tableCIKK_KOD.InitVars();
                }
            }
            this.tableCIKKCSOPORT = ((CIKKCSOPORTDataTable)(base.Tables["CIKKCSOPORT"]));
            if ((initTable == true)) {
                if ((this.tableCIKKCSOPORT != null)) {
                    this.tableCIKKCSOPORT.InitVars();
                }
            }
            this.tableCIKK_AR = ((CIKK_ARDataTable)(base.Tables["CIKK_AR"]));
            if ((initTable == true)) {
                if ((this.tableCIKK_AR != null)) {
                    this.tableCIKK_AR.InitVars();
                }
            }
            this.tableLELIV_KETOSZLOP = ((LELIV_KETOSZLOPDataTable)(base.Tables["LELIV_KETOSZLOP"]));
            if ((initTable == true)) {
                if ((this.tableLELIV_KETOSZLOP != null)) {
                    this.tableLELIV_KETOSZLOP.InitVars();
                }
            }
            this.tableTETELES_LISTA = ((TETELES_LISTADataTable)(base.Tables["TETELES_LISTA"]));
            if ((initTable == true)) {
                if ((this.tableTETELES_LISTA != null)) {
                    this.tableTETELES_LISTA.InitVars();
                }
            }
            this.tableCIKKPDA = ((CIKKPDADataTable)(base.Tables["CIKKPDA"]));
            if ((initTable == true)) {
                if ((this.tableCIKKPDA != null)) {
                    this.tableCIKKPDA.InitVars();
                }
            }
            this.tableCIKK_KESZLET = ((CIKK_KESZLETDataTable)(base.Tables["CIKK_KESZLET"]));
            if ((initTable == true)) {
                if ((this.tableCIKK_KESZLET != null)) {
                    this.tableCIKK_KESZLET.InitVars();
                }
            }
            this.tableLELTETMOD_LOG = ((LELTETMOD_LOGDataTable)(base.Tables["LELTETMOD_LOG"]));
            if ((initTable == true)) {
                if ((this.tableLELTETMOD_LOG != null)) {
                    this.tableLELTETMOD_LOG.InitVars();
                }
            }
            this.relationCIKK_CIKKCSOPORT = this.Relations["CIKK_CIKKCSOPORT"];
            this.relationCIKK_AR_CIKK = this.Relations["CIKK_AR_CIKK"];
        }

        private void InitClass() {
            this.DataSetName = "dsLeltar";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsLeltar.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableFEJ = new FEJDataTable();
            base.Tables.Add(this.tableFEJ);
            this.tableTETEL = new TETELDataTable();
            base.Tables.Add(this.tableTETEL);
            this.tableTARHELY = new TARHELYDataTable();
            base.Tables.Add(this.tableTARHELY);
            this.tableCIMKE_CIKK = new CIMKE_CIKKDataTable();
            base.Tables.Add(this.tableCIMKE_CIKK);
            this.tableLELCSOM_ROGZAR = new LELCSOM_ROGZARDataTable();
            base.Tables.Add(this.tableLELCSOM_ROGZAR);
            this.tableLELCSOM_ROGZSZ = new LELCSOM_ROGZSZDataTable();
            base.Tables.Add(this.tableLELCSOM_ROGZSZ);
            this.tablePARAMETERS = new PARAMETERSDataTable();
            base.Tables.Add(this.tablePARAMETERS);
            this.tablePARTNER = new PARTNERDataTable();
            base.Tables.Add(this.tablePARTNER);
            this.tableRAKTAR = new RAKTARDataTable();
            base.Tables.Add(this.tableRAKTAR);
            this.tableDOLGOZO = new DOLGOZODataTable();
            base.Tables.Add(this.tableDOLGOZO);
            this.tableARNELKULI = new ARNELKULIDataTable();
            base.Tables.Add(this.tableARNELKULI);
            this.tableLELIV_ROGZAR = new LELIV_ROGZARDataTable();
            base.Tables.Add(this.tableLELIV_ROGZAR);
            this.tableLELIV_EGYARKULON = new LELIV_EGYARKULONDataTable();
            base.Tables.Add(this.tableLELIV_EGYARKULON);
            this.tableLELIV = new LELIVDataTable();
            base.Tables.Add(this.tableLELIV);
            this.tableTARHELY_JAV = new TARHELY_JAVDataTable();
            base.Tables.Add(this.tableTARHELY_JAV);
            this.tableCIKK = new CIKKDataTable();
            base.Tables.Add(this.tableCIKK);
            this.tableELLENORZO = new ELLENORZODataTable();
            base.Tables.Add(this.tableELLENORZO);
            this.tableELLENORZO_IKER = new ELLENORZO_IKERDataTable();
            base.Tables.Add(this.tableELLENORZO_IKER);
            this.tableELLENORZO_JAVIT = new ELLENORZO_JAVITDataTable();
            base.Tables.Add(this.tableELLENORZO_JAVIT);
            this.tableLELIV_MENNYISEG = new LELIV_MENNYISEGDataTable();
            base.Tables.Add(this.tableLELIV_MENNYISEG);
            this.tableLELT_TARHELYEK = new LELT_TARHELYEKDataTable();
            base.Tables.Add(this.tableLELT_TARHELYEK);
            this.tableCIKKEK = new CIKKEKDataTable();
            base.Tables.Add(this.tableCIKKEK);
            this.tableZARAS = new ZARASDataTable();
            base.Tables.Add(this.tableZARAS);
            this.tableLELIV_T = new LELIV_TDataTable();
            base.Tables.Add(this.tableLELIV_T);
            this.tableELLENORZO_EREDETI = new ELLENORZO_EREDETIDataTable();
            base.Tables.Add(this.tableELLENORZO_EREDETI);
            this.tableFEJBEJOVO = new FEJBEJOVODataTable();
            base.Tables.Add(this.tableFEJBEJOVO);
            this.tableNYITOZARAS = new NYITOZARASDataTable();
            base.Tables.Add(this.tableNYITOZARAS);
            this.tableLELIV_T_EAR = new LELIV_T_EARDataTable();
            base.Tables.Add(this.tableLELIV_T_EAR);
            this.tableLELIV_MENNYISEG1 = new LELIV_MENNYISEG1DataTable();
            base.Tables.Add(this.tableLELIV_MENNYISEG1);
            this.tableKESZLET_MENNYISEG = new KESZLET_MENNYISEGDataTable();
            base.Tables.Add(this.tableKESZLET_MENNYISEG);
            this.tablePARTNER_FULL = new PARTNER_FULLDataTable();
            base.Tables.Add(this.tablePARTNER_FULL);
            this.tableLELIV_ARRAL = new LELIV_ARRALDataTable();
            base.Tables.Add(this.tableLELIV_ARRAL);
            this.tableCIKK_KOD = new CIKK_KODDataTable();
            base.Tables.Add(this.tableCIKK_KOD);
            this.tableCIKKCSOPORT = new CIKKCSOPORTDataTable();
            base.Tables.Add(this.tableCIKKCSOPORT);
            this.tableCIKK_AR = new CIKK_ARDataTable();
            base.Tables.Add(this.tableCIKK_AR);
            this.tableLELIV_KETOSZLOP = new LELIV_KETOSZLOPDataTable();
            base.Tables.Add(this.tableLELIV_KETOSZLOP);
            this.tableTETELES_LISTA = new TETELES_LISTADataTable();
            base.Tables.Add(this.tableTETELES_LISTA);
            this.tableCIKKPDA = new CIKKPDADataTable();
            base.Tables.Add(this.tableCIKKPDA);
            this.tableCIKK_KESZLET = new CIKK_KESZLETDataTable();
            base.Tables.Add(this.tableCIKK_KESZLET);
            this.tableLELTETMOD_LOG = new LELTETMOD_LOGDataTable();
            base.Tables.Add(this.tableLELTETMOD_LOG);
            // A category's row hangs under the article that names it, and an article under its
            // price row, as the rows' own accessors read them.
            this.relationCIKK_CIKKCSOPORT = new global::System.Data.DataRelation("CIKK_CIKKCSOPORT", new global::System.Data.DataColumn[] {
                        this.tableCIKK.CIKKCSOPORTColumn}, new global::System.Data.DataColumn[] {
                        this.tableCIKKCSOPORT.IDColumn}, false);
            this.Relations.Add(this.relationCIKK_CIKKCSOPORT);
            this.relationCIKK_AR_CIKK = new global::System.Data.DataRelation("CIKK_AR_CIKK", new global::System.Data.DataColumn[] {
                        this.tableCIKK_AR.CIKK_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableCIKK.IDColumn}, false);
            this.Relations.Add(this.relationCIKK_AR_CIKK);
        }

        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            dsLeltar ds = new dsLeltar();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (!xs.Contains(dsSchema.TargetNamespace)) {
                xs.Add(dsSchema);
            }
            return type;
        }

        // The table settings a table read back from a schema keeps, shared by the tables this
        // file completes.
        internal static void InitFrom(global::System.Data.DataTable t, global::System.Data.DataTable table) {
            t.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                t.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                t.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                t.Namespace = table.Namespace;
            }
            t.Prefix = table.Prefix;
            t.MinimumCapacity = table.MinimumCapacity;
        }

        // The schema type of one table, shared by the tables this file completes.
        internal static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs, string tableTypeName) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            dsLeltar ds = new dsLeltar();
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = tableTypeName;
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (!xs.Contains(dsSchema.TargetNamespace)) {
                xs.Add(dsSchema);
            }
            return type;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class FEJDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnTIPUS;
            private global::System.Data.DataColumn columnBIZONYLATSZAM;
            private global::System.Data.DataColumn columnEI;
            private global::System.Data.DataColumn columnGEPSZAM;
            private global::System.Data.DataColumn columnDOLGOZO;
            private global::System.Data.DataColumn columnRAKTAR;
            private global::System.Data.DataColumn columnTARHELY;
            private global::System.Data.DataColumn columnNYITAS_DATUMA;
            private global::System.Data.DataColumn columnTETELSZAM;
            private global::System.Data.DataColumn columnLEZARVA;
            private global::System.Data.DataColumn columnCSOMAGSZAM;
            private global::System.Data.DataColumn columnPARTNER;
            private global::System.Data.DataColumn columnMEGRENDELES;
            private global::System.Data.DataColumn columnBEERKEZETT;
            private global::System.Data.DataColumn columnELLENORZO_NYOMT;
            private global::System.Data.DataColumn columnTETELES_NYOMT;
            private global::System.Data.DataColumn columnZAROLVA;
            private global::System.Data.DataColumn columnFILENEV;
            private global::System.Data.DataColumn columnKIEGYFT;
            public event FEJRowChangeEventHandler FEJRowChanging;
            public event FEJRowChangeEventHandler FEJRowChanged;
            public event FEJRowChangeEventHandler FEJRowDeleting;
            public event FEJRowChangeEventHandler FEJRowDeleted;
            public FEJDataTable() {
                this.TableName = "FEJ";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal FEJDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected FEJDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn TIPUSColumn { get { return this.columnTIPUS; } }
            public global::System.Data.DataColumn BIZONYLATSZAMColumn { get { return this.columnBIZONYLATSZAM; } }
            public global::System.Data.DataColumn EIColumn { get { return this.columnEI; } }
            public global::System.Data.DataColumn GEPSZAMColumn { get { return this.columnGEPSZAM; } }
            public global::System.Data.DataColumn DOLGOZOColumn { get { return this.columnDOLGOZO; } }
            public global::System.Data.DataColumn RAKTARColumn { get { return this.columnRAKTAR; } }
            public global::System.Data.DataColumn TARHELYColumn { get { return this.columnTARHELY; } }
            public global::System.Data.DataColumn NYITAS_DATUMAColumn { get { return this.columnNYITAS_DATUMA; } }
            public global::System.Data.DataColumn TETELSZAMColumn { get { return this.columnTETELSZAM; } }
            public global::System.Data.DataColumn LEZARVAColumn { get { return this.columnLEZARVA; } }
            public global::System.Data.DataColumn CSOMAGSZAMColumn { get { return this.columnCSOMAGSZAM; } }
            public global::System.Data.DataColumn PARTNERColumn { get { return this.columnPARTNER; } }
            public global::System.Data.DataColumn MEGRENDELESColumn { get { return this.columnMEGRENDELES; } }
            public global::System.Data.DataColumn BEERKEZETTColumn { get { return this.columnBEERKEZETT; } }
            public global::System.Data.DataColumn ELLENORZO_NYOMTColumn { get { return this.columnELLENORZO_NYOMT; } }
            public global::System.Data.DataColumn TETELES_NYOMTColumn { get { return this.columnTETELES_NYOMT; } }
            public global::System.Data.DataColumn ZAROLVAColumn { get { return this.columnZAROLVA; } }
            public global::System.Data.DataColumn FILENEVColumn { get { return this.columnFILENEV; } }
            public global::System.Data.DataColumn KIEGYFTColumn { get { return this.columnKIEGYFT; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public FEJRow this[int index] { get { return ((FEJRow)(this.Rows[index])); } }
            public void AddFEJRow(FEJRow row) {
                this.Rows.Add(row);
            }
            public FEJRow AddFEJRow(int ID, string TIPUS, int BIZONYLATSZAM, string EI, string GEPSZAM, string DOLGOZO, string RAKTAR, string TARHELY, global::System.DateTime NYITAS_DATUMA, int TETELSZAM, global::System.DateTime LEZARVA, short CSOMAGSZAM, string PARTNER, string MEGRENDELES, global::System.DateTime BEERKEZETT, global::System.DateTime ELLENORZO_NYOMT, global::System.DateTime TETELES_NYOMT, bool ZAROLVA, string FILENEV, decimal KIEGYFT) {
                FEJRow rowFEJRow = ((FEJRow)(this.NewRow()));
                rowFEJRow.ItemArray = new object[] {ID, TIPUS, BIZONYLATSZAM, EI, GEPSZAM, DOLGOZO, RAKTAR, TARHELY, NYITAS_DATUMA, TETELSZAM, LEZARVA, CSOMAGSZAM, PARTNER, MEGRENDELES, BEERKEZETT, ELLENORZO_NYOMT, TETELES_NYOMT, ZAROLVA, FILENEV, KIEGYFT};
                this.Rows.Add(rowFEJRow);
                return rowFEJRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                FEJDataTable cln = ((FEJDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new FEJDataTable();
            }
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnTIPUS = base.Columns["TIPUS"];
                this.columnBIZONYLATSZAM = base.Columns["BIZONYLATSZAM"];
                this.columnEI = base.Columns["EI"];
                this.columnGEPSZAM = base.Columns["GEPSZAM"];
                this.columnDOLGOZO = base.Columns["DOLGOZO"];
                this.columnRAKTAR = base.Columns["RAKTAR"];
                this.columnTARHELY = base.Columns["TARHELY"];
                this.columnNYITAS_DATUMA = base.Columns["NYITAS_DATUMA"];
                this.columnTETELSZAM = base.Columns["TETELSZAM"];
                this.columnLEZARVA = base.Columns["LEZARVA"];
                this.columnCSOMAGSZAM = base.Columns["CSOMAGSZAM"];
                this.columnPARTNER = base.Columns["PARTNER"];
                this.columnMEGRENDELES = base.Columns["MEGRENDELES"];
                this.columnBEERKEZETT = base.Columns["BEERKEZETT"];
                this.columnELLENORZO_NYOMT = base.Columns["ELLENORZO_NYOMT"];
                this.columnTETELES_NYOMT = base.Columns["TETELES_NYOMT"];
                this.columnZAROLVA = base.Columns["ZAROLVA"];
                this.columnFILENEV = base.Columns["FILENEV"];
                this.columnKIEGYFT = base.Columns["KIEGYFT"];
            }
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnTIPUS = new global::System.Data.DataColumn("TIPUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTIPUS);
                this.columnBIZONYLATSZAM = new global::System.Data.DataColumn("BIZONYLATSZAM", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBIZONYLATSZAM);
                this.columnEI = new global::System.Data.DataColumn("EI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEI);
                this.columnGEPSZAM = new global::System.Data.DataColumn("GEPSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGEPSZAM);
                this.columnDOLGOZO = new global::System.Data.DataColumn("DOLGOZO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOLGOZO);
                this.columnRAKTAR = new global::System.Data.DataColumn("RAKTAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRAKTAR);
                this.columnTARHELY = new global::System.Data.DataColumn("TARHELY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTARHELY);
                this.columnNYITAS_DATUMA = new global::System.Data.DataColumn("NYITAS_DATUMA", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNYITAS_DATUMA);
                this.columnTETELSZAM = new global::System.Data.DataColumn("TETELSZAM", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTETELSZAM);
                this.columnLEZARVA = new global::System.Data.DataColumn("LEZARVA", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLEZARVA);
                this.columnCSOMAGSZAM = new global::System.Data.DataColumn("CSOMAGSZAM", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSOMAGSZAM);
                this.columnPARTNER = new global::System.Data.DataColumn("PARTNER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPARTNER);
                this.columnMEGRENDELES = new global::System.Data.DataColumn("MEGRENDELES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMEGRENDELES);
                this.columnBEERKEZETT = new global::System.Data.DataColumn("BEERKEZETT", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBEERKEZETT);
                this.columnELLENORZO_NYOMT = new global::System.Data.DataColumn("ELLENORZO_NYOMT", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnELLENORZO_NYOMT);
                this.columnTETELES_NYOMT = new global::System.Data.DataColumn("TETELES_NYOMT", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTETELES_NYOMT);
                this.columnZAROLVA = new global::System.Data.DataColumn("ZAROLVA", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZAROLVA);
                this.columnFILENEV = new global::System.Data.DataColumn("FILENEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFILENEV);
                this.columnKIEGYFT = new global::System.Data.DataColumn("KIEGYFT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKIEGYFT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AllowDBNull = false;
            }
            public FEJRow NewFEJRow() {
                return ((FEJRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FEJRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(FEJRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FEJRowChanged != null)) this.FEJRowChanged(this, new FEJRowChangeEvent(((FEJRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FEJRowChanging != null)) this.FEJRowChanging(this, new FEJRowChangeEvent(((FEJRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FEJRowDeleted != null)) this.FEJRowDeleted(this, new FEJRowChangeEvent(((FEJRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FEJRowDeleting != null)) this.FEJRowDeleting(this, new FEJRowChangeEvent(((FEJRow)(e.Row)), e.Action));
            }
            public void RemoveFEJRow(FEJRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "FEJDataTable");
            }
        }

        public delegate void FEJRowChangeEventHandler(object sender, FEJRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class FEJRowChangeEvent : global::System.EventArgs {
            private FEJRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public FEJRowChangeEvent(FEJRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public FEJRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TETELDataTable {
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TETELRowDeleting != null)) this.TETELRowDeleting(this, new TETELRowChangeEvent(((TETELRow)(e.Row)), e.Action));
            }
            public void RemoveTETELRow(TETELRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "TETELDataTable");
            }
        }

        public delegate void TETELRowChangeEventHandler(object sender, TETELRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TETELRowChangeEvent : global::System.EventArgs {
            private TETELRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public TETELRowChangeEvent(TETELRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public TETELRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TARHELYDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnTARHELY;
            public event TARHELYRowChangeEventHandler TARHELYRowChanging;
            public event TARHELYRowChangeEventHandler TARHELYRowChanged;
            public event TARHELYRowChangeEventHandler TARHELYRowDeleting;
            public event TARHELYRowChangeEventHandler TARHELYRowDeleted;
            public TARHELYDataTable() {
                this.TableName = "TARHELY";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal TARHELYDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected TARHELYDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn TARHELYColumn { get { return this.columnTARHELY; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public TARHELYRow this[int index] { get { return ((TARHELYRow)(this.Rows[index])); } }
            public void AddTARHELYRow(TARHELYRow row) {
                this.Rows.Add(row);
            }
            public TARHELYRow AddTARHELYRow(string TARHELY) {
                TARHELYRow rowTARHELYRow = ((TARHELYRow)(this.NewRow()));
                rowTARHELYRow.ItemArray = new object[] {TARHELY};
                this.Rows.Add(rowTARHELYRow);
                return rowTARHELYRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                TARHELYDataTable cln = ((TARHELYDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new TARHELYDataTable();
            }
            internal void InitVars() {
                this.columnTARHELY = base.Columns["TARHELY"];
            }
            private void InitClass() {
                this.columnTARHELY = new global::System.Data.DataColumn("TARHELY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTARHELY);
            }
            public TARHELYRow NewTARHELYRow() {
                return ((TARHELYRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TARHELYRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(TARHELYRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TARHELYRowChanged != null)) this.TARHELYRowChanged(this, new TARHELYRowChangeEvent(((TARHELYRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TARHELYRowChanging != null)) this.TARHELYRowChanging(this, new TARHELYRowChangeEvent(((TARHELYRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TARHELYRowDeleted != null)) this.TARHELYRowDeleted(this, new TARHELYRowChangeEvent(((TARHELYRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TARHELYRowDeleting != null)) this.TARHELYRowDeleting(this, new TARHELYRowChangeEvent(((TARHELYRow)(e.Row)), e.Action));
            }
            public void RemoveTARHELYRow(TARHELYRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "TARHELYDataTable");
            }
        }

        public delegate void TARHELYRowChangeEventHandler(object sender, TARHELYRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TARHELYRowChangeEvent : global::System.EventArgs {
            private TARHELYRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public TARHELYRowChangeEvent(TARHELYRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public TARHELYRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CIMKE_CIKKDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCIKKSZAM;
            public event CIMKE_CIKKRowChangeEventHandler CIMKE_CIKKRowChanging;
            public event CIMKE_CIKKRowChangeEventHandler CIMKE_CIKKRowChanged;
            public event CIMKE_CIKKRowChangeEventHandler CIMKE_CIKKRowDeleting;
            public event CIMKE_CIKKRowChangeEventHandler CIMKE_CIKKRowDeleted;
            public CIMKE_CIKKDataTable() {
                this.TableName = "CIMKE_CIKK";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal CIMKE_CIKKDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected CIMKE_CIKKDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public CIMKE_CIKKRow this[int index] { get { return ((CIMKE_CIKKRow)(this.Rows[index])); } }
            public void AddCIMKE_CIKKRow(CIMKE_CIKKRow row) {
                this.Rows.Add(row);
            }
            public CIMKE_CIKKRow AddCIMKE_CIKKRow(string CIKKSZAM) {
                CIMKE_CIKKRow rowCIMKE_CIKKRow = ((CIMKE_CIKKRow)(this.NewRow()));
                rowCIMKE_CIKKRow.ItemArray = new object[] {CIKKSZAM};
                this.Rows.Add(rowCIMKE_CIKKRow);
                return rowCIMKE_CIKKRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                CIMKE_CIKKDataTable cln = ((CIMKE_CIKKDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CIMKE_CIKKDataTable();
            }
            internal void InitVars() {
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
            }
            private void InitClass() {
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
            }
            public CIMKE_CIKKRow NewCIMKE_CIKKRow() {
                return ((CIMKE_CIKKRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CIMKE_CIKKRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CIMKE_CIKKRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CIMKE_CIKKRowChanged != null)) this.CIMKE_CIKKRowChanged(this, new CIMKE_CIKKRowChangeEvent(((CIMKE_CIKKRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CIMKE_CIKKRowChanging != null)) this.CIMKE_CIKKRowChanging(this, new CIMKE_CIKKRowChangeEvent(((CIMKE_CIKKRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CIMKE_CIKKRowDeleted != null)) this.CIMKE_CIKKRowDeleted(this, new CIMKE_CIKKRowChangeEvent(((CIMKE_CIKKRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CIMKE_CIKKRowDeleting != null)) this.CIMKE_CIKKRowDeleting(this, new CIMKE_CIKKRowChangeEvent(((CIMKE_CIKKRow)(e.Row)), e.Action));
            }
            public void RemoveCIMKE_CIKKRow(CIMKE_CIKKRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "CIMKE_CIKKDataTable");
            }
        }

        public delegate void CIMKE_CIKKRowChangeEventHandler(object sender, CIMKE_CIKKRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CIMKE_CIKKRowChangeEvent : global::System.EventArgs {
            private CIMKE_CIKKRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public CIMKE_CIKKRowChangeEvent(CIMKE_CIKKRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public CIMKE_CIKKRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class LELCSOM_ROGZARDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnEI;
            private global::System.Data.DataColumn columnTARHELY;
            private global::System.Data.DataColumn columnDOLGOZO;
            private global::System.Data.DataColumn columnVONALKOD;
            private global::System.Data.DataColumn columnCIKKNEV;
            private global::System.Data.DataColumn columnMENNYISEG;
            private global::System.Data.DataColumn columnME;
            private global::System.Data.DataColumn columnEGYSEGAR;
            private global::System.Data.DataColumn columnEAR_BRUTTO;
            private global::System.Data.DataColumn columnEAR_AKCIOS;
            private global::System.Data.DataColumn columnID;
            public event LELCSOM_ROGZARRowChangeEventHandler LELCSOM_ROGZARRowChanging;
            public event LELCSOM_ROGZARRowChangeEventHandler LELCSOM_ROGZARRowChanged;
            public event LELCSOM_ROGZARRowChangeEventHandler LELCSOM_ROGZARRowDeleting;
            public event LELCSOM_ROGZARRowChangeEventHandler LELCSOM_ROGZARRowDeleted;
            public LELCSOM_ROGZARDataTable() {
                this.TableName = "LELCSOM_ROGZAR";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal LELCSOM_ROGZARDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected LELCSOM_ROGZARDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn EIColumn { get { return this.columnEI; } }
            public global::System.Data.DataColumn TARHELYColumn { get { return this.columnTARHELY; } }
            public global::System.Data.DataColumn DOLGOZOColumn { get { return this.columnDOLGOZO; } }
            public global::System.Data.DataColumn VONALKODColumn { get { return this.columnVONALKOD; } }
            public global::System.Data.DataColumn CIKKNEVColumn { get { return this.columnCIKKNEV; } }
            public global::System.Data.DataColumn MENNYISEGColumn { get { return this.columnMENNYISEG; } }
            public global::System.Data.DataColumn MEColumn { get { return this.columnME; } }
            public global::System.Data.DataColumn EGYSEGARColumn { get { return this.columnEGYSEGAR; } }
            public global::System.Data.DataColumn EAR_BRUTTOColumn { get { return this.columnEAR_BRUTTO; } }
            public global::System.Data.DataColumn EAR_AKCIOSColumn { get { return this.columnEAR_AKCIOS; } }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public LELCSOM_ROGZARRow this[int index] { get { return ((LELCSOM_ROGZARRow)(this.Rows[index])); } }
            public void AddLELCSOM_ROGZARRow(LELCSOM_ROGZARRow row) {
                this.Rows.Add(row);
            }
            public LELCSOM_ROGZARRow AddLELCSOM_ROGZARRow(string EI, string TARHELY, string DOLGOZO, string VONALKOD, string CIKKNEV, decimal MENNYISEG, string ME, decimal EGYSEGAR, decimal EAR_BRUTTO, decimal EAR_AKCIOS, int ID) {
                LELCSOM_ROGZARRow rowLELCSOM_ROGZARRow = ((LELCSOM_ROGZARRow)(this.NewRow()));
                rowLELCSOM_ROGZARRow.ItemArray = new object[] {EI, TARHELY, DOLGOZO, VONALKOD, CIKKNEV, MENNYISEG, ME, EGYSEGAR, EAR_BRUTTO, EAR_AKCIOS, ID};
                this.Rows.Add(rowLELCSOM_ROGZARRow);
                return rowLELCSOM_ROGZARRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                LELCSOM_ROGZARDataTable cln = ((LELCSOM_ROGZARDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new LELCSOM_ROGZARDataTable();
            }
            internal void InitVars() {
                this.columnEI = base.Columns["EI"];
                this.columnTARHELY = base.Columns["TARHELY"];
                this.columnDOLGOZO = base.Columns["DOLGOZO"];
                this.columnVONALKOD = base.Columns["VONALKOD"];
                this.columnCIKKNEV = base.Columns["CIKKNEV"];
                this.columnMENNYISEG = base.Columns["MENNYISEG"];
                this.columnME = base.Columns["ME"];
                this.columnEGYSEGAR = base.Columns["EGYSEGAR"];
                this.columnEAR_BRUTTO = base.Columns["EAR_BRUTTO"];
                this.columnEAR_AKCIOS = base.Columns["EAR_AKCIOS"];
                this.columnID = base.Columns["ID"];
            }
            private void InitClass() {
                this.columnEI = new global::System.Data.DataColumn("EI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEI);
                this.columnTARHELY = new global::System.Data.DataColumn("TARHELY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTARHELY);
                this.columnDOLGOZO = new global::System.Data.DataColumn("DOLGOZO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOLGOZO);
                this.columnVONALKOD = new global::System.Data.DataColumn("VONALKOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVONALKOD);
                this.columnCIKKNEV = new global::System.Data.DataColumn("CIKKNEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKNEV);
                this.columnMENNYISEG = new global::System.Data.DataColumn("MENNYISEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMENNYISEG);
                this.columnME = new global::System.Data.DataColumn("ME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnEGYSEGAR = new global::System.Data.DataColumn("EGYSEGAR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGYSEGAR);
                this.columnEAR_BRUTTO = new global::System.Data.DataColumn("EAR_BRUTTO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_BRUTTO);
                this.columnEAR_AKCIOS = new global::System.Data.DataColumn("EAR_AKCIOS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_AKCIOS);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
            }
            public LELCSOM_ROGZARRow NewLELCSOM_ROGZARRow() {
                return ((LELCSOM_ROGZARRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LELCSOM_ROGZARRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(LELCSOM_ROGZARRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LELCSOM_ROGZARRowChanged != null)) this.LELCSOM_ROGZARRowChanged(this, new LELCSOM_ROGZARRowChangeEvent(((LELCSOM_ROGZARRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LELCSOM_ROGZARRowChanging != null)) this.LELCSOM_ROGZARRowChanging(this, new LELCSOM_ROGZARRowChangeEvent(((LELCSOM_ROGZARRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LELCSOM_ROGZARRowDeleted != null)) this.LELCSOM_ROGZARRowDeleted(this, new LELCSOM_ROGZARRowChangeEvent(((LELCSOM_ROGZARRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LELCSOM_ROGZARRowDeleting != null)) this.LELCSOM_ROGZARRowDeleting(this, new LELCSOM_ROGZARRowChangeEvent(((LELCSOM_ROGZARRow)(e.Row)), e.Action));
            }
            public void RemoveLELCSOM_ROGZARRow(LELCSOM_ROGZARRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "LELCSOM_ROGZARDataTable");
            }
        }

        public delegate void LELCSOM_ROGZARRowChangeEventHandler(object sender, LELCSOM_ROGZARRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LELCSOM_ROGZARRowChangeEvent : global::System.EventArgs {
            private LELCSOM_ROGZARRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public LELCSOM_ROGZARRowChangeEvent(LELCSOM_ROGZARRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public LELCSOM_ROGZARRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class LELCSOM_ROGZSZDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnEI;
            private global::System.Data.DataColumn columnFEJ_ID;
            private global::System.Data.DataColumn columnTARHELY;
            private global::System.Data.DataColumn columnDOLGOZO;
            private global::System.Data.DataColumn columnVONALKOD;
            private global::System.Data.DataColumn columnCIKKNEV;
            private global::System.Data.DataColumn columnMENNYISEG;
            private global::System.Data.DataColumn columnME;
            private global::System.Data.DataColumn columnEAR_BRUTTO;
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnEAR_ABRUTTO;
            private global::System.Data.DataColumn columnEGYSEGAR;
            private global::System.Data.DataColumn columnCIKKSZAM;
            private global::System.Data.DataColumn columnSSZ;
            private global::System.Data.DataColumn columnERED_MENNYISEG;
            private global::System.Data.DataColumn columnMINREND;
            private global::System.Data.DataColumn columnSZOVEG;
            public event LELCSOM_ROGZSZRowChangeEventHandler LELCSOM_ROGZSZRowChanging;
            public event LELCSOM_ROGZSZRowChangeEventHandler LELCSOM_ROGZSZRowChanged;
            public event LELCSOM_ROGZSZRowChangeEventHandler LELCSOM_ROGZSZRowDeleting;
            public event LELCSOM_ROGZSZRowChangeEventHandler LELCSOM_ROGZSZRowDeleted;
            public LELCSOM_ROGZSZDataTable() {
                this.TableName = "LELCSOM_ROGZSZ";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal LELCSOM_ROGZSZDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected LELCSOM_ROGZSZDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn EIColumn { get { return this.columnEI; } }
            public global::System.Data.DataColumn FEJ_IDColumn { get { return this.columnFEJ_ID; } }
            public global::System.Data.DataColumn TARHELYColumn { get { return this.columnTARHELY; } }
            public global::System.Data.DataColumn DOLGOZOColumn { get { return this.columnDOLGOZO; } }
            public global::System.Data.DataColumn VONALKODColumn { get { return this.columnVONALKOD; } }
            public global::System.Data.DataColumn CIKKNEVColumn { get { return this.columnCIKKNEV; } }
            public global::System.Data.DataColumn MENNYISEGColumn { get { return this.columnMENNYISEG; } }
            public global::System.Data.DataColumn MEColumn { get { return this.columnME; } }
            public global::System.Data.DataColumn EAR_BRUTTOColumn { get { return this.columnEAR_BRUTTO; } }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn EAR_ABRUTTOColumn { get { return this.columnEAR_ABRUTTO; } }
            public global::System.Data.DataColumn EGYSEGARColumn { get { return this.columnEGYSEGAR; } }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            public global::System.Data.DataColumn SSZColumn { get { return this.columnSSZ; } }
            public global::System.Data.DataColumn ERED_MENNYISEGColumn { get { return this.columnERED_MENNYISEG; } }
            public global::System.Data.DataColumn MINRENDColumn { get { return this.columnMINREND; } }
            public global::System.Data.DataColumn SZOVEGColumn { get { return this.columnSZOVEG; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public LELCSOM_ROGZSZRow this[int index] { get { return ((LELCSOM_ROGZSZRow)(this.Rows[index])); } }
            public void AddLELCSOM_ROGZSZRow(LELCSOM_ROGZSZRow row) {
                this.Rows.Add(row);
            }
            public LELCSOM_ROGZSZRow AddLELCSOM_ROGZSZRow(string EI, int FEJ_ID, string TARHELY, string DOLGOZO, string VONALKOD, string CIKKNEV, decimal MENNYISEG, string ME, decimal EAR_BRUTTO, int ID, decimal EAR_ABRUTTO, decimal EGYSEGAR, string CIKKSZAM, int SSZ, decimal ERED_MENNYISEG, decimal MINREND, string SZOVEG) {
                LELCSOM_ROGZSZRow rowLELCSOM_ROGZSZRow = ((LELCSOM_ROGZSZRow)(this.NewRow()));
                rowLELCSOM_ROGZSZRow.ItemArray = new object[] {EI, FEJ_ID, TARHELY, DOLGOZO, VONALKOD, CIKKNEV, MENNYISEG, ME, EAR_BRUTTO, ID, EAR_ABRUTTO, EGYSEGAR, CIKKSZAM, SSZ, ERED_MENNYISEG, MINREND, SZOVEG};
                this.Rows.Add(rowLELCSOM_ROGZSZRow);
                return rowLELCSOM_ROGZSZRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                LELCSOM_ROGZSZDataTable cln = ((LELCSOM_ROGZSZDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new LELCSOM_ROGZSZDataTable();
            }
            internal void InitVars() {
                this.columnEI = base.Columns["EI"];
                this.columnFEJ_ID = base.Columns["FEJ_ID"];
                this.columnTARHELY = base.Columns["TARHELY"];
                this.columnDOLGOZO = base.Columns["DOLGOZO"];
                this.columnVONALKOD = base.Columns["VONALKOD"];
                this.columnCIKKNEV = base.Columns["CIKKNEV"];
                this.columnMENNYISEG = base.Columns["MENNYISEG"];
                this.columnME = base.Columns["ME"];
                this.columnEAR_BRUTTO = base.Columns["EAR_BRUTTO"];
                this.columnID = base.Columns["ID"];
                this.columnEAR_ABRUTTO = base.Columns["EAR_ABRUTTO"];
                this.columnEGYSEGAR = base.Columns["EGYSEGAR"];
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columnSSZ = base.Columns["SSZ"];
                this.columnERED_MENNYISEG = base.Columns["ERED_MENNYISEG"];
                this.columnMINREND = base.Columns["MINREND"];
                this.columnSZOVEG = base.Columns["SZOVEG"];
            }
            private void InitClass() {
                this.columnEI = new global::System.Data.DataColumn("EI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEI);
                this.columnFEJ_ID = new global::System.Data.DataColumn("FEJ_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFEJ_ID);
                this.columnTARHELY = new global::System.Data.DataColumn("TARHELY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTARHELY);
                this.columnDOLGOZO = new global::System.Data.DataColumn("DOLGOZO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOLGOZO);
                this.columnVONALKOD = new global::System.Data.DataColumn("VONALKOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVONALKOD);
                this.columnCIKKNEV = new global::System.Data.DataColumn("CIKKNEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKNEV);
                this.columnMENNYISEG = new global::System.Data.DataColumn("MENNYISEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMENNYISEG);
                this.columnME = new global::System.Data.DataColumn("ME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnEAR_BRUTTO = new global::System.Data.DataColumn("EAR_BRUTTO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_BRUTTO);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnEAR_ABRUTTO = new global::System.Data.DataColumn("EAR_ABRUTTO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_ABRUTTO);
                this.columnEGYSEGAR = new global::System.Data.DataColumn("EGYSEGAR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGYSEGAR);
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnSSZ = new global::System.Data.DataColumn("SSZ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSSZ);
                this.columnERED_MENNYISEG = new global::System.Data.DataColumn("ERED_MENNYISEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnERED_MENNYISEG);
                this.columnMINREND = new global::System.Data.DataColumn("MINREND", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMINREND);
                this.columnSZOVEG = new global::System.Data.DataColumn("SZOVEG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZOVEG);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AllowDBNull = false;
            }
            public LELCSOM_ROGZSZRow NewLELCSOM_ROGZSZRow() {
                return ((LELCSOM_ROGZSZRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LELCSOM_ROGZSZRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(LELCSOM_ROGZSZRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LELCSOM_ROGZSZRowChanged != null)) this.LELCSOM_ROGZSZRowChanged(this, new LELCSOM_ROGZSZRowChangeEvent(((LELCSOM_ROGZSZRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LELCSOM_ROGZSZRowChanging != null)) this.LELCSOM_ROGZSZRowChanging(this, new LELCSOM_ROGZSZRowChangeEvent(((LELCSOM_ROGZSZRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LELCSOM_ROGZSZRowDeleted != null)) this.LELCSOM_ROGZSZRowDeleted(this, new LELCSOM_ROGZSZRowChangeEvent(((LELCSOM_ROGZSZRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LELCSOM_ROGZSZRowDeleting != null)) this.LELCSOM_ROGZSZRowDeleting(this, new LELCSOM_ROGZSZRowChangeEvent(((LELCSOM_ROGZSZRow)(e.Row)), e.Action));
            }
            public void RemoveLELCSOM_ROGZSZRow(LELCSOM_ROGZSZRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "LELCSOM_ROGZSZDataTable");
            }
        }

        public delegate void LELCSOM_ROGZSZRowChangeEventHandler(object sender, LELCSOM_ROGZSZRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LELCSOM_ROGZSZRowChangeEvent : global::System.EventArgs {
            private LELCSOM_ROGZSZRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public LELCSOM_ROGZSZRowChangeEvent(LELCSOM_ROGZSZRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public LELCSOM_ROGZSZRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PARAMETERSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnEGYSEG_KOD;
            private global::System.Data.DataColumn columnEGYSEG_NEV;
            private global::System.Data.DataColumn columnDIR_TORZS;
            private global::System.Data.DataColumn columnDIR_MOZGAS;
            private global::System.Data.DataColumn columnDIR_LELTAR;
            private global::System.Data.DataColumn columnDIR_NYITOLELTAR;
            private global::System.Data.DataColumn columnDIR_CIMKE;
            private global::System.Data.DataColumn columnSZAVATOSSAG;
            private global::System.Data.DataColumn columnAPPNAME;
            public event PARAMETERSRowChangeEventHandler PARAMETERSRowChanging;
            public event PARAMETERSRowChangeEventHandler PARAMETERSRowChanged;
            public event PARAMETERSRowChangeEventHandler PARAMETERSRowDeleting;
            public event PARAMETERSRowChangeEventHandler PARAMETERSRowDeleted;
            public PARAMETERSDataTable() {
                this.TableName = "PARAMETERS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal PARAMETERSDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected PARAMETERSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn EGYSEG_KODColumn { get { return this.columnEGYSEG_KOD; } }
            public global::System.Data.DataColumn EGYSEG_NEVColumn { get { return this.columnEGYSEG_NEV; } }
            public global::System.Data.DataColumn DIR_TORZSColumn { get { return this.columnDIR_TORZS; } }
            public global::System.Data.DataColumn DIR_MOZGASColumn { get { return this.columnDIR_MOZGAS; } }
            public global::System.Data.DataColumn DIR_LELTARColumn { get { return this.columnDIR_LELTAR; } }
            public global::System.Data.DataColumn DIR_NYITOLELTARColumn { get { return this.columnDIR_NYITOLELTAR; } }
            public global::System.Data.DataColumn DIR_CIMKEColumn { get { return this.columnDIR_CIMKE; } }
            public global::System.Data.DataColumn SZAVATOSSAGColumn { get { return this.columnSZAVATOSSAG; } }
            public global::System.Data.DataColumn APPNAMEColumn { get { return this.columnAPPNAME; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public PARAMETERSRow this[int index] { get { return ((PARAMETERSRow)(this.Rows[index])); } }
            public void AddPARAMETERSRow(PARAMETERSRow row) {
                this.Rows.Add(row);
            }
            public PARAMETERSRow AddPARAMETERSRow(int ID, string EGYSEG_KOD, string EGYSEG_NEV, string DIR_TORZS, string DIR_MOZGAS, string DIR_LELTAR, string DIR_NYITOLELTAR, string DIR_CIMKE, bool SZAVATOSSAG, string APPNAME) {
                PARAMETERSRow rowPARAMETERSRow = ((PARAMETERSRow)(this.NewRow()));
                rowPARAMETERSRow.ItemArray = new object[] {ID, EGYSEG_KOD, EGYSEG_NEV, DIR_TORZS, DIR_MOZGAS, DIR_LELTAR, DIR_NYITOLELTAR, DIR_CIMKE, SZAVATOSSAG, APPNAME};
                this.Rows.Add(rowPARAMETERSRow);
                return rowPARAMETERSRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                PARAMETERSDataTable cln = ((PARAMETERSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new PARAMETERSDataTable();
            }
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnEGYSEG_KOD = base.Columns["EGYSEG_KOD"];
                this.columnEGYSEG_NEV = base.Columns["EGYSEG_NEV"];
                this.columnDIR_TORZS = base.Columns["DIR_TORZS"];
                this.columnDIR_MOZGAS = base.Columns["DIR_MOZGAS"];
                this.columnDIR_LELTAR = base.Columns["DIR_LELTAR"];
                this.columnDIR_NYITOLELTAR = base.Columns["DIR_NYITOLELTAR"];
                this.columnDIR_CIMKE = base.Columns["DIR_CIMKE"];
                this.columnSZAVATOSSAG = base.Columns["SZAVATOSSAG"];
                this.columnAPPNAME = base.Columns["APPNAME"];
            }
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnEGYSEG_KOD = new global::System.Data.DataColumn("EGYSEG_KOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGYSEG_KOD);
                this.columnEGYSEG_NEV = new global::System.Data.DataColumn("EGYSEG_NEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGYSEG_NEV);
                this.columnDIR_TORZS = new global::System.Data.DataColumn("DIR_TORZS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIR_TORZS);
                this.columnDIR_MOZGAS = new global::System.Data.DataColumn("DIR_MOZGAS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIR_MOZGAS);
                this.columnDIR_LELTAR = new global::System.Data.DataColumn("DIR_LELTAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIR_LELTAR);
                this.columnDIR_NYITOLELTAR = new global::System.Data.DataColumn("DIR_NYITOLELTAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIR_NYITOLELTAR);
                this.columnDIR_CIMKE = new global::System.Data.DataColumn("DIR_CIMKE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIR_CIMKE);
                this.columnSZAVATOSSAG = new global::System.Data.DataColumn("SZAVATOSSAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZAVATOSSAG);
                this.columnAPPNAME = new global::System.Data.DataColumn("APPNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAPPNAME);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AllowDBNull = false;
            }
            public PARAMETERSRow NewPARAMETERSRow() {
                return ((PARAMETERSRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PARAMETERSRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(PARAMETERSRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PARAMETERSRowChanged != null)) this.PARAMETERSRowChanged(this, new PARAMETERSRowChangeEvent(((PARAMETERSRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PARAMETERSRowChanging != null)) this.PARAMETERSRowChanging(this, new PARAMETERSRowChangeEvent(((PARAMETERSRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PARAMETERSRowDeleted != null)) this.PARAMETERSRowDeleted(this, new PARAMETERSRowChangeEvent(((PARAMETERSRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PARAMETERSRowDeleting != null)) this.PARAMETERSRowDeleting(this, new PARAMETERSRowChangeEvent(((PARAMETERSRow)(e.Row)), e.Action));
            }
            public void RemovePARAMETERSRow(PARAMETERSRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "PARAMETERSDataTable");
            }
        }

        public delegate void PARAMETERSRowChangeEventHandler(object sender, PARAMETERSRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PARAMETERSRowChangeEvent : global::System.EventArgs {
            private PARAMETERSRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public PARAMETERSRowChangeEvent(PARAMETERSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public PARAMETERSRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PARTNERDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnKOD;
            private global::System.Data.DataColumn columnNEV;
            private global::System.Data.DataColumn columnTIPUS;
            public event PARTNERRowChangeEventHandler PARTNERRowChanging;
            public event PARTNERRowChangeEventHandler PARTNERRowChanged;
            public event PARTNERRowChangeEventHandler PARTNERRowDeleting;
            public event PARTNERRowChangeEventHandler PARTNERRowDeleted;
            public PARTNERDataTable() {
                this.TableName = "PARTNER";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal PARTNERDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected PARTNERDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn KODColumn { get { return this.columnKOD; } }
            public global::System.Data.DataColumn NEVColumn { get { return this.columnNEV; } }
            public global::System.Data.DataColumn TIPUSColumn { get { return this.columnTIPUS; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public PARTNERRow this[int index] { get { return ((PARTNERRow)(this.Rows[index])); } }
            public void AddPARTNERRow(PARTNERRow row) {
                this.Rows.Add(row);
            }
            public PARTNERRow AddPARTNERRow(long ID, string KOD, string NEV, string TIPUS) {
                PARTNERRow rowPARTNERRow = ((PARTNERRow)(this.NewRow()));
                rowPARTNERRow.ItemArray = new object[] {ID, KOD, NEV, TIPUS};
                this.Rows.Add(rowPARTNERRow);
                return rowPARTNERRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                PARTNERDataTable cln = ((PARTNERDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new PARTNERDataTable();
            }
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnKOD = base.Columns["KOD"];
                this.columnNEV = base.Columns["NEV"];
                this.columnTIPUS = base.Columns["TIPUS"];
            }
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnKOD = new global::System.Data.DataColumn("KOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKOD);
                this.columnNEV = new global::System.Data.DataColumn("NEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEV);
                this.columnTIPUS = new global::System.Data.DataColumn("TIPUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTIPUS);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AllowDBNull = false;
            }
            public PARTNERRow NewPARTNERRow() {
                return ((PARTNERRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PARTNERRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(PARTNERRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PARTNERRowChanged != null)) this.PARTNERRowChanged(this, new PARTNERRowChangeEvent(((PARTNERRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PARTNERRowChanging != null)) this.PARTNERRowChanging(this, new PARTNERRowChangeEvent(((PARTNERRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PARTNERRowDeleted != null)) this.PARTNERRowDeleted(this, new PARTNERRowChangeEvent(((PARTNERRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PARTNERRowDeleting != null)) this.PARTNERRowDeleting(this, new PARTNERRowChangeEvent(((PARTNERRow)(e.Row)), e.Action));
            }
            public void RemovePARTNERRow(PARTNERRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "PARTNERDataTable");
            }
        }

        public delegate void PARTNERRowChangeEventHandler(object sender, PARTNERRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PARTNERRowChangeEvent : global::System.EventArgs {
            private PARTNERRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public PARTNERRowChangeEvent(PARTNERRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public PARTNERRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RAKTARDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnKOD;
            private global::System.Data.DataColumn columnNEV;
            private global::System.Data.DataColumn columnKOD_NEV;
            public event RAKTARRowChangeEventHandler RAKTARRowChanging;
            public event RAKTARRowChangeEventHandler RAKTARRowChanged;
            public event RAKTARRowChangeEventHandler RAKTARRowDeleting;
            public event RAKTARRowChangeEventHandler RAKTARRowDeleted;
            public RAKTARDataTable() {
                this.TableName = "RAKTAR";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal RAKTARDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected RAKTARDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn KODColumn { get { return this.columnKOD; } }
            public global::System.Data.DataColumn NEVColumn { get { return this.columnNEV; } }
            public global::System.Data.DataColumn KOD_NEVColumn { get { return this.columnKOD_NEV; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public RAKTARRow this[int index] { get { return ((RAKTARRow)(this.Rows[index])); } }
            public void AddRAKTARRow(RAKTARRow row) {
                this.Rows.Add(row);
            }
            public RAKTARRow AddRAKTARRow(int ID, string KOD, string NEV, string KOD_NEV) {
                RAKTARRow rowRAKTARRow = ((RAKTARRow)(this.NewRow()));
                rowRAKTARRow.ItemArray = new object[] {ID, KOD, NEV, KOD_NEV};
                this.Rows.Add(rowRAKTARRow);
                return rowRAKTARRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                RAKTARDataTable cln = ((RAKTARDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new RAKTARDataTable();
            }
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnKOD = base.Columns["KOD"];
                this.columnNEV = base.Columns["NEV"];
                this.columnKOD_NEV = base.Columns["KOD_NEV"];
            }
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnKOD = new global::System.Data.DataColumn("KOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKOD);
                this.columnNEV = new global::System.Data.DataColumn("NEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEV);
                this.columnKOD_NEV = new global::System.Data.DataColumn("KOD_NEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKOD_NEV);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AllowDBNull = false;
            }
            public RAKTARRow NewRAKTARRow() {
                return ((RAKTARRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RAKTARRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(RAKTARRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RAKTARRowChanged != null)) this.RAKTARRowChanged(this, new RAKTARRowChangeEvent(((RAKTARRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RAKTARRowChanging != null)) this.RAKTARRowChanging(this, new RAKTARRowChangeEvent(((RAKTARRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RAKTARRowDeleted != null)) this.RAKTARRowDeleted(this, new RAKTARRowChangeEvent(((RAKTARRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RAKTARRowDeleting != null)) this.RAKTARRowDeleting(this, new RAKTARRowChangeEvent(((RAKTARRow)(e.Row)), e.Action));
            }
            public void RemoveRAKTARRow(RAKTARRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "RAKTARDataTable");
            }
        }

        public delegate void RAKTARRowChangeEventHandler(object sender, RAKTARRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class RAKTARRowChangeEvent : global::System.EventArgs {
            private RAKTARRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public RAKTARRowChangeEvent(RAKTARRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public RAKTARRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DOLGOZODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnKOD;
            private global::System.Data.DataColumn columnNEV;
            private global::System.Data.DataColumn columnKOD_NEV;
            public event DOLGOZORowChangeEventHandler DOLGOZORowChanging;
            public event DOLGOZORowChangeEventHandler DOLGOZORowChanged;
            public event DOLGOZORowChangeEventHandler DOLGOZORowDeleting;
            public event DOLGOZORowChangeEventHandler DOLGOZORowDeleted;
            public DOLGOZODataTable() {
                this.TableName = "DOLGOZO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal DOLGOZODataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected DOLGOZODataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn KODColumn { get { return this.columnKOD; } }
            public global::System.Data.DataColumn NEVColumn { get { return this.columnNEV; } }
            public global::System.Data.DataColumn KOD_NEVColumn { get { return this.columnKOD_NEV; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public DOLGOZORow this[int index] { get { return ((DOLGOZORow)(this.Rows[index])); } }
            public void AddDOLGOZORow(DOLGOZORow row) {
                this.Rows.Add(row);
            }
            public DOLGOZORow AddDOLGOZORow(int ID, string KOD, string NEV, string KOD_NEV) {
                DOLGOZORow rowDOLGOZORow = ((DOLGOZORow)(this.NewRow()));
                rowDOLGOZORow.ItemArray = new object[] {ID, KOD, NEV, KOD_NEV};
                this.Rows.Add(rowDOLGOZORow);
                return rowDOLGOZORow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                DOLGOZODataTable cln = ((DOLGOZODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new DOLGOZODataTable();
            }
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnKOD = base.Columns["KOD"];
                this.columnNEV = base.Columns["NEV"];
                this.columnKOD_NEV = base.Columns["KOD_NEV"];
            }
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnKOD = new global::System.Data.DataColumn("KOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKOD);
                this.columnNEV = new global::System.Data.DataColumn("NEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEV);
                this.columnKOD_NEV = new global::System.Data.DataColumn("KOD_NEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKOD_NEV);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AllowDBNull = false;
            }
            public DOLGOZORow NewDOLGOZORow() {
                return ((DOLGOZORow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DOLGOZORow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(DOLGOZORow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DOLGOZORowChanged != null)) this.DOLGOZORowChanged(this, new DOLGOZORowChangeEvent(((DOLGOZORow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DOLGOZORowChanging != null)) this.DOLGOZORowChanging(this, new DOLGOZORowChangeEvent(((DOLGOZORow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DOLGOZORowDeleted != null)) this.DOLGOZORowDeleted(this, new DOLGOZORowChangeEvent(((DOLGOZORow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DOLGOZORowDeleting != null)) this.DOLGOZORowDeleting(this, new DOLGOZORowChangeEvent(((DOLGOZORow)(e.Row)), e.Action));
            }
            public void RemoveDOLGOZORow(DOLGOZORow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "DOLGOZODataTable");
            }
        }

        public delegate void DOLGOZORowChangeEventHandler(object sender, DOLGOZORowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class DOLGOZORowChangeEvent : global::System.EventArgs {
            private DOLGOZORow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public DOLGOZORowChangeEvent(DOLGOZORow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public DOLGOZORow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ARNELKULIDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnRAKTAR;
            private global::System.Data.DataColumn columnCIKKSZAM;
            private global::System.Data.DataColumn columnCIKKNEV;
            private global::System.Data.DataColumn columnMENNYISEG;
            private global::System.Data.DataColumn columnME;
            private global::System.Data.DataColumn columnEAR_ROGZ;
            public event ARNELKULIRowChangeEventHandler ARNELKULIRowChanging;
            public event ARNELKULIRowChangeEventHandler ARNELKULIRowChanged;
            public event ARNELKULIRowChangeEventHandler ARNELKULIRowDeleting;
            public event ARNELKULIRowChangeEventHandler ARNELKULIRowDeleted;
            public ARNELKULIDataTable() {
                this.TableName = "ARNELKULI";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ARNELKULIDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected ARNELKULIDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn RAKTARColumn { get { return this.columnRAKTAR; } }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            public global::System.Data.DataColumn CIKKNEVColumn { get { return this.columnCIKKNEV; } }
            public global::System.Data.DataColumn MENNYISEGColumn { get { return this.columnMENNYISEG; } }
            public global::System.Data.DataColumn MEColumn { get { return this.columnME; } }
            public global::System.Data.DataColumn EAR_ROGZColumn { get { return this.columnEAR_ROGZ; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public ARNELKULIRow this[int index] { get { return ((ARNELKULIRow)(this.Rows[index])); } }
            public void AddARNELKULIRow(ARNELKULIRow row) {
                this.Rows.Add(row);
            }
            public ARNELKULIRow AddARNELKULIRow(string RAKTAR, string CIKKSZAM, string CIKKNEV, decimal MENNYISEG, string ME, decimal EAR_ROGZ) {
                ARNELKULIRow rowARNELKULIRow = ((ARNELKULIRow)(this.NewRow()));
                rowARNELKULIRow.ItemArray = new object[] {RAKTAR, CIKKSZAM, CIKKNEV, MENNYISEG, ME, EAR_ROGZ};
                this.Rows.Add(rowARNELKULIRow);
                return rowARNELKULIRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                ARNELKULIDataTable cln = ((ARNELKULIDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ARNELKULIDataTable();
            }
            internal void InitVars() {
                this.columnRAKTAR = base.Columns["RAKTAR"];
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columnCIKKNEV = base.Columns["CIKKNEV"];
                this.columnMENNYISEG = base.Columns["MENNYISEG"];
                this.columnME = base.Columns["ME"];
                this.columnEAR_ROGZ = base.Columns["EAR_ROGZ"];
            }
            private void InitClass() {
                this.columnRAKTAR = new global::System.Data.DataColumn("RAKTAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRAKTAR);
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnCIKKNEV = new global::System.Data.DataColumn("CIKKNEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKNEV);
                this.columnMENNYISEG = new global::System.Data.DataColumn("MENNYISEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMENNYISEG);
                this.columnME = new global::System.Data.DataColumn("ME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnEAR_ROGZ = new global::System.Data.DataColumn("EAR_ROGZ", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_ROGZ);
            }
            public ARNELKULIRow NewARNELKULIRow() {
                return ((ARNELKULIRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ARNELKULIRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ARNELKULIRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ARNELKULIRowChanged != null)) this.ARNELKULIRowChanged(this, new ARNELKULIRowChangeEvent(((ARNELKULIRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ARNELKULIRowChanging != null)) this.ARNELKULIRowChanging(this, new ARNELKULIRowChangeEvent(((ARNELKULIRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ARNELKULIRowDeleted != null)) this.ARNELKULIRowDeleted(this, new ARNELKULIRowChangeEvent(((ARNELKULIRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ARNELKULIRowDeleting != null)) this.ARNELKULIRowDeleting(this, new ARNELKULIRowChangeEvent(((ARNELKULIRow)(e.Row)), e.Action));
            }
            public void RemoveARNELKULIRow(ARNELKULIRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "ARNELKULIDataTable");
            }
        }

        public delegate void ARNELKULIRowChangeEventHandler(object sender, ARNELKULIRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ARNELKULIRowChangeEvent : global::System.EventArgs {
            private ARNELKULIRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public ARNELKULIRowChangeEvent(ARNELKULIRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public ARNELKULIRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LELIV_ROGZARDataTable {
            private global::System.Data.DataColumn columnRAKTAR;
            private global::System.Data.DataColumn columnT;
            private global::System.Data.DataColumn columnCIKKSZAM;
            private global::System.Data.DataColumn columnCIKKNEV;
            private global::System.Data.DataColumn columnME;
            private global::System.Data.DataColumn columnMENNYISEG;
            private global::System.Data.DataColumn columnEAR_BESZER;
            private global::System.Data.DataColumn columnAFA;
            private global::System.Data.DataColumn columnEAR_BRUTTO;
            private global::System.Data.DataColumn columnROGZ_ERTEK;
            private global::System.Data.DataColumn columnROGZ_ERTEK1;
            private LELIV_ROGZARRowChangeEventHandler LELIV_ROGZARRowChangingEvent;
            private LELIV_ROGZARRowChangeEventHandler LELIV_ROGZARRowChangedEvent;
            private LELIV_ROGZARRowChangeEventHandler LELIV_ROGZARRowDeletingEvent;
            private LELIV_ROGZARRowChangeEventHandler LELIV_ROGZARRowDeletedEvent;
            public LELIV_ROGZARDataTable() {
                this.TableName = "LELIV_ROGZAR";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal LELIV_ROGZARDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected LELIV_ROGZARDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn RAKTARColumn { get { return this.columnRAKTAR; } }
            public global::System.Data.DataColumn TColumn { get { return this.columnT; } }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            public global::System.Data.DataColumn CIKKNEVColumn { get { return this.columnCIKKNEV; } }
            public global::System.Data.DataColumn MEColumn { get { return this.columnME; } }
            public global::System.Data.DataColumn MENNYISEGColumn { get { return this.columnMENNYISEG; } }
            public global::System.Data.DataColumn EAR_BESZERColumn { get { return this.columnEAR_BESZER; } }
            public global::System.Data.DataColumn AFAColumn { get { return this.columnAFA; } }
            public global::System.Data.DataColumn EAR_BRUTTOColumn { get { return this.columnEAR_BRUTTO; } }
            public global::System.Data.DataColumn ROGZ_ERTEKColumn { get { return this.columnROGZ_ERTEK; } }
            public global::System.Data.DataColumn ROGZ_ERTEK1Column { get { return this.columnROGZ_ERTEK1; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public LELIV_ROGZARRow this[int index] { get { return ((LELIV_ROGZARRow)(this.Rows[index])); } }
        }

        public delegate void LELIV_ROGZARRowChangeEventHandler(object sender, LELIV_ROGZARRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LELIV_ROGZARRowChangeEvent : global::System.EventArgs {
            private LELIV_ROGZARRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public LELIV_ROGZARRowChangeEvent(LELIV_ROGZARRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public LELIV_ROGZARRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LELIV_EGYARKULONDataTable {
            private global::System.Data.DataColumn columnRAKTAR;
            private global::System.Data.DataColumn columnT;
            private global::System.Data.DataColumn columnCIKKSZAM;
            private global::System.Data.DataColumn columnCIKKNEV;
            private global::System.Data.DataColumn columnMENNYISEG;
            private global::System.Data.DataColumn columnME;
            private global::System.Data.DataColumn columnAFA;
            private global::System.Data.DataColumn columnROGZ_AR;
            private global::System.Data.DataColumn columnROGZ_ERTEK;
            private global::System.Data.DataColumn columnTORZS_AR;
            private global::System.Data.DataColumn columnTORZS_ERTEK;
            private global::System.Data.DataColumn columnKULONBOZET;
            private global::System.Data.DataColumn columnGYKOD;
            private global::System.Data.DataColumn columnSORTCIKKSZAM;
            private global::System.Data.DataColumn columnAFAKOD;
            private LELIV_EGYARKULONRowChangeEventHandler LELIV_EGYARKULONRowChangingEvent;
            public event LELIV_EGYARKULONRowChangeEventHandler LELIV_EGYARKULONRowChanging { add { this.LELIV_EGYARKULONRowChangingEvent += value; } remove { this.LELIV_EGYARKULONRowChangingEvent -= value; } }
            private LELIV_EGYARKULONRowChangeEventHandler LELIV_EGYARKULONRowChangedEvent;
            public event LELIV_EGYARKULONRowChangeEventHandler LELIV_EGYARKULONRowChanged { add { this.LELIV_EGYARKULONRowChangedEvent += value; } remove { this.LELIV_EGYARKULONRowChangedEvent -= value; } }
            private LELIV_EGYARKULONRowChangeEventHandler LELIV_EGYARKULONRowDeletingEvent;
            public event LELIV_EGYARKULONRowChangeEventHandler LELIV_EGYARKULONRowDeleting { add { this.LELIV_EGYARKULONRowDeletingEvent += value; } remove { this.LELIV_EGYARKULONRowDeletingEvent -= value; } }
            private LELIV_EGYARKULONRowChangeEventHandler LELIV_EGYARKULONRowDeletedEvent;
            public event LELIV_EGYARKULONRowChangeEventHandler LELIV_EGYARKULONRowDeleted { add { this.LELIV_EGYARKULONRowDeletedEvent += value; } remove { this.LELIV_EGYARKULONRowDeletedEvent -= value; } }
            public LELIV_EGYARKULONDataTable() {
                this.TableName = "LELIV_EGYARKULON";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal LELIV_EGYARKULONDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected LELIV_EGYARKULONDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn RAKTARColumn { get { return this.columnRAKTAR; } }
            public global::System.Data.DataColumn TColumn { get { return this.columnT; } }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            public global::System.Data.DataColumn CIKKNEVColumn { get { return this.columnCIKKNEV; } }
            public global::System.Data.DataColumn MENNYISEGColumn { get { return this.columnMENNYISEG; } }
            public global::System.Data.DataColumn MEColumn { get { return this.columnME; } }
            public global::System.Data.DataColumn AFAColumn { get { return this.columnAFA; } }
            public global::System.Data.DataColumn ROGZ_ARColumn { get { return this.columnROGZ_AR; } }
            public global::System.Data.DataColumn ROGZ_ERTEKColumn { get { return this.columnROGZ_ERTEK; } }
            public global::System.Data.DataColumn TORZS_ARColumn { get { return this.columnTORZS_AR; } }
            public global::System.Data.DataColumn TORZS_ERTEKColumn { get { return this.columnTORZS_ERTEK; } }
            public global::System.Data.DataColumn KULONBOZETColumn { get { return this.columnKULONBOZET; } }
            public global::System.Data.DataColumn GYKODColumn { get { return this.columnGYKOD; } }
            public global::System.Data.DataColumn SORTCIKKSZAMColumn { get { return this.columnSORTCIKKSZAM; } }
            public global::System.Data.DataColumn AFAKODColumn { get { return this.columnAFAKOD; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public LELIV_EGYARKULONRow this[int index] { get { return ((LELIV_EGYARKULONRow)(this.Rows[index])); } }
            public void AddLELIV_EGYARKULONRow(LELIV_EGYARKULONRow row) {
                this.Rows.Add(row);
            }
            public LELIV_EGYARKULONRow AddLELIV_EGYARKULONRow(string RAKTAR, string T, string CIKKSZAM, string CIKKNEV, decimal MENNYISEG, string ME, decimal AFA, decimal ROGZ_AR, decimal ROGZ_ERTEK, decimal TORZS_AR, decimal TORZS_ERTEK, decimal KULONBOZET, string GYKOD, string SORTCIKKSZAM, string AFAKOD) {
                LELIV_EGYARKULONRow rowLELIV_EGYARKULONRow = ((LELIV_EGYARKULONRow)(this.NewRow()));
                rowLELIV_EGYARKULONRow.ItemArray = new object[] {RAKTAR, T, CIKKSZAM, CIKKNEV, MENNYISEG, ME, AFA, ROGZ_AR, ROGZ_ERTEK, TORZS_AR, TORZS_ERTEK, KULONBOZET, GYKOD, SORTCIKKSZAM, AFAKOD};
                this.Rows.Add(rowLELIV_EGYARKULONRow);
                return rowLELIV_EGYARKULONRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                LELIV_EGYARKULONDataTable cln = ((LELIV_EGYARKULONDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new LELIV_EGYARKULONDataTable();
            }
            internal void InitVars() {
                this.columnRAKTAR = base.Columns["RAKTAR"];
                this.columnT = base.Columns["T"];
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columnCIKKNEV = base.Columns["CIKKNEV"];
                this.columnMENNYISEG = base.Columns["MENNYISEG"];
                this.columnME = base.Columns["ME"];
                this.columnAFA = base.Columns["AFA"];
                this.columnROGZ_AR = base.Columns["ROGZ_AR"];
                this.columnROGZ_ERTEK = base.Columns["ROGZ_ERTEK"];
                this.columnTORZS_AR = base.Columns["TORZS_AR"];
                this.columnTORZS_ERTEK = base.Columns["TORZS_ERTEK"];
                this.columnKULONBOZET = base.Columns["KULONBOZET"];
                this.columnGYKOD = base.Columns["GYKOD"];
                this.columnSORTCIKKSZAM = base.Columns["SORTCIKKSZAM"];
                this.columnAFAKOD = base.Columns["AFAKOD"];
            }
        }

        public delegate void LELIV_EGYARKULONRowChangeEventHandler(object sender, LELIV_EGYARKULONRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LELIV_EGYARKULONRowChangeEvent : global::System.EventArgs {
            private LELIV_EGYARKULONRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public LELIV_EGYARKULONRowChangeEvent(LELIV_EGYARKULONRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public LELIV_EGYARKULONRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LELIVDataTable {
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "LELIVDataTable");
            }
        }

        public delegate void LELIVRowChangeEventHandler(object sender, LELIVRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LELIVRowChangeEvent : global::System.EventArgs {
            private LELIVRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public LELIVRowChangeEvent(LELIVRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public LELIVRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TARHELY_JAVDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnRAKTAR;
            private global::System.Data.DataColumn columnDOLGOZO;
            private global::System.Data.DataColumn columnEI;
            private global::System.Data.DataColumn columnTARHELY;
            private global::System.Data.DataColumn columnCSOMAGSZAM;
            private global::System.Data.DataColumn columnID;
            public event TARHELY_JAVRowChangeEventHandler TARHELY_JAVRowChanging;
            public event TARHELY_JAVRowChangeEventHandler TARHELY_JAVRowChanged;
            public event TARHELY_JAVRowChangeEventHandler TARHELY_JAVRowDeleting;
            public event TARHELY_JAVRowChangeEventHandler TARHELY_JAVRowDeleted;
            public TARHELY_JAVDataTable() {
                this.TableName = "TARHELY_JAV";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal TARHELY_JAVDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected TARHELY_JAVDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn RAKTARColumn { get { return this.columnRAKTAR; } }
            public global::System.Data.DataColumn DOLGOZOColumn { get { return this.columnDOLGOZO; } }
            public global::System.Data.DataColumn EIColumn { get { return this.columnEI; } }
            public global::System.Data.DataColumn TARHELYColumn { get { return this.columnTARHELY; } }
            public global::System.Data.DataColumn CSOMAGSZAMColumn { get { return this.columnCSOMAGSZAM; } }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public TARHELY_JAVRow this[int index] { get { return ((TARHELY_JAVRow)(this.Rows[index])); } }
            public void AddTARHELY_JAVRow(TARHELY_JAVRow row) {
                this.Rows.Add(row);
            }
            public TARHELY_JAVRow AddTARHELY_JAVRow(string RAKTAR, string DOLGOZO, string EI, string TARHELY, short CSOMAGSZAM, int ID) {
                TARHELY_JAVRow rowTARHELY_JAVRow = ((TARHELY_JAVRow)(this.NewRow()));
                rowTARHELY_JAVRow.ItemArray = new object[] {RAKTAR, DOLGOZO, EI, TARHELY, CSOMAGSZAM, ID};
                this.Rows.Add(rowTARHELY_JAVRow);
                return rowTARHELY_JAVRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                TARHELY_JAVDataTable cln = ((TARHELY_JAVDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new TARHELY_JAVDataTable();
            }
            internal void InitVars() {
                this.columnRAKTAR = base.Columns["RAKTAR"];
                this.columnDOLGOZO = base.Columns["DOLGOZO"];
                this.columnEI = base.Columns["EI"];
                this.columnTARHELY = base.Columns["TARHELY"];
                this.columnCSOMAGSZAM = base.Columns["CSOMAGSZAM"];
                this.columnID = base.Columns["ID"];
            }
            private void InitClass() {
                this.columnRAKTAR = new global::System.Data.DataColumn("RAKTAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRAKTAR);
                this.columnDOLGOZO = new global::System.Data.DataColumn("DOLGOZO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOLGOZO);
                this.columnEI = new global::System.Data.DataColumn("EI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEI);
                this.columnTARHELY = new global::System.Data.DataColumn("TARHELY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTARHELY);
                this.columnCSOMAGSZAM = new global::System.Data.DataColumn("CSOMAGSZAM", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCSOMAGSZAM);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AllowDBNull = false;
            }
            public TARHELY_JAVRow NewTARHELY_JAVRow() {
                return ((TARHELY_JAVRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TARHELY_JAVRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(TARHELY_JAVRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TARHELY_JAVRowChanged != null)) this.TARHELY_JAVRowChanged(this, new TARHELY_JAVRowChangeEvent(((TARHELY_JAVRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TARHELY_JAVRowChanging != null)) this.TARHELY_JAVRowChanging(this, new TARHELY_JAVRowChangeEvent(((TARHELY_JAVRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TARHELY_JAVRowDeleted != null)) this.TARHELY_JAVRowDeleted(this, new TARHELY_JAVRowChangeEvent(((TARHELY_JAVRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TARHELY_JAVRowDeleting != null)) this.TARHELY_JAVRowDeleting(this, new TARHELY_JAVRowChangeEvent(((TARHELY_JAVRow)(e.Row)), e.Action));
            }
            public void RemoveTARHELY_JAVRow(TARHELY_JAVRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "TARHELY_JAVDataTable");
            }
        }

        public delegate void TARHELY_JAVRowChangeEventHandler(object sender, TARHELY_JAVRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TARHELY_JAVRowChangeEvent : global::System.EventArgs {
            private TARHELY_JAVRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public TARHELY_JAVRowChangeEvent(TARHELY_JAVRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public TARHELY_JAVRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CIKKDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnNEV;
            private global::System.Data.DataColumn columnME;
            private global::System.Data.DataColumn columnGY_KOD;
            private global::System.Data.DataColumn columnAFA_SZAZALEK;
            private global::System.Data.DataColumn columnEGESZ;
            private global::System.Data.DataColumn columnEAR_BESZER;
            private global::System.Data.DataColumn columnGONGYOLEG_ID;
            private global::System.Data.DataColumn columnEAR_GONGYOLEG;
            private global::System.Data.DataColumn columnSZAVATOSSAG;
            private global::System.Data.DataColumn columnCIKKCSOPORT;
            private global::System.Data.DataColumn columnCIKKSZAM;
            private global::System.Data.DataColumn columngy_kod;
            private global::System.Data.DataColumn columnEGESZ1;
            private global::System.Data.DataColumn columnSZOVEG;
            public event CIKKRowChangeEventHandler CIKKRowChanging;
            public event CIKKRowChangeEventHandler CIKKRowChanged;
            public event CIKKRowChangeEventHandler CIKKRowDeleting;
            public event CIKKRowChangeEventHandler CIKKRowDeleted;
            public CIKKDataTable() {
                this.TableName = "CIKK";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal CIKKDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected CIKKDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn NEVColumn { get { return this.columnNEV; } }
            public global::System.Data.DataColumn MEColumn { get { return this.columnME; } }
            public global::System.Data.DataColumn GY_KODColumn { get { return this.columnGY_KOD; } }
            public global::System.Data.DataColumn AFA_SZAZALEKColumn { get { return this.columnAFA_SZAZALEK; } }
            public global::System.Data.DataColumn EGESZColumn { get { return this.columnEGESZ; } }
            public global::System.Data.DataColumn EAR_BESZERColumn { get { return this.columnEAR_BESZER; } }
            public global::System.Data.DataColumn GONGYOLEG_IDColumn { get { return this.columnGONGYOLEG_ID; } }
            public global::System.Data.DataColumn EAR_GONGYOLEGColumn { get { return this.columnEAR_GONGYOLEG; } }
            public global::System.Data.DataColumn SZAVATOSSAGColumn { get { return this.columnSZAVATOSSAG; } }
            public global::System.Data.DataColumn CIKKCSOPORTColumn { get { return this.columnCIKKCSOPORT; } }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            public global::System.Data.DataColumn gy_kodColumn { get { return this.columngy_kod; } }
            public global::System.Data.DataColumn EGESZ1Column { get { return this.columnEGESZ1; } }
            public global::System.Data.DataColumn SZOVEGColumn { get { return this.columnSZOVEG; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public CIKKRow this[int index] { get { return ((CIKKRow)(this.Rows[index])); } }
            public void AddCIKKRow(CIKKRow row) {
                this.Rows.Add(row);
            }
            public CIKKRow AddCIKKRow(long ID, string NEV, string ME, string GY_KOD, decimal AFA_SZAZALEK, bool EGESZ, decimal EAR_BESZER, long GONGYOLEG_ID, decimal EAR_GONGYOLEG, bool SZAVATOSSAG, long CIKKCSOPORT, string CIKKSZAM, string gy_kod, string EGESZ1, string SZOVEG) {
                CIKKRow rowCIKKRow = ((CIKKRow)(this.NewRow()));
                rowCIKKRow.ItemArray = new object[] {ID, NEV, ME, GY_KOD, AFA_SZAZALEK, EGESZ, EAR_BESZER, GONGYOLEG_ID, EAR_GONGYOLEG, SZAVATOSSAG, CIKKCSOPORT, CIKKSZAM, gy_kod, EGESZ1, SZOVEG};
                this.Rows.Add(rowCIKKRow);
                return rowCIKKRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                CIKKDataTable cln = ((CIKKDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CIKKDataTable();
            }
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnNEV = base.Columns["NEV"];
                this.columnME = base.Columns["ME"];
                this.columnGY_KOD = base.Columns["GY_KOD"];
                this.columnAFA_SZAZALEK = base.Columns["AFA_SZAZALEK"];
                this.columnEGESZ = base.Columns["EGESZ"];
                this.columnEAR_BESZER = base.Columns["EAR_BESZER"];
                this.columnGONGYOLEG_ID = base.Columns["GONGYOLEG_ID"];
                this.columnEAR_GONGYOLEG = base.Columns["EAR_GONGYOLEG"];
                this.columnSZAVATOSSAG = base.Columns["SZAVATOSSAG"];
                this.columnCIKKCSOPORT = base.Columns["CIKKCSOPORT"];
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columngy_kod = base.Columns["gy_kod"];
                this.columnEGESZ1 = base.Columns["EGESZ1"];
                this.columnSZOVEG = base.Columns["SZOVEG"];
            }
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnNEV = new global::System.Data.DataColumn("NEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEV);
                this.columnME = new global::System.Data.DataColumn("ME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnGY_KOD = new global::System.Data.DataColumn("GY_KOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGY_KOD);
                this.columnAFA_SZAZALEK = new global::System.Data.DataColumn("AFA_SZAZALEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAFA_SZAZALEK);
                this.columnEGESZ = new global::System.Data.DataColumn("EGESZ", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGESZ);
                this.columnEAR_BESZER = new global::System.Data.DataColumn("EAR_BESZER", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_BESZER);
                this.columnGONGYOLEG_ID = new global::System.Data.DataColumn("GONGYOLEG_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGONGYOLEG_ID);
                this.columnEAR_GONGYOLEG = new global::System.Data.DataColumn("EAR_GONGYOLEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_GONGYOLEG);
                this.columnSZAVATOSSAG = new global::System.Data.DataColumn("SZAVATOSSAG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZAVATOSSAG);
                this.columnCIKKCSOPORT = new global::System.Data.DataColumn("CIKKCSOPORT", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKCSOPORT);
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columngy_kod = new global::System.Data.DataColumn("gy_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngy_kod);
                this.columnEGESZ1 = new global::System.Data.DataColumn("EGESZ1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGESZ1);
                this.columnSZOVEG = new global::System.Data.DataColumn("SZOVEG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZOVEG);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AllowDBNull = false;
            }
            public CIKKRow NewCIKKRow() {
                return ((CIKKRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CIKKRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CIKKRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CIKKRowChanged != null)) this.CIKKRowChanged(this, new CIKKRowChangeEvent(((CIKKRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CIKKRowChanging != null)) this.CIKKRowChanging(this, new CIKKRowChangeEvent(((CIKKRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CIKKRowDeleted != null)) this.CIKKRowDeleted(this, new CIKKRowChangeEvent(((CIKKRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CIKKRowDeleting != null)) this.CIKKRowDeleting(this, new CIKKRowChangeEvent(((CIKKRow)(e.Row)), e.Action));
            }
            public void RemoveCIKKRow(CIKKRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "CIKKDataTable");
            }
        }

        public delegate void CIKKRowChangeEventHandler(object sender, CIKKRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CIKKRowChangeEvent : global::System.EventArgs {
            private CIKKRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public CIKKRowChangeEvent(CIKKRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public CIKKRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ELLENORZODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnTARHELY;
            private global::System.Data.DataColumn columnDOLGOZO;
            private global::System.Data.DataColumn columnCIKKNEV;
            private global::System.Data.DataColumn columnME;
            private global::System.Data.DataColumn columnAZONKOD;
            private global::System.Data.DataColumn columnMENNY;
            private global::System.Data.DataColumn columnEI;
            private global::System.Data.DataColumn columnIMENNY;
            private global::System.Data.DataColumn columnCIKKSZAM;
            private global::System.Data.DataColumn columnfejid;
            private global::System.Data.DataColumn columnifejid;
            private global::System.Data.DataColumn columntetelid;
            private global::System.Data.DataColumn columnitetelid;
            private global::System.Data.DataColumn columnHELYES;
            private global::System.Data.DataColumn columnEGYSEGAR;
            private global::System.Data.DataColumn columnMINREND;
            private global::System.Data.DataColumn columnSZOVEG1;
            private global::System.Data.DataColumn columnSZOVEG;
            public event ELLENORZORowChangeEventHandler ELLENORZORowChanging;
            public event ELLENORZORowChangeEventHandler ELLENORZORowChanged;
            public event ELLENORZORowChangeEventHandler ELLENORZORowDeleting;
            public event ELLENORZORowChangeEventHandler ELLENORZORowDeleted;
            public ELLENORZODataTable() {
                this.TableName = "ELLENORZO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ELLENORZODataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected ELLENORZODataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn TARHELYColumn { get { return this.columnTARHELY; } }
            public global::System.Data.DataColumn DOLGOZOColumn { get { return this.columnDOLGOZO; } }
            public global::System.Data.DataColumn CIKKNEVColumn { get { return this.columnCIKKNEV; } }
            public global::System.Data.DataColumn MEColumn { get { return this.columnME; } }
            public global::System.Data.DataColumn AZONKODColumn { get { return this.columnAZONKOD; } }
            public global::System.Data.DataColumn MENNYColumn { get { return this.columnMENNY; } }
            public global::System.Data.DataColumn EIColumn { get { return this.columnEI; } }
            public global::System.Data.DataColumn IMENNYColumn { get { return this.columnIMENNY; } }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            public global::System.Data.DataColumn fejidColumn { get { return this.columnfejid; } }
            public global::System.Data.DataColumn ifejidColumn { get { return this.columnifejid; } }
            public global::System.Data.DataColumn tetelidColumn { get { return this.columntetelid; } }
            public global::System.Data.DataColumn itetelidColumn { get { return this.columnitetelid; } }
            public global::System.Data.DataColumn HELYESColumn { get { return this.columnHELYES; } }
            public global::System.Data.DataColumn EGYSEGARColumn { get { return this.columnEGYSEGAR; } }
            public global::System.Data.DataColumn MINRENDColumn { get { return this.columnMINREND; } }
            public global::System.Data.DataColumn SZOVEG1Column { get { return this.columnSZOVEG1; } }
            public global::System.Data.DataColumn SZOVEGColumn { get { return this.columnSZOVEG; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public ELLENORZORow this[int index] { get { return ((ELLENORZORow)(this.Rows[index])); } }
            public void AddELLENORZORow(ELLENORZORow row) {
                this.Rows.Add(row);
            }
            public ELLENORZORow AddELLENORZORow(string TARHELY, string DOLGOZO, string CIKKNEV, string ME, string AZONKOD, decimal MENNY, string EI, decimal IMENNY, string CIKKSZAM, long fejid, int ifejid, long tetelid, int itetelid, decimal HELYES, decimal EGYSEGAR, decimal MINREND, string SZOVEG1, string SZOVEG) {
                ELLENORZORow rowELLENORZORow = ((ELLENORZORow)(this.NewRow()));
                rowELLENORZORow.ItemArray = new object[] {TARHELY, DOLGOZO, CIKKNEV, ME, AZONKOD, MENNY, EI, IMENNY, CIKKSZAM, fejid, ifejid, tetelid, itetelid, HELYES, EGYSEGAR, MINREND, SZOVEG1, SZOVEG};
                this.Rows.Add(rowELLENORZORow);
                return rowELLENORZORow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                ELLENORZODataTable cln = ((ELLENORZODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ELLENORZODataTable();
            }
            internal void InitVars() {
                this.columnTARHELY = base.Columns["TARHELY"];
                this.columnDOLGOZO = base.Columns["DOLGOZO"];
                this.columnCIKKNEV = base.Columns["CIKKNEV"];
                this.columnME = base.Columns["ME"];
                this.columnAZONKOD = base.Columns["AZONKOD"];
                this.columnMENNY = base.Columns["MENNY"];
                this.columnEI = base.Columns["EI"];
                this.columnIMENNY = base.Columns["IMENNY"];
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columnfejid = base.Columns["fejid"];
                this.columnifejid = base.Columns["ifejid"];
                this.columntetelid = base.Columns["tetelid"];
                this.columnitetelid = base.Columns["itetelid"];
                this.columnHELYES = base.Columns["HELYES"];
                this.columnEGYSEGAR = base.Columns["EGYSEGAR"];
                this.columnMINREND = base.Columns["MINREND"];
                this.columnSZOVEG1 = base.Columns["SZOVEG1"];
                this.columnSZOVEG = base.Columns["SZOVEG"];
            }
            private void InitClass() {
                this.columnTARHELY = new global::System.Data.DataColumn("TARHELY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTARHELY);
                this.columnDOLGOZO = new global::System.Data.DataColumn("DOLGOZO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOLGOZO);
                this.columnCIKKNEV = new global::System.Data.DataColumn("CIKKNEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKNEV);
                this.columnME = new global::System.Data.DataColumn("ME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnAZONKOD = new global::System.Data.DataColumn("AZONKOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAZONKOD);
                this.columnMENNY = new global::System.Data.DataColumn("MENNY", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMENNY);
                this.columnEI = new global::System.Data.DataColumn("EI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEI);
                this.columnIMENNY = new global::System.Data.DataColumn("IMENNY", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIMENNY);
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnfejid = new global::System.Data.DataColumn("fejid", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfejid);
                this.columnifejid = new global::System.Data.DataColumn("ifejid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnifejid);
                this.columntetelid = new global::System.Data.DataColumn("tetelid", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntetelid);
                this.columnitetelid = new global::System.Data.DataColumn("itetelid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitetelid);
                this.columnHELYES = new global::System.Data.DataColumn("HELYES", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHELYES);
                this.columnEGYSEGAR = new global::System.Data.DataColumn("EGYSEGAR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGYSEGAR);
                this.columnMINREND = new global::System.Data.DataColumn("MINREND", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMINREND);
                this.columnSZOVEG1 = new global::System.Data.DataColumn("SZOVEG1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZOVEG1);
                this.columnSZOVEG = new global::System.Data.DataColumn("SZOVEG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZOVEG);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnTARHELY, this.columnCIKKSZAM, this.columnEGYSEGAR, this.columnMINREND}, true));
                this.columnTARHELY.AllowDBNull = false;
                this.columnCIKKSZAM.AllowDBNull = false;
                this.columnEGYSEGAR.AllowDBNull = false;
                this.columnMINREND.AllowDBNull = false;
            }
            public ELLENORZORow NewELLENORZORow() {
                return ((ELLENORZORow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ELLENORZORow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ELLENORZORow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ELLENORZORowChanged != null)) this.ELLENORZORowChanged(this, new ELLENORZORowChangeEvent(((ELLENORZORow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ELLENORZORowChanging != null)) this.ELLENORZORowChanging(this, new ELLENORZORowChangeEvent(((ELLENORZORow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ELLENORZORowDeleted != null)) this.ELLENORZORowDeleted(this, new ELLENORZORowChangeEvent(((ELLENORZORow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ELLENORZORowDeleting != null)) this.ELLENORZORowDeleting(this, new ELLENORZORowChangeEvent(((ELLENORZORow)(e.Row)), e.Action));
            }
            public void RemoveELLENORZORow(ELLENORZORow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "ELLENORZODataTable");
            }
        }

        public delegate void ELLENORZORowChangeEventHandler(object sender, ELLENORZORowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ELLENORZORowChangeEvent : global::System.EventArgs {
            private ELLENORZORow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public ELLENORZORowChangeEvent(ELLENORZORow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public ELLENORZORow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        public delegate void ELLENORZO_IKERRowChangeEventHandler(object sender, ELLENORZO_IKERRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ELLENORZO_IKERRowChangeEvent : global::System.EventArgs {
            private ELLENORZO_IKERRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public ELLENORZO_IKERRowChangeEvent(ELLENORZO_IKERRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public ELLENORZO_IKERRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ELLENORZO_JAVITDataTable {
            private void InitClass() {
                this.columnTARHELY = new global::System.Data.DataColumn("TARHELY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTARHELY);
                this.columnDOLGOZO = new global::System.Data.DataColumn("DOLGOZO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOLGOZO);
                this.columnCIKKNEV = new global::System.Data.DataColumn("CIKKNEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKNEV);
                this.columnME = new global::System.Data.DataColumn("ME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnAZONKOD = new global::System.Data.DataColumn("AZONKOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAZONKOD);
                this.columnEI = new global::System.Data.DataColumn("EI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEI);
                this.columnMENNYISEG = new global::System.Data.DataColumn("MENNYISEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMENNYISEG);
                this.columnEGYSEGAR = new global::System.Data.DataColumn("EGYSEGAR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGYSEGAR);
                this.columnDATUM = new global::System.Data.DataColumn("DATUM", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATUM);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnMINREND = new global::System.Data.DataColumn("MINREND", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMINREND);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AllowDBNull = false;
            }
            public ELLENORZO_JAVITRow NewELLENORZO_JAVITRow() {
                return ((ELLENORZO_JAVITRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ELLENORZO_JAVITRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ELLENORZO_JAVITRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ELLENORZO_JAVITRowChanged != null)) this.ELLENORZO_JAVITRowChanged(this, new ELLENORZO_JAVITRowChangeEvent(((ELLENORZO_JAVITRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ELLENORZO_JAVITRowChanging != null)) this.ELLENORZO_JAVITRowChanging(this, new ELLENORZO_JAVITRowChangeEvent(((ELLENORZO_JAVITRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ELLENORZO_JAVITRowDeleted != null)) this.ELLENORZO_JAVITRowDeleted(this, new ELLENORZO_JAVITRowChangeEvent(((ELLENORZO_JAVITRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ELLENORZO_JAVITRowDeleting != null)) this.ELLENORZO_JAVITRowDeleting(this, new ELLENORZO_JAVITRowChangeEvent(((ELLENORZO_JAVITRow)(e.Row)), e.Action));
            }
            public void RemoveELLENORZO_JAVITRow(ELLENORZO_JAVITRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "ELLENORZO_JAVITDataTable");
            }
        }

        public delegate void ELLENORZO_JAVITRowChangeEventHandler(object sender, ELLENORZO_JAVITRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ELLENORZO_JAVITRowChangeEvent : global::System.EventArgs {
            private ELLENORZO_JAVITRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public ELLENORZO_JAVITRowChangeEvent(ELLENORZO_JAVITRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public ELLENORZO_JAVITRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LELIV_MENNYISEGDataTable {
            private global::System.Data.DataColumn columnRAKTAR;
            private global::System.Data.DataColumn columnT;
            private global::System.Data.DataColumn columnCIKKSZAM;
            private global::System.Data.DataColumn columnCIKKNEV;
            private global::System.Data.DataColumn columnMENNYISEG;
            private global::System.Data.DataColumn columnME;
            private global::System.Data.DataColumn columnNYILV_AR;
            private global::System.Data.DataColumn columnBRUTTO_AR;
            private global::System.Data.DataColumn columnAFA;
            private global::System.Data.DataColumn columnNYILV_ERTEK;
            private global::System.Data.DataColumn columnBRUTTO_ERTEK;
            private global::System.Data.DataColumn columnGYKOD;
            private global::System.Data.DataColumn columnkeszlet;
            private global::System.Data.DataColumn columnAFAKOD;
            private global::System.Data.DataColumn columnSZ_ABRUTTO_AR;
            private global::System.Data.DataColumn columnABRUTTO_ERTEK;
            private global::System.Data.DataColumn columnDW_BRUTTO_AR;
            private global::System.Data.DataColumn columnDW_BRUTTO_ERTEK;
            private global::System.Data.DataColumn columnHT;
            private global::System.Data.DataColumn columnSZOVEG;
            private LELIV_MENNYISEGRowChangeEventHandler LELIV_MENNYISEGRowChangingEvent;
            private LELIV_MENNYISEGRowChangeEventHandler LELIV_MENNYISEGRowChangedEvent;
            private LELIV_MENNYISEGRowChangeEventHandler LELIV_MENNYISEGRowDeletingEvent;
            private LELIV_MENNYISEGRowChangeEventHandler LELIV_MENNYISEGRowDeletedEvent;
            public LELIV_MENNYISEGDataTable() {
                this.TableName = "LELIV_MENNYISEG";
                this.BeginInit();
                this.InitClass();
                this.InitExpressions();
                this.EndInit();
            }
            internal LELIV_MENNYISEGDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected LELIV_MENNYISEGDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn RAKTARColumn { get { return this.columnRAKTAR; } }
            public global::System.Data.DataColumn TColumn { get { return this.columnT; } }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            public global::System.Data.DataColumn CIKKNEVColumn { get { return this.columnCIKKNEV; } }
            public global::System.Data.DataColumn MENNYISEGColumn { get { return this.columnMENNYISEG; } }
            public global::System.Data.DataColumn MEColumn { get { return this.columnME; } }
            public global::System.Data.DataColumn NYILV_ARColumn { get { return this.columnNYILV_AR; } }
            public global::System.Data.DataColumn BRUTTO_ARColumn { get { return this.columnBRUTTO_AR; } }
            public global::System.Data.DataColumn AFAColumn { get { return this.columnAFA; } }
        }

        public delegate void LELIV_MENNYISEGRowChangeEventHandler(object sender, LELIV_MENNYISEGRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LELIV_MENNYISEGRowChangeEvent : global::System.EventArgs {
            private LELIV_MENNYISEGRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public LELIV_MENNYISEGRowChangeEvent(LELIV_MENNYISEGRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public LELIV_MENNYISEGRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class LELT_TARHELYEKDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnRAKTAR;
            private global::System.Data.DataColumn columnFAJ;
            private global::System.Data.DataColumn columnGEPSZAM;
            private global::System.Data.DataColumn columnTARHELY;
            private global::System.Data.DataColumn columnDOLGOZO;
            private global::System.Data.DataColumn columnEI;
            private global::System.Data.DataColumn columnTETELSZAM;
            private global::System.Data.DataColumn columnBEERKEZETT;
            private global::System.Data.DataColumn columnELLENORZO_NYOMT;
            private global::System.Data.DataColumn columnTETELES_NYOMT;
            private global::System.Data.DataColumn columnZAROLVA;
            private global::System.Data.DataColumn columnE_NETTO_ERTEK;
            private global::System.Data.DataColumn columnE_BRUTTO_ERTEK;
            private global::System.Data.DataColumn columnI_NETTO_ERTEK;
            private global::System.Data.DataColumn columnI_BRUTTO_ERTEK;
            private global::System.Data.DataColumn columnCIKKSZAMLALO;
            private global::System.Data.DataColumn columnE_NETTO_ERTEK_AKC;
            private global::System.Data.DataColumn columnE_BRUTTO_ERTEK_AKC;
            private global::System.Data.DataColumn columnI_NETTO_ERTEK_AKC;
            private global::System.Data.DataColumn columnI_BRUTTO_ERTEK_AKC;
            public event LELT_TARHELYEKRowChangeEventHandler LELT_TARHELYEKRowChanging;
            public event LELT_TARHELYEKRowChangeEventHandler LELT_TARHELYEKRowChanged;
            public event LELT_TARHELYEKRowChangeEventHandler LELT_TARHELYEKRowDeleting;
            public event LELT_TARHELYEKRowChangeEventHandler LELT_TARHELYEKRowDeleted;
            public LELT_TARHELYEKDataTable() {
                this.TableName = "LELT_TARHELYEK";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal LELT_TARHELYEKDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected LELT_TARHELYEKDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn RAKTARColumn { get { return this.columnRAKTAR; } }
            public global::System.Data.DataColumn FAJColumn { get { return this.columnFAJ; } }
            public global::System.Data.DataColumn GEPSZAMColumn { get { return this.columnGEPSZAM; } }
            public global::System.Data.DataColumn TARHELYColumn { get { return this.columnTARHELY; } }
            public global::System.Data.DataColumn DOLGOZOColumn { get { return this.columnDOLGOZO; } }
            public global::System.Data.DataColumn EIColumn { get { return this.columnEI; } }
            public global::System.Data.DataColumn TETELSZAMColumn { get { return this.columnTETELSZAM; } }
            public global::System.Data.DataColumn BEERKEZETTColumn { get { return this.columnBEERKEZETT; } }
            public global::System.Data.DataColumn ELLENORZO_NYOMTColumn { get { return this.columnELLENORZO_NYOMT; } }
            public global::System.Data.DataColumn TETELES_NYOMTColumn { get { return this.columnTETELES_NYOMT; } }
            public global::System.Data.DataColumn ZAROLVAColumn { get { return this.columnZAROLVA; } }
            public global::System.Data.DataColumn E_NETTO_ERTEKColumn { get { return this.columnE_NETTO_ERTEK; } }
            public global::System.Data.DataColumn E_BRUTTO_ERTEKColumn { get { return this.columnE_BRUTTO_ERTEK; } }
            public global::System.Data.DataColumn I_NETTO_ERTEKColumn { get { return this.columnI_NETTO_ERTEK; } }
            public global::System.Data.DataColumn I_BRUTTO_ERTEKColumn { get { return this.columnI_BRUTTO_ERTEK; } }
            public global::System.Data.DataColumn CIKKSZAMLALOColumn { get { return this.columnCIKKSZAMLALO; } }
            public global::System.Data.DataColumn E_NETTO_ERTEK_AKCColumn { get { return this.columnE_NETTO_ERTEK_AKC; } }
            public global::System.Data.DataColumn E_BRUTTO_ERTEK_AKCColumn { get { return this.columnE_BRUTTO_ERTEK_AKC; } }
            public global::System.Data.DataColumn I_NETTO_ERTEK_AKCColumn { get { return this.columnI_NETTO_ERTEK_AKC; } }
            public global::System.Data.DataColumn I_BRUTTO_ERTEK_AKCColumn { get { return this.columnI_BRUTTO_ERTEK_AKC; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public LELT_TARHELYEKRow this[int index] { get { return ((LELT_TARHELYEKRow)(this.Rows[index])); } }
            public void AddLELT_TARHELYEKRow(LELT_TARHELYEKRow row) {
                this.Rows.Add(row);
            }
            public LELT_TARHELYEKRow AddLELT_TARHELYEKRow(string RAKTAR, string FAJ, string GEPSZAM, string TARHELY, string DOLGOZO, string EI, int TETELSZAM, global::System.DateTime BEERKEZETT, global::System.DateTime ELLENORZO_NYOMT, global::System.DateTime TETELES_NYOMT, bool ZAROLVA, double E_NETTO_ERTEK, double E_BRUTTO_ERTEK, double I_NETTO_ERTEK, double I_BRUTTO_ERTEK, int CIKKSZAMLALO, decimal E_NETTO_ERTEK_AKC, decimal E_BRUTTO_ERTEK_AKC, decimal I_NETTO_ERTEK_AKC, decimal I_BRUTTO_ERTEK_AKC) {
                LELT_TARHELYEKRow rowLELT_TARHELYEKRow = ((LELT_TARHELYEKRow)(this.NewRow()));
                rowLELT_TARHELYEKRow.ItemArray = new object[] {RAKTAR, FAJ, GEPSZAM, TARHELY, DOLGOZO, EI, TETELSZAM, BEERKEZETT, ELLENORZO_NYOMT, TETELES_NYOMT, ZAROLVA, E_NETTO_ERTEK, E_BRUTTO_ERTEK, I_NETTO_ERTEK, I_BRUTTO_ERTEK, CIKKSZAMLALO, E_NETTO_ERTEK_AKC, E_BRUTTO_ERTEK_AKC, I_NETTO_ERTEK_AKC, I_BRUTTO_ERTEK_AKC};
                this.Rows.Add(rowLELT_TARHELYEKRow);
                return rowLELT_TARHELYEKRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                LELT_TARHELYEKDataTable cln = ((LELT_TARHELYEKDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new LELT_TARHELYEKDataTable();
            }
            internal void InitVars() {
                this.columnRAKTAR = base.Columns["RAKTAR"];
                this.columnFAJ = base.Columns["FAJ"];
                this.columnGEPSZAM = base.Columns["GEPSZAM"];
                this.columnTARHELY = base.Columns["TARHELY"];
                this.columnDOLGOZO = base.Columns["DOLGOZO"];
                this.columnEI = base.Columns["EI"];
                this.columnTETELSZAM = base.Columns["TETELSZAM"];
                this.columnBEERKEZETT = base.Columns["BEERKEZETT"];
                this.columnELLENORZO_NYOMT = base.Columns["ELLENORZO_NYOMT"];
                this.columnTETELES_NYOMT = base.Columns["TETELES_NYOMT"];
                this.columnZAROLVA = base.Columns["ZAROLVA"];
                this.columnE_NETTO_ERTEK = base.Columns["E_NETTO_ERTEK"];
                this.columnE_BRUTTO_ERTEK = base.Columns["E_BRUTTO_ERTEK"];
                this.columnI_NETTO_ERTEK = base.Columns["I_NETTO_ERTEK"];
                this.columnI_BRUTTO_ERTEK = base.Columns["I_BRUTTO_ERTEK"];
                this.columnCIKKSZAMLALO = base.Columns["CIKKSZAMLALO"];
                this.columnE_NETTO_ERTEK_AKC = base.Columns["E_NETTO_ERTEK_AKC"];
                this.columnE_BRUTTO_ERTEK_AKC = base.Columns["E_BRUTTO_ERTEK_AKC"];
                this.columnI_NETTO_ERTEK_AKC = base.Columns["I_NETTO_ERTEK_AKC"];
                this.columnI_BRUTTO_ERTEK_AKC = base.Columns["I_BRUTTO_ERTEK_AKC"];
            }
            private void InitClass() {
                this.columnRAKTAR = new global::System.Data.DataColumn("RAKTAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRAKTAR);
                this.columnFAJ = new global::System.Data.DataColumn("FAJ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFAJ);
                this.columnGEPSZAM = new global::System.Data.DataColumn("GEPSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGEPSZAM);
                this.columnTARHELY = new global::System.Data.DataColumn("TARHELY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTARHELY);
                this.columnDOLGOZO = new global::System.Data.DataColumn("DOLGOZO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOLGOZO);
                this.columnEI = new global::System.Data.DataColumn("EI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEI);
                this.columnTETELSZAM = new global::System.Data.DataColumn("TETELSZAM", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTETELSZAM);
                this.columnBEERKEZETT = new global::System.Data.DataColumn("BEERKEZETT", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBEERKEZETT);
                this.columnELLENORZO_NYOMT = new global::System.Data.DataColumn("ELLENORZO_NYOMT", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnELLENORZO_NYOMT);
                this.columnTETELES_NYOMT = new global::System.Data.DataColumn("TETELES_NYOMT", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTETELES_NYOMT);
                this.columnZAROLVA = new global::System.Data.DataColumn("ZAROLVA", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZAROLVA);
                this.columnE_NETTO_ERTEK = new global::System.Data.DataColumn("E_NETTO_ERTEK", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE_NETTO_ERTEK);
                this.columnE_BRUTTO_ERTEK = new global::System.Data.DataColumn("E_BRUTTO_ERTEK", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE_BRUTTO_ERTEK);
                this.columnI_NETTO_ERTEK = new global::System.Data.DataColumn("I_NETTO_ERTEK", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnI_NETTO_ERTEK);
                this.columnI_BRUTTO_ERTEK = new global::System.Data.DataColumn("I_BRUTTO_ERTEK", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnI_BRUTTO_ERTEK);
                this.columnCIKKSZAMLALO = new global::System.Data.DataColumn("CIKKSZAMLALO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAMLALO);
                this.columnE_NETTO_ERTEK_AKC = new global::System.Data.DataColumn("E_NETTO_ERTEK_AKC", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE_NETTO_ERTEK_AKC);
                this.columnE_BRUTTO_ERTEK_AKC = new global::System.Data.DataColumn("E_BRUTTO_ERTEK_AKC", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE_BRUTTO_ERTEK_AKC);
                this.columnI_NETTO_ERTEK_AKC = new global::System.Data.DataColumn("I_NETTO_ERTEK_AKC", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnI_NETTO_ERTEK_AKC);
                this.columnI_BRUTTO_ERTEK_AKC = new global::System.Data.DataColumn("I_BRUTTO_ERTEK_AKC", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnI_BRUTTO_ERTEK_AKC);
            }
            public LELT_TARHELYEKRow NewLELT_TARHELYEKRow() {
                return ((LELT_TARHELYEKRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LELT_TARHELYEKRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(LELT_TARHELYEKRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LELT_TARHELYEKRowChanged != null)) this.LELT_TARHELYEKRowChanged(this, new LELT_TARHELYEKRowChangeEvent(((LELT_TARHELYEKRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LELT_TARHELYEKRowChanging != null)) this.LELT_TARHELYEKRowChanging(this, new LELT_TARHELYEKRowChangeEvent(((LELT_TARHELYEKRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LELT_TARHELYEKRowDeleted != null)) this.LELT_TARHELYEKRowDeleted(this, new LELT_TARHELYEKRowChangeEvent(((LELT_TARHELYEKRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LELT_TARHELYEKRowDeleting != null)) this.LELT_TARHELYEKRowDeleting(this, new LELT_TARHELYEKRowChangeEvent(((LELT_TARHELYEKRow)(e.Row)), e.Action));
            }
            public void RemoveLELT_TARHELYEKRow(LELT_TARHELYEKRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "LELT_TARHELYEKDataTable");
            }
        }

        public delegate void LELT_TARHELYEKRowChangeEventHandler(object sender, LELT_TARHELYEKRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LELT_TARHELYEKRowChangeEvent : global::System.EventArgs {
            private LELT_TARHELYEKRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public LELT_TARHELYEKRowChangeEvent(LELT_TARHELYEKRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public LELT_TARHELYEKRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CIKKEKDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnCIKKSZAM;
            private global::System.Data.DataColumn columnNEV;
            private global::System.Data.DataColumn columnME;
            private global::System.Data.DataColumn columnGY_KOD;
            private global::System.Data.DataColumn columnAFA_SZAZALEK;
            private global::System.Data.DataColumn columnEGESZ;
            private global::System.Data.DataColumn columnEAR_BESZER;
            private global::System.Data.DataColumn columnGONGYOLEG_ID;
            private global::System.Data.DataColumn columnGONGYOLEG;
            private global::System.Data.DataColumn columnBETET_BRUTTO;
            private global::System.Data.DataColumn columnSZAVATOSSAG;
            private global::System.Data.DataColumn columnCIKKCSOPORT;
            private global::System.Data.DataColumn columnCIKKCS_NEV;
            private global::System.Data.DataColumn columnEAR_BRUTTO;
            private global::System.Data.DataColumn columnEAR_NETTO;
            private global::System.Data.DataColumn columnEAR_ABRUTTO;
            private global::System.Data.DataColumn columnAFA_KOD;
            private global::System.Data.DataColumn columnMEGJEGYZES;
            private global::System.Data.DataColumn columnEGYEDI;
            private global::System.Data.DataColumn columnBETETES;
            private global::System.Data.DataColumn columngy_kod;
            private global::System.Data.DataColumn columnSZOVEG;
            public event CIKKEKRowChangeEventHandler CIKKEKRowChanging;
            public event CIKKEKRowChangeEventHandler CIKKEKRowChanged;
            public event CIKKEKRowChangeEventHandler CIKKEKRowDeleting;
            public event CIKKEKRowChangeEventHandler CIKKEKRowDeleted;
            public CIKKEKDataTable() {
                this.TableName = "CIKKEK";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal CIKKEKDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected CIKKEKDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            public global::System.Data.DataColumn NEVColumn { get { return this.columnNEV; } }
            public global::System.Data.DataColumn MEColumn { get { return this.columnME; } }
            public global::System.Data.DataColumn GY_KODColumn { get { return this.columnGY_KOD; } }
            public global::System.Data.DataColumn AFA_SZAZALEKColumn { get { return this.columnAFA_SZAZALEK; } }
            public global::System.Data.DataColumn EGESZColumn { get { return this.columnEGESZ; } }
            public global::System.Data.DataColumn EAR_BESZERColumn { get { return this.columnEAR_BESZER; } }
            public global::System.Data.DataColumn GONGYOLEG_IDColumn { get { return this.columnGONGYOLEG_ID; } }
            public global::System.Data.DataColumn GONGYOLEGColumn { get { return this.columnGONGYOLEG; } }
            public global::System.Data.DataColumn BETET_BRUTTOColumn { get { return this.columnBETET_BRUTTO; } }
            public global::System.Data.DataColumn SZAVATOSSAGColumn { get { return this.columnSZAVATOSSAG; } }
            public global::System.Data.DataColumn CIKKCSOPORTColumn { get { return this.columnCIKKCSOPORT; } }
            public global::System.Data.DataColumn CIKKCS_NEVColumn { get { return this.columnCIKKCS_NEV; } }
            public global::System.Data.DataColumn EAR_BRUTTOColumn { get { return this.columnEAR_BRUTTO; } }
            public global::System.Data.DataColumn EAR_NETTOColumn { get { return this.columnEAR_NETTO; } }
            public global::System.Data.DataColumn EAR_ABRUTTOColumn { get { return this.columnEAR_ABRUTTO; } }
            public global::System.Data.DataColumn AFA_KODColumn { get { return this.columnAFA_KOD; } }
            public global::System.Data.DataColumn MEGJEGYZESColumn { get { return this.columnMEGJEGYZES; } }
            public global::System.Data.DataColumn EGYEDIColumn { get { return this.columnEGYEDI; } }
            public global::System.Data.DataColumn BETETESColumn { get { return this.columnBETETES; } }
            public global::System.Data.DataColumn gy_kodColumn { get { return this.columngy_kod; } }
            public global::System.Data.DataColumn SZOVEGColumn { get { return this.columnSZOVEG; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public CIKKEKRow this[int index] { get { return ((CIKKEKRow)(this.Rows[index])); } }
            public void AddCIKKEKRow(CIKKEKRow row) {
                this.Rows.Add(row);
            }
            public CIKKEKRow AddCIKKEKRow(long ID, string CIKKSZAM, string NEV, string ME, string GY_KOD, decimal AFA_SZAZALEK, string EGESZ, decimal EAR_BESZER, long GONGYOLEG_ID, string GONGYOLEG, decimal BETET_BRUTTO, string SZAVATOSSAG, long CIKKCSOPORT, string CIKKCS_NEV, decimal EAR_BRUTTO, decimal EAR_NETTO, decimal EAR_ABRUTTO, string AFA_KOD, string MEGJEGYZES, string EGYEDI, string BETETES, string gy_kod, string SZOVEG) {
                CIKKEKRow rowCIKKEKRow = ((CIKKEKRow)(this.NewRow()));
                rowCIKKEKRow.ItemArray = new object[] {ID, CIKKSZAM, NEV, ME, GY_KOD, AFA_SZAZALEK, EGESZ, EAR_BESZER, GONGYOLEG_ID, GONGYOLEG, BETET_BRUTTO, SZAVATOSSAG, CIKKCSOPORT, CIKKCS_NEV, EAR_BRUTTO, EAR_NETTO, EAR_ABRUTTO, AFA_KOD, MEGJEGYZES, EGYEDI, BETETES, gy_kod, SZOVEG};
                this.Rows.Add(rowCIKKEKRow);
                return rowCIKKEKRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                CIKKEKDataTable cln = ((CIKKEKDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CIKKEKDataTable();
            }
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columnNEV = base.Columns["NEV"];
                this.columnME = base.Columns["ME"];
                this.columnGY_KOD = base.Columns["GY_KOD"];
                this.columnAFA_SZAZALEK = base.Columns["AFA_SZAZALEK"];
                this.columnEGESZ = base.Columns["EGESZ"];
                this.columnEAR_BESZER = base.Columns["EAR_BESZER"];
                this.columnGONGYOLEG_ID = base.Columns["GONGYOLEG_ID"];
                this.columnGONGYOLEG = base.Columns["GONGYOLEG"];
                this.columnBETET_BRUTTO = base.Columns["BETET_BRUTTO"];
                this.columnSZAVATOSSAG = base.Columns["SZAVATOSSAG"];
                this.columnCIKKCSOPORT = base.Columns["CIKKCSOPORT"];
                this.columnCIKKCS_NEV = base.Columns["CIKKCS_NEV"];
                this.columnEAR_BRUTTO = base.Columns["EAR_BRUTTO"];
                this.columnEAR_NETTO = base.Columns["EAR_NETTO"];
                this.columnEAR_ABRUTTO = base.Columns["EAR_ABRUTTO"];
                this.columnAFA_KOD = base.Columns["AFA_KOD"];
                this.columnMEGJEGYZES = base.Columns["MEGJEGYZES"];
                this.columnEGYEDI = base.Columns["EGYEDI"];
                this.columnBETETES = base.Columns["BETETES"];
                this.columngy_kod = base.Columns["gy_kod"];
                this.columnSZOVEG = base.Columns["SZOVEG"];
            }
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnNEV = new global::System.Data.DataColumn("NEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEV);
                this.columnME = new global::System.Data.DataColumn("ME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnGY_KOD = new global::System.Data.DataColumn("GY_KOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGY_KOD);
                this.columnAFA_SZAZALEK = new global::System.Data.DataColumn("AFA_SZAZALEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAFA_SZAZALEK);
                this.columnEGESZ = new global::System.Data.DataColumn("EGESZ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGESZ);
                this.columnEAR_BESZER = new global::System.Data.DataColumn("EAR_BESZER", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_BESZER);
                this.columnGONGYOLEG_ID = new global::System.Data.DataColumn("GONGYOLEG_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGONGYOLEG_ID);
                this.columnGONGYOLEG = new global::System.Data.DataColumn("GONGYOLEG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGONGYOLEG);
                this.columnBETET_BRUTTO = new global::System.Data.DataColumn("BETET_BRUTTO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBETET_BRUTTO);
                this.columnSZAVATOSSAG = new global::System.Data.DataColumn("SZAVATOSSAG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZAVATOSSAG);
                this.columnCIKKCSOPORT = new global::System.Data.DataColumn("CIKKCSOPORT", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKCSOPORT);
                this.columnCIKKCS_NEV = new global::System.Data.DataColumn("CIKKCS_NEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKCS_NEV);
                this.columnEAR_BRUTTO = new global::System.Data.DataColumn("EAR_BRUTTO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_BRUTTO);
                this.columnEAR_NETTO = new global::System.Data.DataColumn("EAR_NETTO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_NETTO);
                this.columnEAR_ABRUTTO = new global::System.Data.DataColumn("EAR_ABRUTTO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_ABRUTTO);
                this.columnAFA_KOD = new global::System.Data.DataColumn("AFA_KOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAFA_KOD);
                this.columnMEGJEGYZES = new global::System.Data.DataColumn("MEGJEGYZES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMEGJEGYZES);
                this.columnEGYEDI = new global::System.Data.DataColumn("EGYEDI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGYEDI);
                this.columnBETETES = new global::System.Data.DataColumn("BETETES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBETETES);
                this.columngy_kod = new global::System.Data.DataColumn("gy_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngy_kod);
                this.columnSZOVEG = new global::System.Data.DataColumn("SZOVEG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZOVEG);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AllowDBNull = false;
            }
            public CIKKEKRow NewCIKKEKRow() {
                return ((CIKKEKRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CIKKEKRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CIKKEKRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CIKKEKRowChanged != null)) this.CIKKEKRowChanged(this, new CIKKEKRowChangeEvent(((CIKKEKRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CIKKEKRowChanging != null)) this.CIKKEKRowChanging(this, new CIKKEKRowChangeEvent(((CIKKEKRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CIKKEKRowDeleted != null)) this.CIKKEKRowDeleted(this, new CIKKEKRowChangeEvent(((CIKKEKRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CIKKEKRowDeleting != null)) this.CIKKEKRowDeleting(this, new CIKKEKRowChangeEvent(((CIKKEKRow)(e.Row)), e.Action));
            }
            public void RemoveCIKKEKRow(CIKKEKRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "CIKKEKDataTable");
            }
        }

        public delegate void CIKKEKRowChangeEventHandler(object sender, CIKKEKRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CIKKEKRowChangeEvent : global::System.EventArgs {
            private CIKKEKRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public CIKKEKRowChangeEvent(CIKKEKRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public CIKKEKRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ZARASDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columndolgozo;
            private global::System.Data.DataColumn columnRAKTAR;
            private global::System.Data.DataColumn columnTARHELY;
            private global::System.Data.DataColumn columnCIKKSZAM;
            private global::System.Data.DataColumn columnme;
            private global::System.Data.DataColumn columnmennyiseg;
            private global::System.Data.DataColumn columnrogz_beszar;
            private global::System.Data.DataColumn columnidopont;
            public event ZARASRowChangeEventHandler ZARASRowChanging;
            public event ZARASRowChangeEventHandler ZARASRowChanged;
            public event ZARASRowChangeEventHandler ZARASRowDeleting;
            public event ZARASRowChangeEventHandler ZARASRowDeleted;
            public ZARASDataTable() {
                this.TableName = "ZARAS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ZARASDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected ZARASDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn dolgozoColumn { get { return this.columndolgozo; } }
            public global::System.Data.DataColumn RAKTARColumn { get { return this.columnRAKTAR; } }
            public global::System.Data.DataColumn TARHELYColumn { get { return this.columnTARHELY; } }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            public global::System.Data.DataColumn meColumn { get { return this.columnme; } }
            public global::System.Data.DataColumn mennyisegColumn { get { return this.columnmennyiseg; } }
            public global::System.Data.DataColumn rogz_beszarColumn { get { return this.columnrogz_beszar; } }
            public global::System.Data.DataColumn idopontColumn { get { return this.columnidopont; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public ZARASRow this[int index] { get { return ((ZARASRow)(this.Rows[index])); } }
            public void AddZARASRow(ZARASRow row) {
                this.Rows.Add(row);
            }
            public ZARASRow AddZARASRow(string dolgozo, string RAKTAR, string TARHELY, string CIKKSZAM, string me, decimal mennyiseg, decimal rogz_beszar, global::System.DateTime idopont) {
                ZARASRow rowZARASRow = ((ZARASRow)(this.NewRow()));
                rowZARASRow.ItemArray = new object[] {dolgozo, RAKTAR, TARHELY, CIKKSZAM, me, mennyiseg, rogz_beszar, idopont};
                this.Rows.Add(rowZARASRow);
                return rowZARASRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                ZARASDataTable cln = ((ZARASDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ZARASDataTable();
            }
            internal void InitVars() {
                this.columndolgozo = base.Columns["dolgozo"];
                this.columnRAKTAR = base.Columns["RAKTAR"];
                this.columnTARHELY = base.Columns["TARHELY"];
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columnme = base.Columns["me"];
                this.columnmennyiseg = base.Columns["mennyiseg"];
                this.columnrogz_beszar = base.Columns["rogz_beszar"];
                this.columnidopont = base.Columns["idopont"];
            }
            private void InitClass() {
                this.columndolgozo = new global::System.Data.DataColumn("dolgozo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndolgozo);
                this.columnRAKTAR = new global::System.Data.DataColumn("RAKTAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRAKTAR);
                this.columnTARHELY = new global::System.Data.DataColumn("TARHELY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTARHELY);
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnme = new global::System.Data.DataColumn("me", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnme);
                this.columnmennyiseg = new global::System.Data.DataColumn("mennyiseg", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmennyiseg);
                this.columnrogz_beszar = new global::System.Data.DataColumn("rogz_beszar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrogz_beszar);
                this.columnidopont = new global::System.Data.DataColumn("idopont", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidopont);
            }
            public ZARASRow NewZARASRow() {
                return ((ZARASRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ZARASRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ZARASRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ZARASRowChanged != null)) this.ZARASRowChanged(this, new ZARASRowChangeEvent(((ZARASRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ZARASRowChanging != null)) this.ZARASRowChanging(this, new ZARASRowChangeEvent(((ZARASRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ZARASRowDeleted != null)) this.ZARASRowDeleted(this, new ZARASRowChangeEvent(((ZARASRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ZARASRowDeleting != null)) this.ZARASRowDeleting(this, new ZARASRowChangeEvent(((ZARASRow)(e.Row)), e.Action));
            }
            public void RemoveZARASRow(ZARASRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "ZARASDataTable");
            }
        }

        public delegate void ZARASRowChangeEventHandler(object sender, ZARASRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ZARASRowChangeEvent : global::System.EventArgs {
            private ZARASRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public ZARASRowChangeEvent(ZARASRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public ZARASRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class LELIV_TDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnRAKTAR;
            private global::System.Data.DataColumn columnT;
            private global::System.Data.DataColumn columnCIKKSZAM;
            private global::System.Data.DataColumn columnCIKKNEV;
            private global::System.Data.DataColumn columnMENNYISEG;
            private global::System.Data.DataColumn columnME;
            private global::System.Data.DataColumn columnNYILV_AR;
            private global::System.Data.DataColumn columnBRUTTO_AR;
            private global::System.Data.DataColumn columnAFA;
            private global::System.Data.DataColumn columnNYILV_ERTEK;
            private global::System.Data.DataColumn columnBRUTTO_ERTEK;
            private global::System.Data.DataColumn columnGYKOD;
            private global::System.Data.DataColumn columnAFAKOD;
            public event LELIV_TRowChangeEventHandler LELIV_TRowChanging;
            public event LELIV_TRowChangeEventHandler LELIV_TRowChanged;
            public event LELIV_TRowChangeEventHandler LELIV_TRowDeleting;
            public event LELIV_TRowChangeEventHandler LELIV_TRowDeleted;
            public LELIV_TDataTable() {
                this.TableName = "LELIV_T";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal LELIV_TDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected LELIV_TDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn RAKTARColumn { get { return this.columnRAKTAR; } }
            public global::System.Data.DataColumn TColumn { get { return this.columnT; } }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            public global::System.Data.DataColumn CIKKNEVColumn { get { return this.columnCIKKNEV; } }
            public global::System.Data.DataColumn MENNYISEGColumn { get { return this.columnMENNYISEG; } }
            public global::System.Data.DataColumn MEColumn { get { return this.columnME; } }
            public global::System.Data.DataColumn NYILV_ARColumn { get { return this.columnNYILV_AR; } }
            public global::System.Data.DataColumn BRUTTO_ARColumn { get { return this.columnBRUTTO_AR; } }
            public global::System.Data.DataColumn AFAColumn { get { return this.columnAFA; } }
            public global::System.Data.DataColumn NYILV_ERTEKColumn { get { return this.columnNYILV_ERTEK; } }
            public global::System.Data.DataColumn BRUTTO_ERTEKColumn { get { return this.columnBRUTTO_ERTEK; } }
            public global::System.Data.DataColumn GYKODColumn { get { return this.columnGYKOD; } }
            public global::System.Data.DataColumn AFAKODColumn { get { return this.columnAFAKOD; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public LELIV_TRow this[int index] { get { return ((LELIV_TRow)(this.Rows[index])); } }
            public void AddLELIV_TRow(LELIV_TRow row) {
                this.Rows.Add(row);
            }
            public LELIV_TRow AddLELIV_TRow(string RAKTAR, string T, string CIKKSZAM, string CIKKNEV, decimal MENNYISEG, string ME, decimal NYILV_AR, decimal BRUTTO_AR, decimal AFA, double NYILV_ERTEK, double BRUTTO_ERTEK, string GYKOD, string AFAKOD) {
                LELIV_TRow rowLELIV_TRow = ((LELIV_TRow)(this.NewRow()));
                rowLELIV_TRow.ItemArray = new object[] {RAKTAR, T, CIKKSZAM, CIKKNEV, MENNYISEG, ME, NYILV_AR, BRUTTO_AR, AFA, NYILV_ERTEK, BRUTTO_ERTEK, GYKOD, AFAKOD};
                this.Rows.Add(rowLELIV_TRow);
                return rowLELIV_TRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                LELIV_TDataTable cln = ((LELIV_TDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new LELIV_TDataTable();
            }
            internal void InitVars() {
                this.columnRAKTAR = base.Columns["RAKTAR"];
                this.columnT = base.Columns["T"];
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columnCIKKNEV = base.Columns["CIKKNEV"];
                this.columnMENNYISEG = base.Columns["MENNYISEG"];
                this.columnME = base.Columns["ME"];
                this.columnNYILV_AR = base.Columns["NYILV_AR"];
                this.columnBRUTTO_AR = base.Columns["BRUTTO_AR"];
                this.columnAFA = base.Columns["AFA"];
                this.columnNYILV_ERTEK = base.Columns["NYILV_ERTEK"];
                this.columnBRUTTO_ERTEK = base.Columns["BRUTTO_ERTEK"];
                this.columnGYKOD = base.Columns["GYKOD"];
                this.columnAFAKOD = base.Columns["AFAKOD"];
            }
            private void InitClass() {
                this.columnRAKTAR = new global::System.Data.DataColumn("RAKTAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRAKTAR);
                this.columnT = new global::System.Data.DataColumn("T", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT);
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnCIKKNEV = new global::System.Data.DataColumn("CIKKNEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKNEV);
                this.columnMENNYISEG = new global::System.Data.DataColumn("MENNYISEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMENNYISEG);
                this.columnME = new global::System.Data.DataColumn("ME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnNYILV_AR = new global::System.Data.DataColumn("NYILV_AR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNYILV_AR);
                this.columnBRUTTO_AR = new global::System.Data.DataColumn("BRUTTO_AR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBRUTTO_AR);
                this.columnAFA = new global::System.Data.DataColumn("AFA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAFA);
                this.columnNYILV_ERTEK = new global::System.Data.DataColumn("NYILV_ERTEK", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNYILV_ERTEK);
                this.columnBRUTTO_ERTEK = new global::System.Data.DataColumn("BRUTTO_ERTEK", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBRUTTO_ERTEK);
                this.columnGYKOD = new global::System.Data.DataColumn("GYKOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGYKOD);
                this.columnAFAKOD = new global::System.Data.DataColumn("AFAKOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAFAKOD);
            }
            public LELIV_TRow NewLELIV_TRow() {
                return ((LELIV_TRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LELIV_TRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(LELIV_TRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LELIV_TRowChanged != null)) this.LELIV_TRowChanged(this, new LELIV_TRowChangeEvent(((LELIV_TRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LELIV_TRowChanging != null)) this.LELIV_TRowChanging(this, new LELIV_TRowChangeEvent(((LELIV_TRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LELIV_TRowDeleted != null)) this.LELIV_TRowDeleted(this, new LELIV_TRowChangeEvent(((LELIV_TRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LELIV_TRowDeleting != null)) this.LELIV_TRowDeleting(this, new LELIV_TRowChangeEvent(((LELIV_TRow)(e.Row)), e.Action));
            }
            public void RemoveLELIV_TRow(LELIV_TRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "LELIV_TDataTable");
            }
        }

        public delegate void LELIV_TRowChangeEventHandler(object sender, LELIV_TRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LELIV_TRowChangeEvent : global::System.EventArgs {
            private LELIV_TRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public LELIV_TRowChangeEvent(LELIV_TRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public LELIV_TRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ELLENORZO_EREDETIDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnTARHELY;
            private global::System.Data.DataColumn columnDOLGOZO;
            private global::System.Data.DataColumn columnCIKKNEV;
            private global::System.Data.DataColumn columnME;
            private global::System.Data.DataColumn columnAZONKOD;
            private global::System.Data.DataColumn columnMENNY;
            private global::System.Data.DataColumn columnEI;
            private global::System.Data.DataColumn columnIMENNY;
            private global::System.Data.DataColumn columnCIKKSZAM;
            private global::System.Data.DataColumn columnfejid;
            private global::System.Data.DataColumn columnifejid;
            private global::System.Data.DataColumn columntetelid;
            private global::System.Data.DataColumn columnitetelid;
            private global::System.Data.DataColumn columnHELYES;
            public event ELLENORZO_EREDETIRowChangeEventHandler ELLENORZO_EREDETIRowChanging;
            public event ELLENORZO_EREDETIRowChangeEventHandler ELLENORZO_EREDETIRowChanged;
            public event ELLENORZO_EREDETIRowChangeEventHandler ELLENORZO_EREDETIRowDeleting;
            public event ELLENORZO_EREDETIRowChangeEventHandler ELLENORZO_EREDETIRowDeleted;
            public ELLENORZO_EREDETIDataTable() {
                this.TableName = "ELLENORZO_EREDETI";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal ELLENORZO_EREDETIDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected ELLENORZO_EREDETIDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn TARHELYColumn { get { return this.columnTARHELY; } }
            public global::System.Data.DataColumn DOLGOZOColumn { get { return this.columnDOLGOZO; } }
            public global::System.Data.DataColumn CIKKNEVColumn { get { return this.columnCIKKNEV; } }
            public global::System.Data.DataColumn MEColumn { get { return this.columnME; } }
            public global::System.Data.DataColumn AZONKODColumn { get { return this.columnAZONKOD; } }
            public global::System.Data.DataColumn MENNYColumn { get { return this.columnMENNY; } }
            public global::System.Data.DataColumn EIColumn { get { return this.columnEI; } }
            public global::System.Data.DataColumn IMENNYColumn { get { return this.columnIMENNY; } }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            public global::System.Data.DataColumn fejidColumn { get { return this.columnfejid; } }
            public global::System.Data.DataColumn ifejidColumn { get { return this.columnifejid; } }
            public global::System.Data.DataColumn tetelidColumn { get { return this.columntetelid; } }
            public global::System.Data.DataColumn itetelidColumn { get { return this.columnitetelid; } }
            public global::System.Data.DataColumn HELYESColumn { get { return this.columnHELYES; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public ELLENORZO_EREDETIRow this[int index] { get { return ((ELLENORZO_EREDETIRow)(this.Rows[index])); } }
            public void AddELLENORZO_EREDETIRow(ELLENORZO_EREDETIRow row) {
                this.Rows.Add(row);
            }
            public ELLENORZO_EREDETIRow AddELLENORZO_EREDETIRow(string TARHELY, string DOLGOZO, string CIKKNEV, string ME, string AZONKOD, decimal MENNY, string EI, decimal IMENNY, string CIKKSZAM, long fejid, int ifejid, long tetelid, int itetelid, decimal HELYES) {
                ELLENORZO_EREDETIRow rowELLENORZO_EREDETIRow = ((ELLENORZO_EREDETIRow)(this.NewRow()));
                rowELLENORZO_EREDETIRow.ItemArray = new object[] {TARHELY, DOLGOZO, CIKKNEV, ME, AZONKOD, MENNY, EI, IMENNY, CIKKSZAM, fejid, ifejid, tetelid, itetelid, HELYES};
                this.Rows.Add(rowELLENORZO_EREDETIRow);
                return rowELLENORZO_EREDETIRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                ELLENORZO_EREDETIDataTable cln = ((ELLENORZO_EREDETIDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new ELLENORZO_EREDETIDataTable();
            }
            internal void InitVars() {
                this.columnTARHELY = base.Columns["TARHELY"];
                this.columnDOLGOZO = base.Columns["DOLGOZO"];
                this.columnCIKKNEV = base.Columns["CIKKNEV"];
                this.columnME = base.Columns["ME"];
                this.columnAZONKOD = base.Columns["AZONKOD"];
                this.columnMENNY = base.Columns["MENNY"];
                this.columnEI = base.Columns["EI"];
                this.columnIMENNY = base.Columns["IMENNY"];
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columnfejid = base.Columns["fejid"];
                this.columnifejid = base.Columns["ifejid"];
                this.columntetelid = base.Columns["tetelid"];
                this.columnitetelid = base.Columns["itetelid"];
                this.columnHELYES = base.Columns["HELYES"];
            }
            private void InitClass() {
                this.columnTARHELY = new global::System.Data.DataColumn("TARHELY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTARHELY);
                this.columnDOLGOZO = new global::System.Data.DataColumn("DOLGOZO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOLGOZO);
                this.columnCIKKNEV = new global::System.Data.DataColumn("CIKKNEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKNEV);
                this.columnME = new global::System.Data.DataColumn("ME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnAZONKOD = new global::System.Data.DataColumn("AZONKOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAZONKOD);
                this.columnMENNY = new global::System.Data.DataColumn("MENNY", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMENNY);
                this.columnEI = new global::System.Data.DataColumn("EI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEI);
                this.columnIMENNY = new global::System.Data.DataColumn("IMENNY", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIMENNY);
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnfejid = new global::System.Data.DataColumn("fejid", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfejid);
                this.columnifejid = new global::System.Data.DataColumn("ifejid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnifejid);
                this.columntetelid = new global::System.Data.DataColumn("tetelid", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntetelid);
                this.columnitetelid = new global::System.Data.DataColumn("itetelid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitetelid);
                this.columnHELYES = new global::System.Data.DataColumn("HELYES", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHELYES);
            }
            public ELLENORZO_EREDETIRow NewELLENORZO_EREDETIRow() {
                return ((ELLENORZO_EREDETIRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ELLENORZO_EREDETIRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(ELLENORZO_EREDETIRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ELLENORZO_EREDETIRowChanged != null)) this.ELLENORZO_EREDETIRowChanged(this, new ELLENORZO_EREDETIRowChangeEvent(((ELLENORZO_EREDETIRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ELLENORZO_EREDETIRowChanging != null)) this.ELLENORZO_EREDETIRowChanging(this, new ELLENORZO_EREDETIRowChangeEvent(((ELLENORZO_EREDETIRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ELLENORZO_EREDETIRowDeleted != null)) this.ELLENORZO_EREDETIRowDeleted(this, new ELLENORZO_EREDETIRowChangeEvent(((ELLENORZO_EREDETIRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ELLENORZO_EREDETIRowDeleting != null)) this.ELLENORZO_EREDETIRowDeleting(this, new ELLENORZO_EREDETIRowChangeEvent(((ELLENORZO_EREDETIRow)(e.Row)), e.Action));
            }
            public void RemoveELLENORZO_EREDETIRow(ELLENORZO_EREDETIRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "ELLENORZO_EREDETIDataTable");
            }
        }

        public delegate void ELLENORZO_EREDETIRowChangeEventHandler(object sender, ELLENORZO_EREDETIRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ELLENORZO_EREDETIRowChangeEvent : global::System.EventArgs {
            private ELLENORZO_EREDETIRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public ELLENORZO_EREDETIRowChangeEvent(ELLENORZO_EREDETIRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public ELLENORZO_EREDETIRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class FEJBEJOVODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnEI;
            private global::System.Data.DataColumn columnGEPSZAM;
            private global::System.Data.DataColumn columnDOLGOZO;
            private global::System.Data.DataColumn columnRAKTAR;
            private global::System.Data.DataColumn columnTARHELY;
            private global::System.Data.DataColumn columnTETELSZAM;
            private global::System.Data.DataColumn columnBEERKEZETT;
            private global::System.Data.DataColumn columnELLENORZO_NYOMT;
            private global::System.Data.DataColumn columnTETELES_NYOMT;
            private global::System.Data.DataColumn columnID;
            public event FEJBEJOVORowChangeEventHandler FEJBEJOVORowChanging;
            public event FEJBEJOVORowChangeEventHandler FEJBEJOVORowChanged;
            public event FEJBEJOVORowChangeEventHandler FEJBEJOVORowDeleting;
            public event FEJBEJOVORowChangeEventHandler FEJBEJOVORowDeleted;
            public FEJBEJOVODataTable() {
                this.TableName = "FEJBEJOVO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal FEJBEJOVODataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected FEJBEJOVODataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn EIColumn { get { return this.columnEI; } }
            public global::System.Data.DataColumn GEPSZAMColumn { get { return this.columnGEPSZAM; } }
            public global::System.Data.DataColumn DOLGOZOColumn { get { return this.columnDOLGOZO; } }
            public global::System.Data.DataColumn RAKTARColumn { get { return this.columnRAKTAR; } }
            public global::System.Data.DataColumn TARHELYColumn { get { return this.columnTARHELY; } }
            public global::System.Data.DataColumn TETELSZAMColumn { get { return this.columnTETELSZAM; } }
            public global::System.Data.DataColumn BEERKEZETTColumn { get { return this.columnBEERKEZETT; } }
            public global::System.Data.DataColumn ELLENORZO_NYOMTColumn { get { return this.columnELLENORZO_NYOMT; } }
            public global::System.Data.DataColumn TETELES_NYOMTColumn { get { return this.columnTETELES_NYOMT; } }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public FEJBEJOVORow this[int index] { get { return ((FEJBEJOVORow)(this.Rows[index])); } }
            public void AddFEJBEJOVORow(FEJBEJOVORow row) {
                this.Rows.Add(row);
            }
            public FEJBEJOVORow AddFEJBEJOVORow(string EI, string GEPSZAM, string DOLGOZO, string RAKTAR, string TARHELY, int TETELSZAM, global::System.DateTime BEERKEZETT, global::System.DateTime ELLENORZO_NYOMT, global::System.DateTime TETELES_NYOMT, int ID) {
                FEJBEJOVORow rowFEJBEJOVORow = ((FEJBEJOVORow)(this.NewRow()));
                rowFEJBEJOVORow.ItemArray = new object[] {EI, GEPSZAM, DOLGOZO, RAKTAR, TARHELY, TETELSZAM, BEERKEZETT, ELLENORZO_NYOMT, TETELES_NYOMT, ID};
                this.Rows.Add(rowFEJBEJOVORow);
                return rowFEJBEJOVORow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                FEJBEJOVODataTable cln = ((FEJBEJOVODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new FEJBEJOVODataTable();
            }
            internal void InitVars() {
                this.columnEI = base.Columns["EI"];
                this.columnGEPSZAM = base.Columns["GEPSZAM"];
                this.columnDOLGOZO = base.Columns["DOLGOZO"];
                this.columnRAKTAR = base.Columns["RAKTAR"];
                this.columnTARHELY = base.Columns["TARHELY"];
                this.columnTETELSZAM = base.Columns["TETELSZAM"];
                this.columnBEERKEZETT = base.Columns["BEERKEZETT"];
                this.columnELLENORZO_NYOMT = base.Columns["ELLENORZO_NYOMT"];
                this.columnTETELES_NYOMT = base.Columns["TETELES_NYOMT"];
                this.columnID = base.Columns["ID"];
            }
            private void InitClass() {
                this.columnEI = new global::System.Data.DataColumn("EI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEI);
                this.columnGEPSZAM = new global::System.Data.DataColumn("GEPSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGEPSZAM);
                this.columnDOLGOZO = new global::System.Data.DataColumn("DOLGOZO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOLGOZO);
                this.columnRAKTAR = new global::System.Data.DataColumn("RAKTAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRAKTAR);
                this.columnTARHELY = new global::System.Data.DataColumn("TARHELY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTARHELY);
                this.columnTETELSZAM = new global::System.Data.DataColumn("TETELSZAM", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTETELSZAM);
                this.columnBEERKEZETT = new global::System.Data.DataColumn("BEERKEZETT", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBEERKEZETT);
                this.columnELLENORZO_NYOMT = new global::System.Data.DataColumn("ELLENORZO_NYOMT", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnELLENORZO_NYOMT);
                this.columnTETELES_NYOMT = new global::System.Data.DataColumn("TETELES_NYOMT", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTETELES_NYOMT);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AllowDBNull = false;
            }
            public FEJBEJOVORow NewFEJBEJOVORow() {
                return ((FEJBEJOVORow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FEJBEJOVORow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(FEJBEJOVORow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FEJBEJOVORowChanged != null)) this.FEJBEJOVORowChanged(this, new FEJBEJOVORowChangeEvent(((FEJBEJOVORow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FEJBEJOVORowChanging != null)) this.FEJBEJOVORowChanging(this, new FEJBEJOVORowChangeEvent(((FEJBEJOVORow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FEJBEJOVORowDeleted != null)) this.FEJBEJOVORowDeleted(this, new FEJBEJOVORowChangeEvent(((FEJBEJOVORow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FEJBEJOVORowDeleting != null)) this.FEJBEJOVORowDeleting(this, new FEJBEJOVORowChangeEvent(((FEJBEJOVORow)(e.Row)), e.Action));
            }
            public void RemoveFEJBEJOVORow(FEJBEJOVORow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "FEJBEJOVODataTable");
            }
        }

        public delegate void FEJBEJOVORowChangeEventHandler(object sender, FEJBEJOVORowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class FEJBEJOVORowChangeEvent : global::System.EventArgs {
            private FEJBEJOVORow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public FEJBEJOVORowChangeEvent(FEJBEJOVORow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public FEJBEJOVORow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class NYITOZARASDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columndolgozo;
            private global::System.Data.DataColumn columnRAKTAR;
            private global::System.Data.DataColumn columnCIKKSZAM;
            private global::System.Data.DataColumn columnme;
            private global::System.Data.DataColumn columnmennyiseg;
            private global::System.Data.DataColumn columncikknev;
            private global::System.Data.DataColumn columnbeszar;
            private global::System.Data.DataColumn columnbrutto;
            private global::System.Data.DataColumn columnrogz_beszar;
            public event NYITOZARASRowChangeEventHandler NYITOZARASRowChanging;
            public event NYITOZARASRowChangeEventHandler NYITOZARASRowChanged;
            public event NYITOZARASRowChangeEventHandler NYITOZARASRowDeleting;
            public event NYITOZARASRowChangeEventHandler NYITOZARASRowDeleted;
            public NYITOZARASDataTable() {
                this.TableName = "NYITOZARAS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal NYITOZARASDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected NYITOZARASDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn dolgozoColumn { get { return this.columndolgozo; } }
            public global::System.Data.DataColumn RAKTARColumn { get { return this.columnRAKTAR; } }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            public global::System.Data.DataColumn meColumn { get { return this.columnme; } }
            public global::System.Data.DataColumn mennyisegColumn { get { return this.columnmennyiseg; } }
            public global::System.Data.DataColumn cikknevColumn { get { return this.columncikknev; } }
            public global::System.Data.DataColumn beszarColumn { get { return this.columnbeszar; } }
            public global::System.Data.DataColumn bruttoColumn { get { return this.columnbrutto; } }
            public global::System.Data.DataColumn rogz_beszarColumn { get { return this.columnrogz_beszar; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public NYITOZARASRow this[int index] { get { return ((NYITOZARASRow)(this.Rows[index])); } }
            public void AddNYITOZARASRow(NYITOZARASRow row) {
                this.Rows.Add(row);
            }
            public NYITOZARASRow AddNYITOZARASRow(string dolgozo, string RAKTAR, string CIKKSZAM, string me, decimal mennyiseg, string cikknev, decimal beszar, decimal brutto, decimal rogz_beszar) {
                NYITOZARASRow rowNYITOZARASRow = ((NYITOZARASRow)(this.NewRow()));
                rowNYITOZARASRow.ItemArray = new object[] {dolgozo, RAKTAR, CIKKSZAM, me, mennyiseg, cikknev, beszar, brutto, rogz_beszar};
                this.Rows.Add(rowNYITOZARASRow);
                return rowNYITOZARASRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                NYITOZARASDataTable cln = ((NYITOZARASDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new NYITOZARASDataTable();
            }
            internal void InitVars() {
                this.columndolgozo = base.Columns["dolgozo"];
                this.columnRAKTAR = base.Columns["RAKTAR"];
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columnme = base.Columns["me"];
                this.columnmennyiseg = base.Columns["mennyiseg"];
                this.columncikknev = base.Columns["cikknev"];
                this.columnbeszar = base.Columns["beszar"];
                this.columnbrutto = base.Columns["brutto"];
                this.columnrogz_beszar = base.Columns["rogz_beszar"];
            }
            private void InitClass() {
                this.columndolgozo = new global::System.Data.DataColumn("dolgozo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndolgozo);
                this.columnRAKTAR = new global::System.Data.DataColumn("RAKTAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRAKTAR);
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnme = new global::System.Data.DataColumn("me", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnme);
                this.columnmennyiseg = new global::System.Data.DataColumn("mennyiseg", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmennyiseg);
                this.columncikknev = new global::System.Data.DataColumn("cikknev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncikknev);
                this.columnbeszar = new global::System.Data.DataColumn("beszar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbeszar);
                this.columnbrutto = new global::System.Data.DataColumn("brutto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbrutto);
                this.columnrogz_beszar = new global::System.Data.DataColumn("rogz_beszar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrogz_beszar);
            }
            public NYITOZARASRow NewNYITOZARASRow() {
                return ((NYITOZARASRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NYITOZARASRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(NYITOZARASRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.NYITOZARASRowChanged != null)) this.NYITOZARASRowChanged(this, new NYITOZARASRowChangeEvent(((NYITOZARASRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.NYITOZARASRowChanging != null)) this.NYITOZARASRowChanging(this, new NYITOZARASRowChangeEvent(((NYITOZARASRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.NYITOZARASRowDeleted != null)) this.NYITOZARASRowDeleted(this, new NYITOZARASRowChangeEvent(((NYITOZARASRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.NYITOZARASRowDeleting != null)) this.NYITOZARASRowDeleting(this, new NYITOZARASRowChangeEvent(((NYITOZARASRow)(e.Row)), e.Action));
            }
            public void RemoveNYITOZARASRow(NYITOZARASRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "NYITOZARASDataTable");
            }
        }

        public delegate void NYITOZARASRowChangeEventHandler(object sender, NYITOZARASRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class NYITOZARASRowChangeEvent : global::System.EventArgs {
            private NYITOZARASRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public NYITOZARASRowChangeEvent(NYITOZARASRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public NYITOZARASRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class LELIV_T_EARDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnRAKTAR;
            private global::System.Data.DataColumn columnT;
            private global::System.Data.DataColumn columnCIKKSZAM;
            private global::System.Data.DataColumn columnCIKKNEV;
            private global::System.Data.DataColumn columnMENNYISEG;
            private global::System.Data.DataColumn columnME;
            private global::System.Data.DataColumn columnAFA;
            private global::System.Data.DataColumn columnROGZ_AR;
            private global::System.Data.DataColumn columnROGZ_ERTEK;
            private global::System.Data.DataColumn columnTORZS_AR;
            private global::System.Data.DataColumn columnTORZS_ERTEK;
            private global::System.Data.DataColumn columnKULONBOZET;
            private global::System.Data.DataColumn columnSORTCIKKSZAM;
            private global::System.Data.DataColumn columnAFAKOD;
            public event LELIV_T_EARRowChangeEventHandler LELIV_T_EARRowChanging;
            public event LELIV_T_EARRowChangeEventHandler LELIV_T_EARRowChanged;
            public event LELIV_T_EARRowChangeEventHandler LELIV_T_EARRowDeleting;
            public event LELIV_T_EARRowChangeEventHandler LELIV_T_EARRowDeleted;
            public LELIV_T_EARDataTable() {
                this.TableName = "LELIV_T_EAR";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal LELIV_T_EARDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected LELIV_T_EARDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn RAKTARColumn { get { return this.columnRAKTAR; } }
            public global::System.Data.DataColumn TColumn { get { return this.columnT; } }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            public global::System.Data.DataColumn CIKKNEVColumn { get { return this.columnCIKKNEV; } }
            public global::System.Data.DataColumn MENNYISEGColumn { get { return this.columnMENNYISEG; } }
            public global::System.Data.DataColumn MEColumn { get { return this.columnME; } }
            public global::System.Data.DataColumn AFAColumn { get { return this.columnAFA; } }
            public global::System.Data.DataColumn ROGZ_ARColumn { get { return this.columnROGZ_AR; } }
            public global::System.Data.DataColumn ROGZ_ERTEKColumn { get { return this.columnROGZ_ERTEK; } }
            public global::System.Data.DataColumn TORZS_ARColumn { get { return this.columnTORZS_AR; } }
            public global::System.Data.DataColumn TORZS_ERTEKColumn { get { return this.columnTORZS_ERTEK; } }
            public global::System.Data.DataColumn KULONBOZETColumn { get { return this.columnKULONBOZET; } }
            public global::System.Data.DataColumn SORTCIKKSZAMColumn { get { return this.columnSORTCIKKSZAM; } }
            public global::System.Data.DataColumn AFAKODColumn { get { return this.columnAFAKOD; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public LELIV_T_EARRow this[int index] { get { return ((LELIV_T_EARRow)(this.Rows[index])); } }
            public void AddLELIV_T_EARRow(LELIV_T_EARRow row) {
                this.Rows.Add(row);
            }
            public LELIV_T_EARRow AddLELIV_T_EARRow(string RAKTAR, string T, string CIKKSZAM, string CIKKNEV, decimal MENNYISEG, string ME, decimal AFA, decimal ROGZ_AR, decimal ROGZ_ERTEK, decimal TORZS_AR, decimal TORZS_ERTEK, decimal KULONBOZET, string SORTCIKKSZAM, string AFAKOD) {
                LELIV_T_EARRow rowLELIV_T_EARRow = ((LELIV_T_EARRow)(this.NewRow()));
                rowLELIV_T_EARRow.ItemArray = new object[] {RAKTAR, T, CIKKSZAM, CIKKNEV, MENNYISEG, ME, AFA, ROGZ_AR, ROGZ_ERTEK, TORZS_AR, TORZS_ERTEK, KULONBOZET, SORTCIKKSZAM, AFAKOD};
                this.Rows.Add(rowLELIV_T_EARRow);
                return rowLELIV_T_EARRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                LELIV_T_EARDataTable cln = ((LELIV_T_EARDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new LELIV_T_EARDataTable();
            }
            internal void InitVars() {
                this.columnRAKTAR = base.Columns["RAKTAR"];
                this.columnT = base.Columns["T"];
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columnCIKKNEV = base.Columns["CIKKNEV"];
                this.columnMENNYISEG = base.Columns["MENNYISEG"];
                this.columnME = base.Columns["ME"];
                this.columnAFA = base.Columns["AFA"];
                this.columnROGZ_AR = base.Columns["ROGZ_AR"];
                this.columnROGZ_ERTEK = base.Columns["ROGZ_ERTEK"];
                this.columnTORZS_AR = base.Columns["TORZS_AR"];
                this.columnTORZS_ERTEK = base.Columns["TORZS_ERTEK"];
                this.columnKULONBOZET = base.Columns["KULONBOZET"];
                this.columnSORTCIKKSZAM = base.Columns["SORTCIKKSZAM"];
                this.columnAFAKOD = base.Columns["AFAKOD"];
            }
            private void InitClass() {
                this.columnRAKTAR = new global::System.Data.DataColumn("RAKTAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRAKTAR);
                this.columnT = new global::System.Data.DataColumn("T", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT);
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnCIKKNEV = new global::System.Data.DataColumn("CIKKNEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKNEV);
                this.columnMENNYISEG = new global::System.Data.DataColumn("MENNYISEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMENNYISEG);
                this.columnME = new global::System.Data.DataColumn("ME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnAFA = new global::System.Data.DataColumn("AFA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAFA);
                this.columnROGZ_AR = new global::System.Data.DataColumn("ROGZ_AR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnROGZ_AR);
                this.columnROGZ_ERTEK = new global::System.Data.DataColumn("ROGZ_ERTEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnROGZ_ERTEK);
                this.columnTORZS_AR = new global::System.Data.DataColumn("TORZS_AR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTORZS_AR);
                this.columnTORZS_ERTEK = new global::System.Data.DataColumn("TORZS_ERTEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTORZS_ERTEK);
                this.columnKULONBOZET = new global::System.Data.DataColumn("KULONBOZET", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKULONBOZET);
                this.columnSORTCIKKSZAM = new global::System.Data.DataColumn("SORTCIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSORTCIKKSZAM);
                this.columnAFAKOD = new global::System.Data.DataColumn("AFAKOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAFAKOD);
            }
            public LELIV_T_EARRow NewLELIV_T_EARRow() {
                return ((LELIV_T_EARRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LELIV_T_EARRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(LELIV_T_EARRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LELIV_T_EARRowChanged != null)) this.LELIV_T_EARRowChanged(this, new LELIV_T_EARRowChangeEvent(((LELIV_T_EARRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LELIV_T_EARRowChanging != null)) this.LELIV_T_EARRowChanging(this, new LELIV_T_EARRowChangeEvent(((LELIV_T_EARRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LELIV_T_EARRowDeleted != null)) this.LELIV_T_EARRowDeleted(this, new LELIV_T_EARRowChangeEvent(((LELIV_T_EARRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LELIV_T_EARRowDeleting != null)) this.LELIV_T_EARRowDeleting(this, new LELIV_T_EARRowChangeEvent(((LELIV_T_EARRow)(e.Row)), e.Action));
            }
            public void RemoveLELIV_T_EARRow(LELIV_T_EARRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "LELIV_T_EARDataTable");
            }
        }

        public delegate void LELIV_T_EARRowChangeEventHandler(object sender, LELIV_T_EARRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LELIV_T_EARRowChangeEvent : global::System.EventArgs {
            private LELIV_T_EARRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public LELIV_T_EARRowChangeEvent(LELIV_T_EARRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public LELIV_T_EARRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class LELIV_MENNYISEG1DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columngykod;
            private global::System.Data.DataColumn columnBRUTTO_ERTEK;
            private global::System.Data.DataColumn columnkeszlet_ertek;
            private global::System.Data.DataColumn columnEGYENLEG;
            public event LELIV_MENNYISEG1RowChangeEventHandler LELIV_MENNYISEG1RowChanging;
            public event LELIV_MENNYISEG1RowChangeEventHandler LELIV_MENNYISEG1RowChanged;
            public event LELIV_MENNYISEG1RowChangeEventHandler LELIV_MENNYISEG1RowDeleting;
            public event LELIV_MENNYISEG1RowChangeEventHandler LELIV_MENNYISEG1RowDeleted;
            public LELIV_MENNYISEG1DataTable() {
                this.TableName = "LELIV_MENNYISEG1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal LELIV_MENNYISEG1DataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected LELIV_MENNYISEG1DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn gykodColumn { get { return this.columngykod; } }
            public global::System.Data.DataColumn BRUTTO_ERTEKColumn { get { return this.columnBRUTTO_ERTEK; } }
            public global::System.Data.DataColumn keszlet_ertekColumn { get { return this.columnkeszlet_ertek; } }
            public global::System.Data.DataColumn EGYENLEGColumn { get { return this.columnEGYENLEG; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public LELIV_MENNYISEG1Row this[int index] { get { return ((LELIV_MENNYISEG1Row)(this.Rows[index])); } }
            public void AddLELIV_MENNYISEG1Row(LELIV_MENNYISEG1Row row) {
                this.Rows.Add(row);
            }
            public LELIV_MENNYISEG1Row AddLELIV_MENNYISEG1Row(string gykod, decimal BRUTTO_ERTEK, int keszlet_ertek, decimal EGYENLEG) {
                LELIV_MENNYISEG1Row rowLELIV_MENNYISEG1Row = ((LELIV_MENNYISEG1Row)(this.NewRow()));
                rowLELIV_MENNYISEG1Row.ItemArray = new object[] {gykod, BRUTTO_ERTEK, keszlet_ertek, EGYENLEG};
                this.Rows.Add(rowLELIV_MENNYISEG1Row);
                return rowLELIV_MENNYISEG1Row;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                LELIV_MENNYISEG1DataTable cln = ((LELIV_MENNYISEG1DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new LELIV_MENNYISEG1DataTable();
            }
            internal void InitVars() {
                this.columngykod = base.Columns["gykod"];
                this.columnBRUTTO_ERTEK = base.Columns["BRUTTO_ERTEK"];
                this.columnkeszlet_ertek = base.Columns["keszlet_ertek"];
                this.columnEGYENLEG = base.Columns["EGYENLEG"];
            }
            private void InitClass() {
                this.columngykod = new global::System.Data.DataColumn("gykod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngykod);
                this.columnBRUTTO_ERTEK = new global::System.Data.DataColumn("BRUTTO_ERTEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBRUTTO_ERTEK);
                this.columnkeszlet_ertek = new global::System.Data.DataColumn("keszlet_ertek", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkeszlet_ertek);
                this.columnEGYENLEG = new global::System.Data.DataColumn("EGYENLEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGYENLEG);
            }
            public LELIV_MENNYISEG1Row NewLELIV_MENNYISEG1Row() {
                return ((LELIV_MENNYISEG1Row)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LELIV_MENNYISEG1Row(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(LELIV_MENNYISEG1Row);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LELIV_MENNYISEG1RowChanged != null)) this.LELIV_MENNYISEG1RowChanged(this, new LELIV_MENNYISEG1RowChangeEvent(((LELIV_MENNYISEG1Row)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LELIV_MENNYISEG1RowChanging != null)) this.LELIV_MENNYISEG1RowChanging(this, new LELIV_MENNYISEG1RowChangeEvent(((LELIV_MENNYISEG1Row)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LELIV_MENNYISEG1RowDeleted != null)) this.LELIV_MENNYISEG1RowDeleted(this, new LELIV_MENNYISEG1RowChangeEvent(((LELIV_MENNYISEG1Row)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LELIV_MENNYISEG1RowDeleting != null)) this.LELIV_MENNYISEG1RowDeleting(this, new LELIV_MENNYISEG1RowChangeEvent(((LELIV_MENNYISEG1Row)(e.Row)), e.Action));
            }
            public void RemoveLELIV_MENNYISEG1Row(LELIV_MENNYISEG1Row row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "LELIV_MENNYISEG1DataTable");
            }
        }

        public delegate void LELIV_MENNYISEG1RowChangeEventHandler(object sender, LELIV_MENNYISEG1RowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LELIV_MENNYISEG1RowChangeEvent : global::System.EventArgs {
            private LELIV_MENNYISEG1Row eventRow;
            private global::System.Data.DataRowAction eventAction;
            public LELIV_MENNYISEG1RowChangeEvent(LELIV_MENNYISEG1Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public LELIV_MENNYISEG1Row Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class KESZLET_MENNYISEGDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columngykod;
            private global::System.Data.DataColumn columnkeszlet;
            public event KESZLET_MENNYISEGRowChangeEventHandler KESZLET_MENNYISEGRowChanging;
            public event KESZLET_MENNYISEGRowChangeEventHandler KESZLET_MENNYISEGRowChanged;
            public event KESZLET_MENNYISEGRowChangeEventHandler KESZLET_MENNYISEGRowDeleting;
            public event KESZLET_MENNYISEGRowChangeEventHandler KESZLET_MENNYISEGRowDeleted;
            public KESZLET_MENNYISEGDataTable() {
                this.TableName = "KESZLET_MENNYISEG";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal KESZLET_MENNYISEGDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected KESZLET_MENNYISEGDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn gykodColumn { get { return this.columngykod; } }
            public global::System.Data.DataColumn keszletColumn { get { return this.columnkeszlet; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public KESZLET_MENNYISEGRow this[int index] { get { return ((KESZLET_MENNYISEGRow)(this.Rows[index])); } }
            public void AddKESZLET_MENNYISEGRow(KESZLET_MENNYISEGRow row) {
                this.Rows.Add(row);
            }
            public KESZLET_MENNYISEGRow AddKESZLET_MENNYISEGRow(string gykod, decimal keszlet) {
                KESZLET_MENNYISEGRow rowKESZLET_MENNYISEGRow = ((KESZLET_MENNYISEGRow)(this.NewRow()));
                rowKESZLET_MENNYISEGRow.ItemArray = new object[] {gykod, keszlet};
                this.Rows.Add(rowKESZLET_MENNYISEGRow);
                return rowKESZLET_MENNYISEGRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                KESZLET_MENNYISEGDataTable cln = ((KESZLET_MENNYISEGDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new KESZLET_MENNYISEGDataTable();
            }
            internal void InitVars() {
                this.columngykod = base.Columns["gykod"];
                this.columnkeszlet = base.Columns["keszlet"];
            }
            private void InitClass() {
                this.columngykod = new global::System.Data.DataColumn("gykod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngykod);
                this.columnkeszlet = new global::System.Data.DataColumn("keszlet", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkeszlet);
            }
            public KESZLET_MENNYISEGRow NewKESZLET_MENNYISEGRow() {
                return ((KESZLET_MENNYISEGRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KESZLET_MENNYISEGRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(KESZLET_MENNYISEGRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.KESZLET_MENNYISEGRowChanged != null)) this.KESZLET_MENNYISEGRowChanged(this, new KESZLET_MENNYISEGRowChangeEvent(((KESZLET_MENNYISEGRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.KESZLET_MENNYISEGRowChanging != null)) this.KESZLET_MENNYISEGRowChanging(this, new KESZLET_MENNYISEGRowChangeEvent(((KESZLET_MENNYISEGRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.KESZLET_MENNYISEGRowDeleted != null)) this.KESZLET_MENNYISEGRowDeleted(this, new KESZLET_MENNYISEGRowChangeEvent(((KESZLET_MENNYISEGRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.KESZLET_MENNYISEGRowDeleting != null)) this.KESZLET_MENNYISEGRowDeleting(this, new KESZLET_MENNYISEGRowChangeEvent(((KESZLET_MENNYISEGRow)(e.Row)), e.Action));
            }
            public void RemoveKESZLET_MENNYISEGRow(KESZLET_MENNYISEGRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "KESZLET_MENNYISEGDataTable");
            }
        }

        public delegate void KESZLET_MENNYISEGRowChangeEventHandler(object sender, KESZLET_MENNYISEGRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class KESZLET_MENNYISEGRowChangeEvent : global::System.EventArgs {
            private KESZLET_MENNYISEGRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public KESZLET_MENNYISEGRowChangeEvent(KESZLET_MENNYISEGRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public KESZLET_MENNYISEGRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PARTNER_FULLDataTable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnKOD;
            private global::System.Data.DataColumn columnNEV;
            private global::System.Data.DataColumn columnTIPUS;
            private global::System.Data.DataColumn columnKEDV_SZAZALEK;
            private global::System.Data.DataColumn columnARKATEGORIA;
            private global::System.Data.DataColumn columnVAROS;
            private global::System.Data.DataColumn columnUTCA;
            private global::System.Data.DataColumn columnTELEFON;
            private global::System.Data.DataColumn columnFAX;
            private global::System.Data.DataColumn columnUGYINTEZO;
            private global::System.Data.DataColumn columnUGYINTEZO2;
            private global::System.Data.DataColumn columnSZALL_KTG;
            private global::System.Data.DataColumn columnFIZNAP;
            private global::System.Data.DataColumn columnFIZMOD;
            private PARTNER_FULLRowChangeEventHandler PARTNER_FULLRowChangingEvent;
            public event PARTNER_FULLRowChangeEventHandler PARTNER_FULLRowChanging { add { this.PARTNER_FULLRowChangingEvent += value; } remove { this.PARTNER_FULLRowChangingEvent -= value; } }
            private PARTNER_FULLRowChangeEventHandler PARTNER_FULLRowChangedEvent;
            public event PARTNER_FULLRowChangeEventHandler PARTNER_FULLRowChanged { add { this.PARTNER_FULLRowChangedEvent += value; } remove { this.PARTNER_FULLRowChangedEvent -= value; } }
            private PARTNER_FULLRowChangeEventHandler PARTNER_FULLRowDeletingEvent;
            public event PARTNER_FULLRowChangeEventHandler PARTNER_FULLRowDeleting { add { this.PARTNER_FULLRowDeletingEvent += value; } remove { this.PARTNER_FULLRowDeletingEvent -= value; } }
            private PARTNER_FULLRowChangeEventHandler PARTNER_FULLRowDeletedEvent;
            public event PARTNER_FULLRowChangeEventHandler PARTNER_FULLRowDeleted { add { this.PARTNER_FULLRowDeletedEvent += value; } remove { this.PARTNER_FULLRowDeletedEvent -= value; } }
            public PARTNER_FULLDataTable() {
                this.TableName = "PARTNER_FULL";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal PARTNER_FULLDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected PARTNER_FULLDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn KODColumn { get { return this.columnKOD; } }
            public global::System.Data.DataColumn NEVColumn { get { return this.columnNEV; } }
            public global::System.Data.DataColumn TIPUSColumn { get { return this.columnTIPUS; } }
            public global::System.Data.DataColumn KEDV_SZAZALEKColumn { get { return this.columnKEDV_SZAZALEK; } }
            public global::System.Data.DataColumn ARKATEGORIAColumn { get { return this.columnARKATEGORIA; } }
            public global::System.Data.DataColumn VAROSColumn { get { return this.columnVAROS; } }
            public global::System.Data.DataColumn UTCAColumn { get { return this.columnUTCA; } }
            public global::System.Data.DataColumn TELEFONColumn { get { return this.columnTELEFON; } }
            public global::System.Data.DataColumn FAXColumn { get { return this.columnFAX; } }
            public global::System.Data.DataColumn UGYINTEZOColumn { get { return this.columnUGYINTEZO; } }
            public global::System.Data.DataColumn UGYINTEZO2Column { get { return this.columnUGYINTEZO2; } }
            public global::System.Data.DataColumn SZALL_KTGColumn { get { return this.columnSZALL_KTG; } }
            public global::System.Data.DataColumn FIZNAPColumn { get { return this.columnFIZNAP; } }
            public global::System.Data.DataColumn FIZMODColumn { get { return this.columnFIZMOD; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public PARTNER_FULLRow this[int index] { get { return ((PARTNER_FULLRow)(this.Rows[index])); } }
            public void AddPARTNER_FULLRow(PARTNER_FULLRow row) {
                this.Rows.Add(row);
            }
            public PARTNER_FULLRow AddPARTNER_FULLRow(int ID, string KOD, string NEV, string TIPUS, decimal KEDV_SZAZALEK, int ARKATEGORIA, string VAROS, string UTCA, string TELEFON, string FAX, string UGYINTEZO, string UGYINTEZO2, string SZALL_KTG, int FIZNAP, string FIZMOD) {
                PARTNER_FULLRow rowPARTNER_FULLRow = ((PARTNER_FULLRow)(this.NewRow()));
                rowPARTNER_FULLRow.ItemArray = new object[] {ID, KOD, NEV, TIPUS, KEDV_SZAZALEK, ARKATEGORIA, VAROS, UTCA, TELEFON, FAX, UGYINTEZO, UGYINTEZO2, SZALL_KTG, FIZNAP, FIZMOD};
                this.Rows.Add(rowPARTNER_FULLRow);
                return rowPARTNER_FULLRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                PARTNER_FULLDataTable cln = ((PARTNER_FULLDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
        }

        public delegate void PARTNER_FULLRowChangeEventHandler(object sender, PARTNER_FULLRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PARTNER_FULLRowChangeEvent : global::System.EventArgs {
            private PARTNER_FULLRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public PARTNER_FULLRowChangeEvent(PARTNER_FULLRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public PARTNER_FULLRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LELIV_ARRALDataTable {
            private void InitClass() {
                this.columnRAKTAR = new global::System.Data.DataColumn("RAKTAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRAKTAR);
                this.columnT = new global::System.Data.DataColumn("T", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT);
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnCIKKNEV = new global::System.Data.DataColumn("CIKKNEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKNEV);
                this.columnMENNYISEG = new global::System.Data.DataColumn("MENNYISEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMENNYISEG);
                this.columnME = new global::System.Data.DataColumn("ME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnAFA = new global::System.Data.DataColumn("AFA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAFA);
                this.columnNYILV_AR = new global::System.Data.DataColumn("NYILV_AR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNYILV_AR);
                this.columnNYILV_ERTEK = new global::System.Data.DataColumn("NYILV_ERTEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNYILV_ERTEK);
                this.columnAKC_NETTO_AR = new global::System.Data.DataColumn("AKC_NETTO_AR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAKC_NETTO_AR);
                this.columnSZ_ANETTO_AR = new global::System.Data.DataColumn("SZ_ANETTO_AR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZ_ANETTO_AR);
                this.columnANETTO_ERTEK = new global::System.Data.DataColumn("ANETTO_ERTEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnANETTO_ERTEK);
                this.columnAKC_BRUTTO_AR = new global::System.Data.DataColumn("AKC_BRUTTO_AR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAKC_BRUTTO_AR);
                this.columnSZ_ABRUTTO_AR = new global::System.Data.DataColumn("SZ_ABRUTTO_AR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZ_ABRUTTO_AR);
                this.columnABRUTTO_ERTEK = new global::System.Data.DataColumn("ABRUTTO_ERTEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnABRUTTO_ERTEK);
                this.columnNETTO_AR = new global::System.Data.DataColumn("NETTO_AR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNETTO_AR);
                this.columnNETTO_ERTEK = new global::System.Data.DataColumn("NETTO_ERTEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNETTO_ERTEK);
                this.columnBRUTTO_AR = new global::System.Data.DataColumn("BRUTTO_AR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBRUTTO_AR);
                this.columnBRUTTO_ERTEK = new global::System.Data.DataColumn("BRUTTO_ERTEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBRUTTO_ERTEK);
                this.columnGYKOD = new global::System.Data.DataColumn("GYKOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGYKOD);
                this.columnAFAKOD = new global::System.Data.DataColumn("AFAKOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAFAKOD);
                this.columnEGYSEGAR = new global::System.Data.DataColumn("EGYSEGAR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGYSEGAR);
                this.columnSZ_EGYSEGAR = new global::System.Data.DataColumn("SZ_EGYSEGAR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZ_EGYSEGAR);
                this.columnEGYSEGAR_ERTEK = new global::System.Data.DataColumn("EGYSEGAR_ERTEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGYSEGAR_ERTEK);
                this.columnROGZ_BESZAR = new global::System.Data.DataColumn("ROGZ_BESZAR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnROGZ_BESZAR);
                this.columnROGZ_BESZAR_ERTEK = new global::System.Data.DataColumn("ROGZ_BESZAR_ERTEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnROGZ_BESZAR_ERTEK);
            }
            public LELIV_ARRALRow NewLELIV_ARRALRow() {
                return ((LELIV_ARRALRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LELIV_ARRALRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(LELIV_ARRALRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LELIV_ARRALRowChangedEvent != null)) this.LELIV_ARRALRowChangedEvent(this, new LELIV_ARRALRowChangeEvent(((LELIV_ARRALRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LELIV_ARRALRowChangingEvent != null)) this.LELIV_ARRALRowChangingEvent(this, new LELIV_ARRALRowChangeEvent(((LELIV_ARRALRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LELIV_ARRALRowDeletedEvent != null)) this.LELIV_ARRALRowDeletedEvent(this, new LELIV_ARRALRowChangeEvent(((LELIV_ARRALRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LELIV_ARRALRowDeletingEvent != null)) this.LELIV_ARRALRowDeletingEvent(this, new LELIV_ARRALRowChangeEvent(((LELIV_ARRALRow)(e.Row)), e.Action));
            }
            public void RemoveLELIV_ARRALRow(LELIV_ARRALRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "LELIV_ARRALDataTable");
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LELIV_ARRALRow {
            public decimal NETTO_AR {
                get { try { return ((decimal)(this[this.tableLELIV_ARRAL.NETTO_ARColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NETTO_AR\' in table \'LELIV_ARRAL\' is DBNull.", e); } }
                set { this[this.tableLELIV_ARRAL.NETTO_ARColumn] = value; }
            }
            public bool IsNETTO_ARNull() { return this.IsNull(this.tableLELIV_ARRAL.NETTO_ARColumn); }
            public void SetNETTO_ARNull() { this[this.tableLELIV_ARRAL.NETTO_ARColumn] = global::System.Convert.DBNull; }
            public decimal NETTO_ERTEK {
                get { try { return ((decimal)(this[this.tableLELIV_ARRAL.NETTO_ERTEKColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NETTO_ERTEK\' in table \'LELIV_ARRAL\' is DBNull.", e); } }
                set { this[this.tableLELIV_ARRAL.NETTO_ERTEKColumn] = value; }
            }
            public bool IsNETTO_ERTEKNull() { return this.IsNull(this.tableLELIV_ARRAL.NETTO_ERTEKColumn); }
            public void SetNETTO_ERTEKNull() { this[this.tableLELIV_ARRAL.NETTO_ERTEKColumn] = global::System.Convert.DBNull; }
            public decimal BRUTTO_AR {
                get { try { return ((decimal)(this[this.tableLELIV_ARRAL.BRUTTO_ARColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'BRUTTO_AR\' in table \'LELIV_ARRAL\' is DBNull.", e); } }
                set { this[this.tableLELIV_ARRAL.BRUTTO_ARColumn] = value; }
            }
            public bool IsBRUTTO_ARNull() { return this.IsNull(this.tableLELIV_ARRAL.BRUTTO_ARColumn); }
            public void SetBRUTTO_ARNull() { this[this.tableLELIV_ARRAL.BRUTTO_ARColumn] = global::System.Convert.DBNull; }
            public decimal BRUTTO_ERTEK {
                get { try { return ((decimal)(this[this.tableLELIV_ARRAL.BRUTTO_ERTEKColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'BRUTTO_ERTEK\' in table \'LELIV_ARRAL\' is DBNull.", e); } }
                set { this[this.tableLELIV_ARRAL.BRUTTO_ERTEKColumn] = value; }
            }
            public bool IsBRUTTO_ERTEKNull() { return this.IsNull(this.tableLELIV_ARRAL.BRUTTO_ERTEKColumn); }
            public void SetBRUTTO_ERTEKNull() { this[this.tableLELIV_ARRAL.BRUTTO_ERTEKColumn] = global::System.Convert.DBNull; }
            public string GYKOD {
                get { try { return ((string)(this[this.tableLELIV_ARRAL.GYKODColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'GYKOD\' in table \'LELIV_ARRAL\' is DBNull.", e); } }
                set { this[this.tableLELIV_ARRAL.GYKODColumn] = value; }
            }
            public bool IsGYKODNull() { return this.IsNull(this.tableLELIV_ARRAL.GYKODColumn); }
            public void SetGYKODNull() { this[this.tableLELIV_ARRAL.GYKODColumn] = global::System.Convert.DBNull; }
            public string AFAKOD {
                get { try { return ((string)(this[this.tableLELIV_ARRAL.AFAKODColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'AFAKOD\' in table \'LELIV_ARRAL\' is DBNull.", e); } }
                set { this[this.tableLELIV_ARRAL.AFAKODColumn] = value; }
            }
            public bool IsAFAKODNull() { return this.IsNull(this.tableLELIV_ARRAL.AFAKODColumn); }
            public void SetAFAKODNull() { this[this.tableLELIV_ARRAL.AFAKODColumn] = global::System.Convert.DBNull; }
            public decimal EGYSEGAR {
                get { try { return ((decimal)(this[this.tableLELIV_ARRAL.EGYSEGARColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'EGYSEGAR\' in table \'LELIV_ARRAL\' is DBNull.", e); } }
                set { this[this.tableLELIV_ARRAL.EGYSEGARColumn] = value; }
            }
            public bool IsEGYSEGARNull() { return this.IsNull(this.tableLELIV_ARRAL.EGYSEGARColumn); }
            public void SetEGYSEGARNull() { this[this.tableLELIV_ARRAL.EGYSEGARColumn] = global::System.Convert.DBNull; }
            public decimal SZ_EGYSEGAR {
                get { try { return ((decimal)(this[this.tableLELIV_ARRAL.SZ_EGYSEGARColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SZ_EGYSEGAR\' in table \'LELIV_ARRAL\' is DBNull.", e); } }
                set { this[this.tableLELIV_ARRAL.SZ_EGYSEGARColumn] = value; }
            }
            public bool IsSZ_EGYSEGARNull() { return this.IsNull(this.tableLELIV_ARRAL.SZ_EGYSEGARColumn); }
            public void SetSZ_EGYSEGARNull() { this[this.tableLELIV_ARRAL.SZ_EGYSEGARColumn] = global::System.Convert.DBNull; }
            public decimal EGYSEGAR_ERTEK {
                get { try { return ((decimal)(this[this.tableLELIV_ARRAL.EGYSEGAR_ERTEKColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'EGYSEGAR_ERTEK\' in table \'LELIV_ARRAL\' is DBNull.", e); } }
                set { this[this.tableLELIV_ARRAL.EGYSEGAR_ERTEKColumn] = value; }
            }
            public bool IsEGYSEGAR_ERTEKNull() { return this.IsNull(this.tableLELIV_ARRAL.EGYSEGAR_ERTEKColumn); }
            public void SetEGYSEGAR_ERTEKNull() { this[this.tableLELIV_ARRAL.EGYSEGAR_ERTEKColumn] = global::System.Convert.DBNull; }
            public decimal ROGZ_BESZAR {
                get { try { return ((decimal)(this[this.tableLELIV_ARRAL.ROGZ_BESZARColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'ROGZ_BESZAR\' in table \'LELIV_ARRAL\' is DBNull.", e); } }
                set { this[this.tableLELIV_ARRAL.ROGZ_BESZARColumn] = value; }
            }
            public bool IsROGZ_BESZARNull() { return this.IsNull(this.tableLELIV_ARRAL.ROGZ_BESZARColumn); }
            public void SetROGZ_BESZARNull() { this[this.tableLELIV_ARRAL.ROGZ_BESZARColumn] = global::System.Convert.DBNull; }
            public decimal ROGZ_BESZAR_ERTEK {
                get { try { return ((decimal)(this[this.tableLELIV_ARRAL.ROGZ_BESZAR_ERTEKColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'ROGZ_BESZAR_ERTEK\' in table \'LELIV_ARRAL\' is DBNull.", e); } }
                set { this[this.tableLELIV_ARRAL.ROGZ_BESZAR_ERTEKColumn] = value; }
            }
            public bool IsROGZ_BESZAR_ERTEKNull() { return this.IsNull(this.tableLELIV_ARRAL.ROGZ_BESZAR_ERTEKColumn); }
            public void SetROGZ_BESZAR_ERTEKNull() { this[this.tableLELIV_ARRAL.ROGZ_BESZAR_ERTEKColumn] = global::System.Convert.DBNull; }
        }

        public delegate void LELIV_ARRALRowChangeEventHandler(object sender, LELIV_ARRALRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LELIV_ARRALRowChangeEvent : global::System.EventArgs {
            private LELIV_ARRALRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public LELIV_ARRALRowChangeEvent(LELIV_ARRALRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public LELIV_ARRALRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CIKK_KODDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnCIKK_ID;
            private global::System.Data.DataColumn columnTIPUS;
            private global::System.Data.DataColumn columnKOD;
            private global::System.Data.DataColumn columnSZORZO;
            private global::System.Data.DataColumn columnME;
            private global::System.Data.DataColumn columnSZALLITO;
            public event CIKK_KODRowChangeEventHandler CIKK_KODRowChanging;
            public event CIKK_KODRowChangeEventHandler CIKK_KODRowChanged;
            public event CIKK_KODRowChangeEventHandler CIKK_KODRowDeleting;
            public event CIKK_KODRowChangeEventHandler CIKK_KODRowDeleted;
            public CIKK_KODDataTable() {
                this.TableName = "CIKK_KOD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal CIKK_KODDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected CIKK_KODDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn CIKK_IDColumn { get { return this.columnCIKK_ID; } }
            public global::System.Data.DataColumn TIPUSColumn { get { return this.columnTIPUS; } }
            public global::System.Data.DataColumn KODColumn { get { return this.columnKOD; } }
            public global::System.Data.DataColumn SZORZOColumn { get { return this.columnSZORZO; } }
            public global::System.Data.DataColumn MEColumn { get { return this.columnME; } }
            public global::System.Data.DataColumn SZALLITOColumn { get { return this.columnSZALLITO; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public CIKK_KODRow this[int index] { get { return ((CIKK_KODRow)(this.Rows[index])); } }
            public void AddCIKK_KODRow(CIKK_KODRow row) {
                this.Rows.Add(row);
            }
            public CIKK_KODRow AddCIKK_KODRow(long ID, long CIKK_ID, string TIPUS, string KOD, short SZORZO, string ME, long SZALLITO) {
                CIKK_KODRow rowCIKK_KODRow = ((CIKK_KODRow)(this.NewRow()));
                rowCIKK_KODRow.ItemArray = new object[] {ID, CIKK_ID, TIPUS, KOD, SZORZO, ME, SZALLITO};
                this.Rows.Add(rowCIKK_KODRow);
                return rowCIKK_KODRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                CIKK_KODDataTable cln = ((CIKK_KODDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CIKK_KODDataTable();
            }
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnCIKK_ID = base.Columns["CIKK_ID"];
                this.columnTIPUS = base.Columns["TIPUS"];
                this.columnKOD = base.Columns["KOD"];
                this.columnSZORZO = base.Columns["SZORZO"];
                this.columnME = base.Columns["ME"];
                this.columnSZALLITO = base.Columns["SZALLITO"];
            }
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnCIKK_ID = new global::System.Data.DataColumn("CIKK_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKK_ID);
                this.columnTIPUS = new global::System.Data.DataColumn("TIPUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTIPUS);
                this.columnKOD = new global::System.Data.DataColumn("KOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKOD);
                this.columnSZORZO = new global::System.Data.DataColumn("SZORZO", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZORZO);
                this.columnME = new global::System.Data.DataColumn("ME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnSZALLITO = new global::System.Data.DataColumn("SZALLITO", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZALLITO);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AllowDBNull = false;
            }
            public CIKK_KODRow NewCIKK_KODRow() {
                return ((CIKK_KODRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CIKK_KODRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CIKK_KODRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CIKK_KODRowChanged != null)) this.CIKK_KODRowChanged(this, new CIKK_KODRowChangeEvent(((CIKK_KODRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CIKK_KODRowChanging != null)) this.CIKK_KODRowChanging(this, new CIKK_KODRowChangeEvent(((CIKK_KODRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CIKK_KODRowDeleted != null)) this.CIKK_KODRowDeleted(this, new CIKK_KODRowChangeEvent(((CIKK_KODRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CIKK_KODRowDeleting != null)) this.CIKK_KODRowDeleting(this, new CIKK_KODRowChangeEvent(((CIKK_KODRow)(e.Row)), e.Action));
            }
            public void RemoveCIKK_KODRow(CIKK_KODRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "CIKK_KODDataTable");
            }
        }

        public delegate void CIKK_KODRowChangeEventHandler(object sender, CIKK_KODRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CIKK_KODRowChangeEvent : global::System.EventArgs {
            private CIKK_KODRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public CIKK_KODRowChangeEvent(CIKK_KODRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public CIKK_KODRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CIKKCSOPORTDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnKOD;
            private global::System.Data.DataColumn columnNEV;
            public event CIKKCSOPORTRowChangeEventHandler CIKKCSOPORTRowChanging;
            public event CIKKCSOPORTRowChangeEventHandler CIKKCSOPORTRowChanged;
            public event CIKKCSOPORTRowChangeEventHandler CIKKCSOPORTRowDeleting;
            public event CIKKCSOPORTRowChangeEventHandler CIKKCSOPORTRowDeleted;
            public CIKKCSOPORTDataTable() {
                this.TableName = "CIKKCSOPORT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal CIKKCSOPORTDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected CIKKCSOPORTDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn KODColumn { get { return this.columnKOD; } }
            public global::System.Data.DataColumn NEVColumn { get { return this.columnNEV; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public CIKKCSOPORTRow this[int index] { get { return ((CIKKCSOPORTRow)(this.Rows[index])); } }
            public void AddCIKKCSOPORTRow(CIKKCSOPORTRow row) {
                this.Rows.Add(row);
            }
            public CIKKCSOPORTRow AddCIKKCSOPORTRow(long ID, string KOD, string NEV) {
                CIKKCSOPORTRow rowCIKKCSOPORTRow = ((CIKKCSOPORTRow)(this.NewRow()));
                rowCIKKCSOPORTRow.ItemArray = new object[] {ID, KOD, NEV};
                this.Rows.Add(rowCIKKCSOPORTRow);
                return rowCIKKCSOPORTRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                CIKKCSOPORTDataTable cln = ((CIKKCSOPORTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CIKKCSOPORTDataTable();
            }
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnKOD = base.Columns["KOD"];
                this.columnNEV = base.Columns["NEV"];
            }
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnKOD = new global::System.Data.DataColumn("KOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKOD);
                this.columnNEV = new global::System.Data.DataColumn("NEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEV);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AllowDBNull = false;
            }
            public CIKKCSOPORTRow NewCIKKCSOPORTRow() {
                return ((CIKKCSOPORTRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CIKKCSOPORTRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CIKKCSOPORTRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CIKKCSOPORTRowChanged != null)) this.CIKKCSOPORTRowChanged(this, new CIKKCSOPORTRowChangeEvent(((CIKKCSOPORTRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CIKKCSOPORTRowChanging != null)) this.CIKKCSOPORTRowChanging(this, new CIKKCSOPORTRowChangeEvent(((CIKKCSOPORTRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CIKKCSOPORTRowDeleted != null)) this.CIKKCSOPORTRowDeleted(this, new CIKKCSOPORTRowChangeEvent(((CIKKCSOPORTRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CIKKCSOPORTRowDeleting != null)) this.CIKKCSOPORTRowDeleting(this, new CIKKCSOPORTRowChangeEvent(((CIKKCSOPORTRow)(e.Row)), e.Action));
            }
            public void RemoveCIKKCSOPORTRow(CIKKCSOPORTRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "CIKKCSOPORTDataTable");
            }
        }

        public delegate void CIKKCSOPORTRowChangeEventHandler(object sender, CIKKCSOPORTRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CIKKCSOPORTRowChangeEvent : global::System.EventArgs {
            private CIKKCSOPORTRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public CIKKCSOPORTRowChangeEvent(CIKKCSOPORTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public CIKKCSOPORTRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CIKK_ARDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnCIKK_ID;
            private global::System.Data.DataColumn columnTIPUS;
            private global::System.Data.DataColumn columnNETTO;
            private global::System.Data.DataColumn columnBRUTTO;
            private global::System.Data.DataColumn columnTOL;
            private global::System.Data.DataColumn columnIG;
            private global::System.Data.DataColumn columnNYOMTATVA;
            public event CIKK_ARRowChangeEventHandler CIKK_ARRowChanging;
            public event CIKK_ARRowChangeEventHandler CIKK_ARRowChanged;
            public event CIKK_ARRowChangeEventHandler CIKK_ARRowDeleting;
            public event CIKK_ARRowChangeEventHandler CIKK_ARRowDeleted;
            public CIKK_ARDataTable() {
                this.TableName = "CIKK_AR";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal CIKK_ARDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected CIKK_ARDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn CIKK_IDColumn { get { return this.columnCIKK_ID; } }
            public global::System.Data.DataColumn TIPUSColumn { get { return this.columnTIPUS; } }
            public global::System.Data.DataColumn NETTOColumn { get { return this.columnNETTO; } }
            public global::System.Data.DataColumn BRUTTOColumn { get { return this.columnBRUTTO; } }
            public global::System.Data.DataColumn TOLColumn { get { return this.columnTOL; } }
            public global::System.Data.DataColumn IGColumn { get { return this.columnIG; } }
            public global::System.Data.DataColumn NYOMTATVAColumn { get { return this.columnNYOMTATVA; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public CIKK_ARRow this[int index] { get { return ((CIKK_ARRow)(this.Rows[index])); } }
            public void AddCIKK_ARRow(CIKK_ARRow row) {
                this.Rows.Add(row);
            }
            public CIKK_ARRow AddCIKK_ARRow(long ID, long CIKK_ID, string TIPUS, decimal NETTO, decimal BRUTTO, global::System.DateTime TOL, global::System.DateTime IG, bool NYOMTATVA) {
                CIKK_ARRow rowCIKK_ARRow = ((CIKK_ARRow)(this.NewRow()));
                rowCIKK_ARRow.ItemArray = new object[] {ID, CIKK_ID, TIPUS, NETTO, BRUTTO, TOL, IG, NYOMTATVA};
                this.Rows.Add(rowCIKK_ARRow);
                return rowCIKK_ARRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                CIKK_ARDataTable cln = ((CIKK_ARDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CIKK_ARDataTable();
            }
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnCIKK_ID = base.Columns["CIKK_ID"];
                this.columnTIPUS = base.Columns["TIPUS"];
                this.columnNETTO = base.Columns["NETTO"];
                this.columnBRUTTO = base.Columns["BRUTTO"];
                this.columnTOL = base.Columns["TOL"];
                this.columnIG = base.Columns["IG"];
                this.columnNYOMTATVA = base.Columns["NYOMTATVA"];
            }
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnCIKK_ID = new global::System.Data.DataColumn("CIKK_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKK_ID);
                this.columnTIPUS = new global::System.Data.DataColumn("TIPUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTIPUS);
                this.columnNETTO = new global::System.Data.DataColumn("NETTO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNETTO);
                this.columnBRUTTO = new global::System.Data.DataColumn("BRUTTO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBRUTTO);
                this.columnTOL = new global::System.Data.DataColumn("TOL", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOL);
                this.columnIG = new global::System.Data.DataColumn("IG", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIG);
                this.columnNYOMTATVA = new global::System.Data.DataColumn("NYOMTATVA", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNYOMTATVA);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AllowDBNull = false;
            }
            public CIKK_ARRow NewCIKK_ARRow() {
                return ((CIKK_ARRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CIKK_ARRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CIKK_ARRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CIKK_ARRowChanged != null)) this.CIKK_ARRowChanged(this, new CIKK_ARRowChangeEvent(((CIKK_ARRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CIKK_ARRowChanging != null)) this.CIKK_ARRowChanging(this, new CIKK_ARRowChangeEvent(((CIKK_ARRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CIKK_ARRowDeleted != null)) this.CIKK_ARRowDeleted(this, new CIKK_ARRowChangeEvent(((CIKK_ARRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CIKK_ARRowDeleting != null)) this.CIKK_ARRowDeleting(this, new CIKK_ARRowChangeEvent(((CIKK_ARRow)(e.Row)), e.Action));
            }
            public void RemoveCIKK_ARRow(CIKK_ARRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "CIKK_ARDataTable");
            }
        }

        public delegate void CIKK_ARRowChangeEventHandler(object sender, CIKK_ARRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CIKK_ARRowChangeEvent : global::System.EventArgs {
            private CIKK_ARRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public CIKK_ARRowChangeEvent(CIKK_ARRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public CIKK_ARRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LELIV_KETOSZLOPDataTable {
            private global::System.Data.DataColumn columnRAKTAR;
            private global::System.Data.DataColumn columnTARHELY;
            private global::System.Data.DataColumn columnSORSZAM;
            private global::System.Data.DataColumn columnCIKKSZAM;
            private global::System.Data.DataColumn columnCIKKNEV;
            private global::System.Data.DataColumn columnMENNYISEG;
            private global::System.Data.DataColumn columnME;
            private global::System.Data.DataColumn columnSORSZAM2;
            private global::System.Data.DataColumn columnCIKKSZAM2;
            private global::System.Data.DataColumn columnCIKKNEV2;
            private global::System.Data.DataColumn columnMENNYISEG2;
            private global::System.Data.DataColumn columnME2;
            public event LELIV_KETOSZLOPRowChangeEventHandler LELIV_KETOSZLOPRowChanging;
            public event LELIV_KETOSZLOPRowChangeEventHandler LELIV_KETOSZLOPRowChanged;
            public event LELIV_KETOSZLOPRowChangeEventHandler LELIV_KETOSZLOPRowDeleting;
            public event LELIV_KETOSZLOPRowChangeEventHandler LELIV_KETOSZLOPRowDeleted;
            public LELIV_KETOSZLOPDataTable() {
                this.TableName = "LELIV_KETOSZLOP";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal LELIV_KETOSZLOPDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected LELIV_KETOSZLOPDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn RAKTARColumn { get { return this.columnRAKTAR; } }
            public global::System.Data.DataColumn TARHELYColumn { get { return this.columnTARHELY; } }
            public global::System.Data.DataColumn SORSZAMColumn { get { return this.columnSORSZAM; } }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            public global::System.Data.DataColumn CIKKNEVColumn { get { return this.columnCIKKNEV; } }
            public global::System.Data.DataColumn MENNYISEGColumn { get { return this.columnMENNYISEG; } }
            public global::System.Data.DataColumn MEColumn { get { return this.columnME; } }
            public global::System.Data.DataColumn SORSZAM2Column { get { return this.columnSORSZAM2; } }
            public global::System.Data.DataColumn CIKKSZAM2Column { get { return this.columnCIKKSZAM2; } }
            public global::System.Data.DataColumn CIKKNEV2Column { get { return this.columnCIKKNEV2; } }
            public global::System.Data.DataColumn MENNYISEG2Column { get { return this.columnMENNYISEG2; } }
            public global::System.Data.DataColumn ME2Column { get { return this.columnME2; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public LELIV_KETOSZLOPRow this[int index] { get { return ((LELIV_KETOSZLOPRow)(this.Rows[index])); } }
            public void AddLELIV_KETOSZLOPRow(LELIV_KETOSZLOPRow row) {
                this.Rows.Add(row);
            }
            public LELIV_KETOSZLOPRow AddLELIV_KETOSZLOPRow(string RAKTAR, string TARHELY, string SORSZAM, string CIKKSZAM, string CIKKNEV, decimal MENNYISEG, string ME, string SORSZAM2, string CIKKSZAM2, string CIKKNEV2, decimal MENNYISEG2, string ME2) {
                LELIV_KETOSZLOPRow rowLELIV_KETOSZLOPRow = ((LELIV_KETOSZLOPRow)(this.NewRow()));
                rowLELIV_KETOSZLOPRow.ItemArray = new object[] {RAKTAR, TARHELY, SORSZAM, CIKKSZAM, CIKKNEV, MENNYISEG, ME, SORSZAM2, CIKKSZAM2, CIKKNEV2, MENNYISEG2, ME2};
                this.Rows.Add(rowLELIV_KETOSZLOPRow);
                return rowLELIV_KETOSZLOPRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                LELIV_KETOSZLOPDataTable cln = ((LELIV_KETOSZLOPDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new LELIV_KETOSZLOPDataTable();
            }
            internal void InitVars() {
                this.columnRAKTAR = base.Columns["RAKTAR"];
                this.columnTARHELY = base.Columns["TARHELY"];
                this.columnSORSZAM = base.Columns["SORSZAM"];
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columnCIKKNEV = base.Columns["CIKKNEV"];
                this.columnMENNYISEG = base.Columns["MENNYISEG"];
                this.columnME = base.Columns["ME"];
                this.columnSORSZAM2 = base.Columns["SORSZAM2"];
                this.columnCIKKSZAM2 = base.Columns["CIKKSZAM2"];
                this.columnCIKKNEV2 = base.Columns["CIKKNEV2"];
                this.columnMENNYISEG2 = base.Columns["MENNYISEG2"];
                this.columnME2 = base.Columns["ME2"];
            }
            private void InitClass() {
                this.columnRAKTAR = new global::System.Data.DataColumn("RAKTAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRAKTAR);
                this.columnTARHELY = new global::System.Data.DataColumn("TARHELY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTARHELY);
                this.columnSORSZAM = new global::System.Data.DataColumn("SORSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSORSZAM);
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnCIKKNEV = new global::System.Data.DataColumn("CIKKNEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKNEV);
                this.columnMENNYISEG = new global::System.Data.DataColumn("MENNYISEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMENNYISEG);
                this.columnME = new global::System.Data.DataColumn("ME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnSORSZAM2 = new global::System.Data.DataColumn("SORSZAM2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSORSZAM2);
                this.columnCIKKSZAM2 = new global::System.Data.DataColumn("CIKKSZAM2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM2);
                this.columnCIKKNEV2 = new global::System.Data.DataColumn("CIKKNEV2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKNEV2);
                this.columnMENNYISEG2 = new global::System.Data.DataColumn("MENNYISEG2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMENNYISEG2);
                this.columnME2 = new global::System.Data.DataColumn("ME2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME2);
            }
            public LELIV_KETOSZLOPRow NewLELIV_KETOSZLOPRow() {
                return ((LELIV_KETOSZLOPRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LELIV_KETOSZLOPRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(LELIV_KETOSZLOPRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LELIV_KETOSZLOPRowChanged != null)) this.LELIV_KETOSZLOPRowChanged(this, new LELIV_KETOSZLOPRowChangeEvent(((LELIV_KETOSZLOPRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LELIV_KETOSZLOPRowChanging != null)) this.LELIV_KETOSZLOPRowChanging(this, new LELIV_KETOSZLOPRowChangeEvent(((LELIV_KETOSZLOPRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LELIV_KETOSZLOPRowDeleted != null)) this.LELIV_KETOSZLOPRowDeleted(this, new LELIV_KETOSZLOPRowChangeEvent(((LELIV_KETOSZLOPRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LELIV_KETOSZLOPRowDeleting != null)) this.LELIV_KETOSZLOPRowDeleting(this, new LELIV_KETOSZLOPRowChangeEvent(((LELIV_KETOSZLOPRow)(e.Row)), e.Action));
            }
            public void RemoveLELIV_KETOSZLOPRow(LELIV_KETOSZLOPRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LELIV_KETOSZLOPRow : global::System.Data.DataRow {
            private LELIV_KETOSZLOPDataTable tableLELIV_KETOSZLOP;
            internal LELIV_KETOSZLOPRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableLELIV_KETOSZLOP = ((LELIV_KETOSZLOPDataTable)(this.Table));
            }
            public string RAKTAR {
                get { try { return ((string)(this[this.tableLELIV_KETOSZLOP.RAKTARColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'RAKTAR\' in table \'LELIV_KETOSZLOP\' is DBNull.", e); } }
                set { this[this.tableLELIV_KETOSZLOP.RAKTARColumn] = value; }
            }
            public bool IsRAKTARNull() { return this.IsNull(this.tableLELIV_KETOSZLOP.RAKTARColumn); }
            public void SetRAKTARNull() { this[this.tableLELIV_KETOSZLOP.RAKTARColumn] = global::System.Convert.DBNull; }
            public string TARHELY {
                get { try { return ((string)(this[this.tableLELIV_KETOSZLOP.TARHELYColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TARHELY\' in table \'LELIV_KETOSZLOP\' is DBNull.", e); } }
                set { this[this.tableLELIV_KETOSZLOP.TARHELYColumn] = value; }
            }
            public bool IsTARHELYNull() { return this.IsNull(this.tableLELIV_KETOSZLOP.TARHELYColumn); }
            public void SetTARHELYNull() { this[this.tableLELIV_KETOSZLOP.TARHELYColumn] = global::System.Convert.DBNull; }
            public string SORSZAM {
                get { try { return ((string)(this[this.tableLELIV_KETOSZLOP.SORSZAMColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SORSZAM\' in table \'LELIV_KETOSZLOP\' is DBNull.", e); } }
                set { this[this.tableLELIV_KETOSZLOP.SORSZAMColumn] = value; }
            }
            public bool IsSORSZAMNull() { return this.IsNull(this.tableLELIV_KETOSZLOP.SORSZAMColumn); }
            public void SetSORSZAMNull() { this[this.tableLELIV_KETOSZLOP.SORSZAMColumn] = global::System.Convert.DBNull; }
            public string CIKKSZAM {
                get { try { return ((string)(this[this.tableLELIV_KETOSZLOP.CIKKSZAMColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'LELIV_KETOSZLOP\' is DBNull.", e); } }
                set { this[this.tableLELIV_KETOSZLOP.CIKKSZAMColumn] = value; }
            }
            public bool IsCIKKSZAMNull() { return this.IsNull(this.tableLELIV_KETOSZLOP.CIKKSZAMColumn); }
            public void SetCIKKSZAMNull() { this[this.tableLELIV_KETOSZLOP.CIKKSZAMColumn] = global::System.Convert.DBNull; }
            public string CIKKNEV {
                get { try { return ((string)(this[this.tableLELIV_KETOSZLOP.CIKKNEVColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CIKKNEV\' in table \'LELIV_KETOSZLOP\' is DBNull.", e); } }
                set { this[this.tableLELIV_KETOSZLOP.CIKKNEVColumn] = value; }
            }
            public bool IsCIKKNEVNull() { return this.IsNull(this.tableLELIV_KETOSZLOP.CIKKNEVColumn); }
            public void SetCIKKNEVNull() { this[this.tableLELIV_KETOSZLOP.CIKKNEVColumn] = global::System.Convert.DBNull; }
            public decimal MENNYISEG {
                get { try { return ((decimal)(this[this.tableLELIV_KETOSZLOP.MENNYISEGColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'MENNYISEG\' in table \'LELIV_KETOSZLOP\' is DBNull.", e); } }
                set { this[this.tableLELIV_KETOSZLOP.MENNYISEGColumn] = value; }
            }
            public bool IsMENNYISEGNull() { return this.IsNull(this.tableLELIV_KETOSZLOP.MENNYISEGColumn); }
            public void SetMENNYISEGNull() { this[this.tableLELIV_KETOSZLOP.MENNYISEGColumn] = global::System.Convert.DBNull; }
            public string ME {
                get { try { return ((string)(this[this.tableLELIV_KETOSZLOP.MEColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'LELIV_KETOSZLOP\' is DBNull.", e); } }
                set { this[this.tableLELIV_KETOSZLOP.MEColumn] = value; }
            }
            public bool IsMENull() { return this.IsNull(this.tableLELIV_KETOSZLOP.MEColumn); }
            public void SetMENull() { this[this.tableLELIV_KETOSZLOP.MEColumn] = global::System.Convert.DBNull; }
            public string SORSZAM2 {
                get { try { return ((string)(this[this.tableLELIV_KETOSZLOP.SORSZAM2Column])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SORSZAM2\' in table \'LELIV_KETOSZLOP\' is DBNull.", e); } }
                set { this[this.tableLELIV_KETOSZLOP.SORSZAM2Column] = value; }
            }
            public bool IsSORSZAM2Null() { return this.IsNull(this.tableLELIV_KETOSZLOP.SORSZAM2Column); }
            public void SetSORSZAM2Null() { this[this.tableLELIV_KETOSZLOP.SORSZAM2Column] = global::System.Convert.DBNull; }
            public string CIKKSZAM2 {
                get { try { return ((string)(this[this.tableLELIV_KETOSZLOP.CIKKSZAM2Column])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM2\' in table \'LELIV_KETOSZLOP\' is DBNull.", e); } }
                set { this[this.tableLELIV_KETOSZLOP.CIKKSZAM2Column] = value; }
            }
            public bool IsCIKKSZAM2Null() { return this.IsNull(this.tableLELIV_KETOSZLOP.CIKKSZAM2Column); }
            public void SetCIKKSZAM2Null() { this[this.tableLELIV_KETOSZLOP.CIKKSZAM2Column] = global::System.Convert.DBNull; }
            public string CIKKNEV2 {
                get { try { return ((string)(this[this.tableLELIV_KETOSZLOP.CIKKNEV2Column])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CIKKNEV2\' in table \'LELIV_KETOSZLOP\' is DBNull.", e); } }
                set { this[this.tableLELIV_KETOSZLOP.CIKKNEV2Column] = value; }
            }
            public bool IsCIKKNEV2Null() { return this.IsNull(this.tableLELIV_KETOSZLOP.CIKKNEV2Column); }
            public void SetCIKKNEV2Null() { this[this.tableLELIV_KETOSZLOP.CIKKNEV2Column] = global::System.Convert.DBNull; }
            public decimal MENNYISEG2 {
                get { try { return ((decimal)(this[this.tableLELIV_KETOSZLOP.MENNYISEG2Column])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'MENNYISEG2\' in table \'LELIV_KETOSZLOP\' is DBNull.", e); } }
                set { this[this.tableLELIV_KETOSZLOP.MENNYISEG2Column] = value; }
            }
            public bool IsMENNYISEG2Null() { return this.IsNull(this.tableLELIV_KETOSZLOP.MENNYISEG2Column); }
            public void SetMENNYISEG2Null() { this[this.tableLELIV_KETOSZLOP.MENNYISEG2Column] = global::System.Convert.DBNull; }
            public string ME2 {
                get { try { return ((string)(this[this.tableLELIV_KETOSZLOP.ME2Column])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'ME2\' in table \'LELIV_KETOSZLOP\' is DBNull.", e); } }
                set { this[this.tableLELIV_KETOSZLOP.ME2Column] = value; }
            }
            public bool IsME2Null() { return this.IsNull(this.tableLELIV_KETOSZLOP.ME2Column); }
            public void SetME2Null() { this[this.tableLELIV_KETOSZLOP.ME2Column] = global::System.Convert.DBNull; }
        }

        public delegate void LELIV_KETOSZLOPRowChangeEventHandler(object sender, LELIV_KETOSZLOPRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LELIV_KETOSZLOPRowChangeEvent : global::System.EventArgs {
            private LELIV_KETOSZLOPRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public LELIV_KETOSZLOPRowChangeEvent(LELIV_KETOSZLOPRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public LELIV_KETOSZLOPRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TETELES_LISTADataTable {
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TETELES_LISTARowChanging != null)) this.TETELES_LISTARowChanging(this, new TETELES_LISTARowChangeEvent(((TETELES_LISTARow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TETELES_LISTARowDeleted != null)) this.TETELES_LISTARowDeleted(this, new TETELES_LISTARowChangeEvent(((TETELES_LISTARow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TETELES_LISTARowDeleting != null)) this.TETELES_LISTARowDeleting(this, new TETELES_LISTARowChangeEvent(((TETELES_LISTARow)(e.Row)), e.Action));
            }
            public void RemoveTETELES_LISTARow(TETELES_LISTARow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "TETELES_LISTADataTable");
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TETELES_LISTARow : global::System.Data.DataRow {
            private TETELES_LISTADataTable tableTETELES_LISTA;
            internal TETELES_LISTARow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableTETELES_LISTA = ((TETELES_LISTADataTable)(this.Table));
            }
            public string TARHELY {
                get { try { return ((string)(this[this.tableTETELES_LISTA.TARHELYColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TARHELY\' in table \'TETELES_LISTA\' is DBNull.", e); } }
                set { this[this.tableTETELES_LISTA.TARHELYColumn] = value; }
            }
            public bool IsTARHELYNull() { return this.IsNull(this.tableTETELES_LISTA.TARHELYColumn); }
            public void SetTARHELYNull() { this[this.tableTETELES_LISTA.TARHELYColumn] = global::System.Convert.DBNull; }
            public string CIKKSZAM {
                get { try { return ((string)(this[this.tableTETELES_LISTA.CIKKSZAMColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'TETELES_LISTA\' is DBNull.", e); } }
                set { this[this.tableTETELES_LISTA.CIKKSZAMColumn] = value; }
            }
            public bool IsCIKKSZAMNull() { return this.IsNull(this.tableTETELES_LISTA.CIKKSZAMColumn); }
            public void SetCIKKSZAMNull() { this[this.tableTETELES_LISTA.CIKKSZAMColumn] = global::System.Convert.DBNull; }
            public string NEV {
                get { try { return ((string)(this[this.tableTETELES_LISTA.NEVColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NEV\' in table \'TETELES_LISTA\' is DBNull.", e); } }
                set { this[this.tableTETELES_LISTA.NEVColumn] = value; }
            }
            public bool IsNEVNull() { return this.IsNull(this.tableTETELES_LISTA.NEVColumn); }
            public void SetNEVNull() { this[this.tableTETELES_LISTA.NEVColumn] = global::System.Convert.DBNull; }
            public decimal EMENNY {
                get { try { return ((decimal)(this[this.tableTETELES_LISTA.EMENNYColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'EMENNY\' in table \'TETELES_LISTA\' is DBNull.", e); } }
                set { this[this.tableTETELES_LISTA.EMENNYColumn] = value; }
            }
            public bool IsEMENNYNull() { return this.IsNull(this.tableTETELES_LISTA.EMENNYColumn); }
            public void SetEMENNYNull() { this[this.tableTETELES_LISTA.EMENNYColumn] = global::System.Convert.DBNull; }
            public decimal IMENNY {
                get { try { return ((decimal)(this[this.tableTETELES_LISTA.IMENNYColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IMENNY\' in table \'TETELES_LISTA\' is DBNull.", e); } }
                set { this[this.tableTETELES_LISTA.IMENNYColumn] = value; }
            }
            public bool IsIMENNYNull() { return this.IsNull(this.tableTETELES_LISTA.IMENNYColumn); }
            public void SetIMENNYNull() { this[this.tableTETELES_LISTA.IMENNYColumn] = global::System.Convert.DBNull; }
            public decimal ELTERES {
                get { try { return ((decimal)(this[this.tableTETELES_LISTA.ELTERESColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'ELTERES\' in table \'TETELES_LISTA\' is DBNull.", e); } }
                set { this[this.tableTETELES_LISTA.ELTERESColumn] = value; }
            }
            public bool IsELTERESNull() { return this.IsNull(this.tableTETELES_LISTA.ELTERESColumn); }
            public void SetELTERESNull() { this[this.tableTETELES_LISTA.ELTERESColumn] = global::System.Convert.DBNull; }
            public string SZOVEG {
                get { try { return ((string)(this[this.tableTETELES_LISTA.SZOVEGColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SZOVEG\' in table \'TETELES_LISTA\' is DBNull.", e); } }
                set { this[this.tableTETELES_LISTA.SZOVEGColumn] = value; }
            }
            public bool IsSZOVEGNull() { return this.IsNull(this.tableTETELES_LISTA.SZOVEGColumn); }
            public void SetSZOVEGNull() { this[this.tableTETELES_LISTA.SZOVEGColumn] = global::System.Convert.DBNull; }
        }

        public delegate void TETELES_LISTARowChangeEventHandler(object sender, TETELES_LISTARowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TETELES_LISTARowChangeEvent : global::System.EventArgs {
            private TETELES_LISTARow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public TETELES_LISTARowChangeEvent(TETELES_LISTARow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public TETELES_LISTARow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CIKKPDADataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnCIKKSZAM;
            private global::System.Data.DataColumn columnNEV;
            private global::System.Data.DataColumn columnNEV1;
            private global::System.Data.DataColumn columnNEV2;
            private global::System.Data.DataColumn columnME;
            private global::System.Data.DataColumn columnMEGJEGYZES;
            private global::System.Data.DataColumn columnTARHELY;
            private global::System.Data.DataColumn columnEAR_BRUTTO;
            private global::System.Data.DataColumn columnEAR_ABRUTTO;
            public event CIKKPDARowChangeEventHandler CIKKPDARowChanging;
            public event CIKKPDARowChangeEventHandler CIKKPDARowChanged;
            public event CIKKPDARowChangeEventHandler CIKKPDARowDeleting;
            public event CIKKPDARowChangeEventHandler CIKKPDARowDeleted;
            public CIKKPDADataTable() {
                this.TableName = "CIKKPDA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal CIKKPDADataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected CIKKPDADataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            public global::System.Data.DataColumn NEVColumn { get { return this.columnNEV; } }
            public global::System.Data.DataColumn NEV1Column { get { return this.columnNEV1; } }
            public global::System.Data.DataColumn NEV2Column { get { return this.columnNEV2; } }
            public global::System.Data.DataColumn MEColumn { get { return this.columnME; } }
            public global::System.Data.DataColumn MEGJEGYZESColumn { get { return this.columnMEGJEGYZES; } }
            public global::System.Data.DataColumn TARHELYColumn { get { return this.columnTARHELY; } }
            public global::System.Data.DataColumn EAR_BRUTTOColumn { get { return this.columnEAR_BRUTTO; } }
            public global::System.Data.DataColumn EAR_ABRUTTOColumn { get { return this.columnEAR_ABRUTTO; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public CIKKPDARow this[int index] { get { return ((CIKKPDARow)(this.Rows[index])); } }
            public void AddCIKKPDARow(CIKKPDARow row) {
                this.Rows.Add(row);
            }
            public CIKKPDARow AddCIKKPDARow(long ID, string CIKKSZAM, string NEV, string NEV1, string NEV2, string ME, string MEGJEGYZES, string TARHELY, decimal EAR_BRUTTO, decimal EAR_ABRUTTO) {
                CIKKPDARow rowCIKKPDARow = ((CIKKPDARow)(this.NewRow()));
                rowCIKKPDARow.ItemArray = new object[] {ID, CIKKSZAM, NEV, NEV1, NEV2, ME, MEGJEGYZES, TARHELY, EAR_BRUTTO, EAR_ABRUTTO};
                this.Rows.Add(rowCIKKPDARow);
                return rowCIKKPDARow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                CIKKPDADataTable cln = ((CIKKPDADataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CIKKPDADataTable();
            }
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columnNEV = base.Columns["NEV"];
                this.columnNEV1 = base.Columns["NEV1"];
                this.columnNEV2 = base.Columns["NEV2"];
                this.columnME = base.Columns["ME"];
                this.columnMEGJEGYZES = base.Columns["MEGJEGYZES"];
                this.columnTARHELY = base.Columns["TARHELY"];
                this.columnEAR_BRUTTO = base.Columns["EAR_BRUTTO"];
                this.columnEAR_ABRUTTO = base.Columns["EAR_ABRUTTO"];
            }
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnNEV = new global::System.Data.DataColumn("NEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEV);
                this.columnNEV1 = new global::System.Data.DataColumn("NEV1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEV1);
                this.columnNEV2 = new global::System.Data.DataColumn("NEV2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEV2);
                this.columnME = new global::System.Data.DataColumn("ME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnMEGJEGYZES = new global::System.Data.DataColumn("MEGJEGYZES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMEGJEGYZES);
                this.columnTARHELY = new global::System.Data.DataColumn("TARHELY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTARHELY);
                this.columnEAR_BRUTTO = new global::System.Data.DataColumn("EAR_BRUTTO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_BRUTTO);
                this.columnEAR_ABRUTTO = new global::System.Data.DataColumn("EAR_ABRUTTO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_ABRUTTO);
            }
            public CIKKPDARow NewCIKKPDARow() {
                return ((CIKKPDARow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CIKKPDARow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CIKKPDARow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CIKKPDARowChanged != null)) this.CIKKPDARowChanged(this, new CIKKPDARowChangeEvent(((CIKKPDARow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CIKKPDARowChanging != null)) this.CIKKPDARowChanging(this, new CIKKPDARowChangeEvent(((CIKKPDARow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CIKKPDARowDeleted != null)) this.CIKKPDARowDeleted(this, new CIKKPDARowChangeEvent(((CIKKPDARow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CIKKPDARowDeleting != null)) this.CIKKPDARowDeleting(this, new CIKKPDARowChangeEvent(((CIKKPDARow)(e.Row)), e.Action));
            }
            public void RemoveCIKKPDARow(CIKKPDARow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "CIKKPDADataTable");
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CIKKPDARow : global::System.Data.DataRow {
            private CIKKPDADataTable tableCIKKPDA;
            internal CIKKPDARow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableCIKKPDA = ((CIKKPDADataTable)(this.Table));
            }
            public long ID {
                get { try { return ((long)(this[this.tableCIKKPDA.IDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'CIKKPDA\' is DBNull.", e); } }
                set { this[this.tableCIKKPDA.IDColumn] = value; }
            }
            public bool IsIDNull() { return this.IsNull(this.tableCIKKPDA.IDColumn); }
            public void SetIDNull() { this[this.tableCIKKPDA.IDColumn] = global::System.Convert.DBNull; }
            public string CIKKSZAM {
                get { try { return ((string)(this[this.tableCIKKPDA.CIKKSZAMColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'CIKKPDA\' is DBNull.", e); } }
                set { this[this.tableCIKKPDA.CIKKSZAMColumn] = value; }
            }
            public bool IsCIKKSZAMNull() { return this.IsNull(this.tableCIKKPDA.CIKKSZAMColumn); }
            public void SetCIKKSZAMNull() { this[this.tableCIKKPDA.CIKKSZAMColumn] = global::System.Convert.DBNull; }
            public string NEV {
                get { try { return ((string)(this[this.tableCIKKPDA.NEVColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NEV\' in table \'CIKKPDA\' is DBNull.", e); } }
                set { this[this.tableCIKKPDA.NEVColumn] = value; }
            }
            public bool IsNEVNull() { return this.IsNull(this.tableCIKKPDA.NEVColumn); }
            public void SetNEVNull() { this[this.tableCIKKPDA.NEVColumn] = global::System.Convert.DBNull; }
            public string NEV1 {
                get { try { return ((string)(this[this.tableCIKKPDA.NEV1Column])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NEV1\' in table \'CIKKPDA\' is DBNull.", e); } }
                set { this[this.tableCIKKPDA.NEV1Column] = value; }
            }
            public bool IsNEV1Null() { return this.IsNull(this.tableCIKKPDA.NEV1Column); }
            public void SetNEV1Null() { this[this.tableCIKKPDA.NEV1Column] = global::System.Convert.DBNull; }
            public string NEV2 {
                get { try { return ((string)(this[this.tableCIKKPDA.NEV2Column])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NEV2\' in table \'CIKKPDA\' is DBNull.", e); } }
                set { this[this.tableCIKKPDA.NEV2Column] = value; }
            }
            public bool IsNEV2Null() { return this.IsNull(this.tableCIKKPDA.NEV2Column); }
            public void SetNEV2Null() { this[this.tableCIKKPDA.NEV2Column] = global::System.Convert.DBNull; }
            public string ME {
                get { try { return ((string)(this[this.tableCIKKPDA.MEColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'CIKKPDA\' is DBNull.", e); } }
                set { this[this.tableCIKKPDA.MEColumn] = value; }
            }
            public bool IsMENull() { return this.IsNull(this.tableCIKKPDA.MEColumn); }
            public void SetMENull() { this[this.tableCIKKPDA.MEColumn] = global::System.Convert.DBNull; }
            public string MEGJEGYZES {
                get { try { return ((string)(this[this.tableCIKKPDA.MEGJEGYZESColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'MEGJEGYZES\' in table \'CIKKPDA\' is DBNull.", e); } }
                set { this[this.tableCIKKPDA.MEGJEGYZESColumn] = value; }
            }
            public bool IsMEGJEGYZESNull() { return this.IsNull(this.tableCIKKPDA.MEGJEGYZESColumn); }
            public void SetMEGJEGYZESNull() { this[this.tableCIKKPDA.MEGJEGYZESColumn] = global::System.Convert.DBNull; }
            public string TARHELY {
                get { try { return ((string)(this[this.tableCIKKPDA.TARHELYColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TARHELY\' in table \'CIKKPDA\' is DBNull.", e); } }
                set { this[this.tableCIKKPDA.TARHELYColumn] = value; }
            }
            public bool IsTARHELYNull() { return this.IsNull(this.tableCIKKPDA.TARHELYColumn); }
            public void SetTARHELYNull() { this[this.tableCIKKPDA.TARHELYColumn] = global::System.Convert.DBNull; }
            public decimal EAR_BRUTTO {
                get { try { return ((decimal)(this[this.tableCIKKPDA.EAR_BRUTTOColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'EAR_BRUTTO\' in table \'CIKKPDA\' is DBNull.", e); } }
                set { this[this.tableCIKKPDA.EAR_BRUTTOColumn] = value; }
            }
            public bool IsEAR_BRUTTONull() { return this.IsNull(this.tableCIKKPDA.EAR_BRUTTOColumn); }
            public void SetEAR_BRUTTONull() { this[this.tableCIKKPDA.EAR_BRUTTOColumn] = global::System.Convert.DBNull; }
            public decimal EAR_ABRUTTO {
                get { try { return ((decimal)(this[this.tableCIKKPDA.EAR_ABRUTTOColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'EAR_ABRUTTO\' in table \'CIKKPDA\' is DBNull.", e); } }
                set { this[this.tableCIKKPDA.EAR_ABRUTTOColumn] = value; }
            }
            public bool IsEAR_ABRUTTONull() { return this.IsNull(this.tableCIKKPDA.EAR_ABRUTTOColumn); }
            public void SetEAR_ABRUTTONull() { this[this.tableCIKKPDA.EAR_ABRUTTOColumn] = global::System.Convert.DBNull; }
        }

        public delegate void CIKKPDARowChangeEventHandler(object sender, CIKKPDARowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CIKKPDARowChangeEvent : global::System.EventArgs {
            private CIKKPDARow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public CIKKPDARowChangeEvent(CIKKPDARow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public CIKKPDARow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CIKK_KESZLETDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnCIKKSZAM;
            private global::System.Data.DataColumn columnMENNYISEG;
            public event CIKK_KESZLETRowChangeEventHandler CIKK_KESZLETRowChanging;
            public event CIKK_KESZLETRowChangeEventHandler CIKK_KESZLETRowChanged;
            public event CIKK_KESZLETRowChangeEventHandler CIKK_KESZLETRowDeleting;
            public event CIKK_KESZLETRowChangeEventHandler CIKK_KESZLETRowDeleted;
            public CIKK_KESZLETDataTable() {
                this.TableName = "CIKK_KESZLET";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal CIKK_KESZLETDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected CIKK_KESZLETDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            public global::System.Data.DataColumn MENNYISEGColumn { get { return this.columnMENNYISEG; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public CIKK_KESZLETRow this[int index] { get { return ((CIKK_KESZLETRow)(this.Rows[index])); } }
            public void AddCIKK_KESZLETRow(CIKK_KESZLETRow row) {
                this.Rows.Add(row);
            }
            public CIKK_KESZLETRow AddCIKK_KESZLETRow(string CIKKSZAM, decimal MENNYISEG) {
                CIKK_KESZLETRow rowCIKK_KESZLETRow = ((CIKK_KESZLETRow)(this.NewRow()));
                rowCIKK_KESZLETRow.ItemArray = new object[] {CIKKSZAM, MENNYISEG};
                this.Rows.Add(rowCIKK_KESZLETRow);
                return rowCIKK_KESZLETRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                CIKK_KESZLETDataTable cln = ((CIKK_KESZLETDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new CIKK_KESZLETDataTable();
            }
            internal void InitVars() {
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columnMENNYISEG = base.Columns["MENNYISEG"];
            }
            private void InitClass() {
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnMENNYISEG = new global::System.Data.DataColumn("MENNYISEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMENNYISEG);
            }
            public CIKK_KESZLETRow NewCIKK_KESZLETRow() {
                return ((CIKK_KESZLETRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CIKK_KESZLETRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(CIKK_KESZLETRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CIKK_KESZLETRowChanged != null)) this.CIKK_KESZLETRowChanged(this, new CIKK_KESZLETRowChangeEvent(((CIKK_KESZLETRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CIKK_KESZLETRowChanging != null)) this.CIKK_KESZLETRowChanging(this, new CIKK_KESZLETRowChangeEvent(((CIKK_KESZLETRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CIKK_KESZLETRowDeleted != null)) this.CIKK_KESZLETRowDeleted(this, new CIKK_KESZLETRowChangeEvent(((CIKK_KESZLETRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CIKK_KESZLETRowDeleting != null)) this.CIKK_KESZLETRowDeleting(this, new CIKK_KESZLETRowChangeEvent(((CIKK_KESZLETRow)(e.Row)), e.Action));
            }
            public void RemoveCIKK_KESZLETRow(CIKK_KESZLETRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "CIKK_KESZLETDataTable");
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CIKK_KESZLETRow : global::System.Data.DataRow {
            private CIKK_KESZLETDataTable tableCIKK_KESZLET;
            internal CIKK_KESZLETRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableCIKK_KESZLET = ((CIKK_KESZLETDataTable)(this.Table));
            }
            public string CIKKSZAM {
                get { try { return ((string)(this[this.tableCIKK_KESZLET.CIKKSZAMColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'CIKK_KESZLET\' is DBNull.", e); } }
                set { this[this.tableCIKK_KESZLET.CIKKSZAMColumn] = value; }
            }
            public bool IsCIKKSZAMNull() { return this.IsNull(this.tableCIKK_KESZLET.CIKKSZAMColumn); }
            public void SetCIKKSZAMNull() { this[this.tableCIKK_KESZLET.CIKKSZAMColumn] = global::System.Convert.DBNull; }
            public decimal MENNYISEG {
                get { try { return ((decimal)(this[this.tableCIKK_KESZLET.MENNYISEGColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'MENNYISEG\' in table \'CIKK_KESZLET\' is DBNull.", e); } }
                set { this[this.tableCIKK_KESZLET.MENNYISEGColumn] = value; }
            }
            public bool IsMENNYISEGNull() { return this.IsNull(this.tableCIKK_KESZLET.MENNYISEGColumn); }
            public void SetMENNYISEGNull() { this[this.tableCIKK_KESZLET.MENNYISEGColumn] = global::System.Convert.DBNull; }
        }

        public delegate void CIKK_KESZLETRowChangeEventHandler(object sender, CIKK_KESZLETRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CIKK_KESZLETRowChangeEvent : global::System.EventArgs {
            private CIKK_KESZLETRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public CIKK_KESZLETRowChangeEvent(CIKK_KESZLETRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public CIKK_KESZLETRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class LELTETMOD_LOGDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnTET_ID;
            private global::System.Data.DataColumn columnEI;
            private global::System.Data.DataColumn columnTARHELY;
            private global::System.Data.DataColumn columnCIKKSZAM;
            private global::System.Data.DataColumn columnCIKKNEV;
            private global::System.Data.DataColumn columnVOLT_MENNY;
            private global::System.Data.DataColumn columnUJ_MENNY;
            private global::System.Data.DataColumn columnVOLT_AR;
            private global::System.Data.DataColumn columnUJ_AR;
            private global::System.Data.DataColumn columnDATUM;
            public event LELTETMOD_LOGRowChangeEventHandler LELTETMOD_LOGRowChanging;
            public event LELTETMOD_LOGRowChangeEventHandler LELTETMOD_LOGRowChanged;
            public event LELTETMOD_LOGRowChangeEventHandler LELTETMOD_LOGRowDeleting;
            public event LELTETMOD_LOGRowChangeEventHandler LELTETMOD_LOGRowDeleted;
            public LELTETMOD_LOGDataTable() {
                this.TableName = "LELTETMOD_LOG";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            internal LELTETMOD_LOGDataTable(global::System.Data.DataTable table) {
                dsLeltar.InitFrom(this, table);
            }
            protected LELTETMOD_LOGDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                this.InitVars();
            }
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn TET_IDColumn { get { return this.columnTET_ID; } }
            public global::System.Data.DataColumn EIColumn { get { return this.columnEI; } }
            public global::System.Data.DataColumn TARHELYColumn { get { return this.columnTARHELY; } }
            public global::System.Data.DataColumn CIKKSZAMColumn { get { return this.columnCIKKSZAM; } }
            public global::System.Data.DataColumn CIKKNEVColumn { get { return this.columnCIKKNEV; } }
            public global::System.Data.DataColumn VOLT_MENNYColumn { get { return this.columnVOLT_MENNY; } }
            public global::System.Data.DataColumn UJ_MENNYColumn { get { return this.columnUJ_MENNY; } }
            public global::System.Data.DataColumn VOLT_ARColumn { get { return this.columnVOLT_AR; } }
            public global::System.Data.DataColumn UJ_ARColumn { get { return this.columnUJ_AR; } }
            public global::System.Data.DataColumn DATUMColumn { get { return this.columnDATUM; } }
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            public LELTETMOD_LOGRow this[int index] { get { return ((LELTETMOD_LOGRow)(this.Rows[index])); } }
            public void AddLELTETMOD_LOGRow(LELTETMOD_LOGRow row) {
                this.Rows.Add(row);
            }
            public LELTETMOD_LOGRow AddLELTETMOD_LOGRow(long ID, long TET_ID, string EI, string TARHELY, string CIKKSZAM, string CIKKNEV, decimal VOLT_MENNY, decimal UJ_MENNY, decimal VOLT_AR, decimal UJ_AR, global::System.DateTime DATUM) {
                LELTETMOD_LOGRow rowLELTETMOD_LOGRow = ((LELTETMOD_LOGRow)(this.NewRow()));
                rowLELTETMOD_LOGRow.ItemArray = new object[] {ID, TET_ID, EI, TARHELY, CIKKSZAM, CIKKNEV, VOLT_MENNY, UJ_MENNY, VOLT_AR, UJ_AR, DATUM};
                this.Rows.Add(rowLELTETMOD_LOGRow);
                return rowLELTETMOD_LOGRow;
            }
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            public override global::System.Data.DataTable Clone() {
                LELTETMOD_LOGDataTable cln = ((LELTETMOD_LOGDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            protected override global::System.Data.DataTable CreateInstance() {
                return new LELTETMOD_LOGDataTable();
            }
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnTET_ID = base.Columns["TET_ID"];
                this.columnEI = base.Columns["EI"];
                this.columnTARHELY = base.Columns["TARHELY"];
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columnCIKKNEV = base.Columns["CIKKNEV"];
                this.columnVOLT_MENNY = base.Columns["VOLT_MENNY"];
                this.columnUJ_MENNY = base.Columns["UJ_MENNY"];
                this.columnVOLT_AR = base.Columns["VOLT_AR"];
                this.columnUJ_AR = base.Columns["UJ_AR"];
                this.columnDATUM = base.Columns["DATUM"];
            }
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnTET_ID = new global::System.Data.DataColumn("TET_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTET_ID);
                this.columnEI = new global::System.Data.DataColumn("EI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEI);
                this.columnTARHELY = new global::System.Data.DataColumn("TARHELY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTARHELY);
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnCIKKNEV = new global::System.Data.DataColumn("CIKKNEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKNEV);
                this.columnVOLT_MENNY = new global::System.Data.DataColumn("VOLT_MENNY", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVOLT_MENNY);
                this.columnUJ_MENNY = new global::System.Data.DataColumn("UJ_MENNY", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUJ_MENNY);
                this.columnVOLT_AR = new global::System.Data.DataColumn("VOLT_AR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVOLT_AR);
                this.columnUJ_AR = new global::System.Data.DataColumn("UJ_AR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUJ_AR);
                this.columnDATUM = new global::System.Data.DataColumn("DATUM", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATUM);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnID}, true));
                this.columnID.AllowDBNull = false;
            }
            public LELTETMOD_LOGRow NewLELTETMOD_LOGRow() {
                return ((LELTETMOD_LOGRow)(this.NewRow()));
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LELTETMOD_LOGRow(builder);
            }
            protected override global::System.Type GetRowType() {
                return typeof(LELTETMOD_LOGRow);
            }
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LELTETMOD_LOGRowChanged != null)) this.LELTETMOD_LOGRowChanged(this, new LELTETMOD_LOGRowChangeEvent(((LELTETMOD_LOGRow)(e.Row)), e.Action));
            }
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LELTETMOD_LOGRowChanging != null)) this.LELTETMOD_LOGRowChanging(this, new LELTETMOD_LOGRowChangeEvent(((LELTETMOD_LOGRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LELTETMOD_LOGRowDeleted != null)) this.LELTETMOD_LOGRowDeleted(this, new LELTETMOD_LOGRowChangeEvent(((LELTETMOD_LOGRow)(e.Row)), e.Action));
            }
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LELTETMOD_LOGRowDeleting != null)) this.LELTETMOD_LOGRowDeleting(this, new LELTETMOD_LOGRowChangeEvent(((LELTETMOD_LOGRow)(e.Row)), e.Action));
            }
            public void RemoveLELTETMOD_LOGRow(LELTETMOD_LOGRow row) {
                this.Rows.Remove(row);
            }
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return dsLeltar.GetTypedTableSchema(xs, "LELTETMOD_LOGDataTable");
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LELTETMOD_LOGRow : global::System.Data.DataRow {
            private LELTETMOD_LOGDataTable tableLELTETMOD_LOG;
            internal LELTETMOD_LOGRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableLELTETMOD_LOG = ((LELTETMOD_LOGDataTable)(this.Table));
            }
            public long ID {
                get { try { return ((long)(this[this.tableLELTETMOD_LOG.IDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'LELTETMOD_LOG\' is DBNull.", e); } }
                set { this[this.tableLELTETMOD_LOG.IDColumn] = value; }
            }
            public bool IsIDNull() { return this.IsNull(this.tableLELTETMOD_LOG.IDColumn); }
            public void SetIDNull() { this[this.tableLELTETMOD_LOG.IDColumn] = global::System.Convert.DBNull; }
            public long TET_ID {
                get { try { return ((long)(this[this.tableLELTETMOD_LOG.TET_IDColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TET_ID\' in table \'LELTETMOD_LOG\' is DBNull.", e); } }
                set { this[this.tableLELTETMOD_LOG.TET_IDColumn] = value; }
            }
            public bool IsTET_IDNull() { return this.IsNull(this.tableLELTETMOD_LOG.TET_IDColumn); }
            public void SetTET_IDNull() { this[this.tableLELTETMOD_LOG.TET_IDColumn] = global::System.Convert.DBNull; }
            public string EI {
                get { try { return ((string)(this[this.tableLELTETMOD_LOG.EIColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'EI\' in table \'LELTETMOD_LOG\' is DBNull.", e); } }
                set { this[this.tableLELTETMOD_LOG.EIColumn] = value; }
            }
            public bool IsEINull() { return this.IsNull(this.tableLELTETMOD_LOG.EIColumn); }
            public void SetEINull() { this[this.tableLELTETMOD_LOG.EIColumn] = global::System.Convert.DBNull; }
            public string TARHELY {
                get { try { return ((string)(this[this.tableLELTETMOD_LOG.TARHELYColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TARHELY\' in table \'LELTETMOD_LOG\' is DBNull.", e); } }
                set { this[this.tableLELTETMOD_LOG.TARHELYColumn] = value; }
            }
            public bool IsTARHELYNull() { return this.IsNull(this.tableLELTETMOD_LOG.TARHELYColumn); }
            public void SetTARHELYNull() { this[this.tableLELTETMOD_LOG.TARHELYColumn] = global::System.Convert.DBNull; }
            public string CIKKSZAM {
                get { try { return ((string)(this[this.tableLELTETMOD_LOG.CIKKSZAMColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'LELTETMOD_LOG\' is DBNull.", e); } }
                set { this[this.tableLELTETMOD_LOG.CIKKSZAMColumn] = value; }
            }
            public bool IsCIKKSZAMNull() { return this.IsNull(this.tableLELTETMOD_LOG.CIKKSZAMColumn); }
            public void SetCIKKSZAMNull() { this[this.tableLELTETMOD_LOG.CIKKSZAMColumn] = global::System.Convert.DBNull; }
            public string CIKKNEV {
                get { try { return ((string)(this[this.tableLELTETMOD_LOG.CIKKNEVColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CIKKNEV\' in table \'LELTETMOD_LOG\' is DBNull.", e); } }
                set { this[this.tableLELTETMOD_LOG.CIKKNEVColumn] = value; }
            }
            public bool IsCIKKNEVNull() { return this.IsNull(this.tableLELTETMOD_LOG.CIKKNEVColumn); }
            public void SetCIKKNEVNull() { this[this.tableLELTETMOD_LOG.CIKKNEVColumn] = global::System.Convert.DBNull; }
            public decimal VOLT_MENNY {
                get { try { return ((decimal)(this[this.tableLELTETMOD_LOG.VOLT_MENNYColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'VOLT_MENNY\' in table \'LELTETMOD_LOG\' is DBNull.", e); } }
                set { this[this.tableLELTETMOD_LOG.VOLT_MENNYColumn] = value; }
            }
            public bool IsVOLT_MENNYNull() { return this.IsNull(this.tableLELTETMOD_LOG.VOLT_MENNYColumn); }
            public void SetVOLT_MENNYNull() { this[this.tableLELTETMOD_LOG.VOLT_MENNYColumn] = global::System.Convert.DBNull; }
            public decimal UJ_MENNY {
                get { try { return ((decimal)(this[this.tableLELTETMOD_LOG.UJ_MENNYColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'UJ_MENNY\' in table \'LELTETMOD_LOG\' is DBNull.", e); } }
                set { this[this.tableLELTETMOD_LOG.UJ_MENNYColumn] = value; }
            }
            public bool IsUJ_MENNYNull() { return this.IsNull(this.tableLELTETMOD_LOG.UJ_MENNYColumn); }
            public void SetUJ_MENNYNull() { this[this.tableLELTETMOD_LOG.UJ_MENNYColumn] = global::System.Convert.DBNull; }
            public decimal VOLT_AR {
                get { try { return ((decimal)(this[this.tableLELTETMOD_LOG.VOLT_ARColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'VOLT_AR\' in table \'LELTETMOD_LOG\' is DBNull.", e); } }
                set { this[this.tableLELTETMOD_LOG.VOLT_ARColumn] = value; }
            }
            public bool IsVOLT_ARNull() { return this.IsNull(this.tableLELTETMOD_LOG.VOLT_ARColumn); }
            public void SetVOLT_ARNull() { this[this.tableLELTETMOD_LOG.VOLT_ARColumn] = global::System.Convert.DBNull; }
            public decimal UJ_AR {
                get { try { return ((decimal)(this[this.tableLELTETMOD_LOG.UJ_ARColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'UJ_AR\' in table \'LELTETMOD_LOG\' is DBNull.", e); } }
                set { this[this.tableLELTETMOD_LOG.UJ_ARColumn] = value; }
            }
            public bool IsUJ_ARNull() { return this.IsNull(this.tableLELTETMOD_LOG.UJ_ARColumn); }
            public void SetUJ_ARNull() { this[this.tableLELTETMOD_LOG.UJ_ARColumn] = global::System.Convert.DBNull; }
            public global::System.DateTime DATUM {
                get { try { return ((global::System.DateTime)(this[this.tableLELTETMOD_LOG.DATUMColumn])); } catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DATUM\' in table \'LELTETMOD_LOG\' is DBNull.", e); } }
                set { this[this.tableLELTETMOD_LOG.DATUMColumn] = value; }
            }
            public bool IsDATUMNull() { return this.IsNull(this.tableLELTETMOD_LOG.DATUMColumn); }
            public void SetDATUMNull() { this[this.tableLELTETMOD_LOG.DATUMColumn] = global::System.Convert.DBNull; }
        }

        public delegate void LELTETMOD_LOGRowChangeEventHandler(object sender, LELTETMOD_LOGRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LELTETMOD_LOGRowChangeEvent : global::System.EventArgs {
            private LELTETMOD_LOGRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public LELTETMOD_LOGRowChangeEvent(LELTETMOD_LOGRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public LELTETMOD_LOGRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

    }
}
