#pragma warning disable 1591

namespace Leltar3000.Database {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsLeltar : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LELIV_MENNYISEGDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NYILV_ERTEKColumn {
                get {
                    return this.columnNYILV_ERTEK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BRUTTO_ERTEKColumn {
                get {
                    return this.columnBRUTTO_ERTEK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GYKODColumn {
                get {
                    return this.columnGYKOD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn keszletColumn {
                get {
                    return this.columnkeszlet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AFAKODColumn {
                get {
                    return this.columnAFAKOD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SZ_ABRUTTO_ARColumn {
                get {
                    return this.columnSZ_ABRUTTO_AR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ABRUTTO_ERTEKColumn {
                get {
                    return this.columnABRUTTO_ERTEK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DW_BRUTTO_ARColumn {
                get {
                    return this.columnDW_BRUTTO_AR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DW_BRUTTO_ERTEKColumn {
                get {
                    return this.columnDW_BRUTTO_ERTEK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HTColumn {
                get {
                    return this.columnHT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SZOVEGColumn {
                get {
                    return this.columnSZOVEG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LELIV_MENNYISEGRow this[int index] {
                get {
                    return ((LELIV_MENNYISEGRow)(this.Rows[index]));
                }
            }
            
            public event LELIV_MENNYISEGRowChangeEventHandler LELIV_MENNYISEGRowChanging {
                add {
                    this.LELIV_MENNYISEGRowChangingEvent += value;
                }
                remove {
                    this.LELIV_MENNYISEGRowChangingEvent -= value;
                }
            }
            
            public event LELIV_MENNYISEGRowChangeEventHandler LELIV_MENNYISEGRowChanged {
                add {
                    this.LELIV_MENNYISEGRowChangedEvent += value;
                }
                remove {
                    this.LELIV_MENNYISEGRowChangedEvent -= value;
                }
            }
            
            public event LELIV_MENNYISEGRowChangeEventHandler LELIV_MENNYISEGRowDeleting {
                add {
                    this.LELIV_MENNYISEGRowDeletingEvent += value;
                }
                remove {
                    this.LELIV_MENNYISEGRowDeletingEvent -= value;
                }
            }
            
            public event LELIV_MENNYISEGRowChangeEventHandler LELIV_MENNYISEGRowDeleted {
                add {
                    this.LELIV_MENNYISEGRowDeletedEvent += value;
                }
                remove {
                    this.LELIV_MENNYISEGRowDeletedEvent -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddLELIV_MENNYISEGRow(LELIV_MENNYISEGRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LELIV_MENNYISEGRow AddLELIV_MENNYISEGRow(string RAKTAR, string T, string CIKKSZAM, string CIKKNEV, decimal MENNYISEG, string ME, decimal NYILV_AR, decimal BRUTTO_AR, decimal AFA, double NYILV_ERTEK, double BRUTTO_ERTEK, string GYKOD, decimal keszlet, string AFAKOD, decimal SZ_ABRUTTO_AR, decimal ABRUTTO_ERTEK, decimal DW_BRUTTO_AR, decimal DW_BRUTTO_ERTEK, string HT, string SZOVEG) {
                LELIV_MENNYISEGRow rowLELIV_MENNYISEGRow = ((LELIV_MENNYISEGRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        RAKTAR,
                        T,
                        CIKKSZAM,
                        CIKKNEV,
                        MENNYISEG,
                        ME,
                        NYILV_AR,
                        BRUTTO_AR,
                        AFA,
                        NYILV_ERTEK,
                        BRUTTO_ERTEK,
                        GYKOD,
                        keszlet,
                        AFAKOD,
                        SZ_ABRUTTO_AR,
                        ABRUTTO_ERTEK,
                        DW_BRUTTO_AR,
                        DW_BRUTTO_ERTEK,
                        HT,
                        SZOVEG};
                rowLELIV_MENNYISEGRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLELIV_MENNYISEGRow);
                return rowLELIV_MENNYISEGRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LELIV_MENNYISEGRow AddLELIV_MENNYISEGRow(
                        string RAKTAR, 
                        string T, 
                        string CIKKSZAM, 
                        string CIKKNEV, 
                        decimal MENNYISEG, 
                        string ME, 
                        decimal NYILV_AR, 
                        decimal BRUTTO_AR, 
                        decimal AFA, 
                        double NYILV_ERTEK, 
                        double BRUTTO_ERTEK, 
                        string GYKOD, 
                        decimal keszlet, 
                        string AFAKOD, 
                        decimal SZ_ABRUTTO_AR, 
                        decimal ABRUTTO_ERTEK, 
                        decimal DW_BRUTTO_AR, 
                        decimal DW_BRUTTO_ERTEK, 
                        string SZOVEG) {
                LELIV_MENNYISEGRow rowLELIV_MENNYISEGRow = ((LELIV_MENNYISEGRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        RAKTAR,
                        T,
                        CIKKSZAM,
                        CIKKNEV,
                        MENNYISEG,
                        ME,
                        NYILV_AR,
                        BRUTTO_AR,
                        AFA,
                        NYILV_ERTEK,
                        BRUTTO_ERTEK,
                        GYKOD,
                        keszlet,
                        AFAKOD,
                        SZ_ABRUTTO_AR,
                        ABRUTTO_ERTEK,
                        DW_BRUTTO_AR,
                        DW_BRUTTO_ERTEK,
                        null,
                        SZOVEG};
                rowLELIV_MENNYISEGRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLELIV_MENNYISEGRow);
                return rowLELIV_MENNYISEGRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                LELIV_MENNYISEGDataTable cln = ((LELIV_MENNYISEGDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LELIV_MENNYISEGDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                this.columnkeszlet = base.Columns["keszlet"];
                this.columnAFAKOD = base.Columns["AFAKOD"];
                this.columnSZ_ABRUTTO_AR = base.Columns["SZ_ABRUTTO_AR"];
                this.columnABRUTTO_ERTEK = base.Columns["ABRUTTO_ERTEK"];
                this.columnDW_BRUTTO_AR = base.Columns["DW_BRUTTO_AR"];
                this.columnDW_BRUTTO_ERTEK = base.Columns["DW_BRUTTO_ERTEK"];
                this.columnHT = base.Columns["HT"];
                this.columnSZOVEG = base.Columns["SZOVEG"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                this.columnkeszlet = new global::System.Data.DataColumn("keszlet", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkeszlet);
                this.columnAFAKOD = new global::System.Data.DataColumn("AFAKOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAFAKOD);
                this.columnSZ_ABRUTTO_AR = new global::System.Data.DataColumn("SZ_ABRUTTO_AR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZ_ABRUTTO_AR);
                this.columnABRUTTO_ERTEK = new global::System.Data.DataColumn("ABRUTTO_ERTEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnABRUTTO_ERTEK);
                this.columnDW_BRUTTO_AR = new global::System.Data.DataColumn("DW_BRUTTO_AR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDW_BRUTTO_AR);
                this.columnDW_BRUTTO_ERTEK = new global::System.Data.DataColumn("DW_BRUTTO_ERTEK", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDW_BRUTTO_ERTEK);
                this.columnHT = new global::System.Data.DataColumn("HT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHT);
                this.columnSZOVEG = new global::System.Data.DataColumn("SZOVEG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZOVEG);
                this.columnRAKTAR.ReadOnly = true;
                this.columnRAKTAR.MaxLength = 10;
                this.columnT.ReadOnly = true;
                this.columnT.MaxLength = 1;
                this.columnCIKKSZAM.ReadOnly = true;
                this.columnCIKKSZAM.MaxLength = 30;
                this.columnCIKKNEV.ReadOnly = true;
                this.columnCIKKNEV.MaxLength = 100;
                this.columnMENNYISEG.ReadOnly = true;
                this.columnME.ReadOnly = true;
                this.columnME.MaxLength = 10;
                this.columnNYILV_AR.ReadOnly = true;
                this.columnBRUTTO_AR.ReadOnly = true;
                this.columnAFA.ReadOnly = true;
                this.columnNYILV_ERTEK.ReadOnly = true;
                this.columnBRUTTO_ERTEK.ReadOnly = true;
                this.columnGYKOD.ReadOnly = true;
                this.columnGYKOD.MaxLength = 10;
                this.columnkeszlet.ReadOnly = true;
                this.columnAFAKOD.ReadOnly = true;
                this.columnAFAKOD.MaxLength = 5;
                this.columnSZ_ABRUTTO_AR.ReadOnly = true;
                this.columnABRUTTO_ERTEK.ReadOnly = true;
                this.columnHT.ReadOnly = true;
                this.columnSZOVEG.ReadOnly = true;
                this.columnSZOVEG.MaxLength = 100;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LELIV_MENNYISEGRow NewLELIV_MENNYISEGRow() {
                return ((LELIV_MENNYISEGRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LELIV_MENNYISEGRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LELIV_MENNYISEGRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitExpressions() {
                this.HTColumn.Expression = "IIF (ISNULL(keszlet,0)-ISNULL(mennyiseg,0)<0,\'T\',IIF (ISNULL(keszlet,0)-ISNULL(mennyis" +
                    "eg,0)>0,\'H\',\'\'))";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LELIV_MENNYISEGRowChangedEvent != null)) {
                    this.LELIV_MENNYISEGRowChangedEvent(this, new LELIV_MENNYISEGRowChangeEvent(((LELIV_MENNYISEGRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LELIV_MENNYISEGRowChangingEvent != null)) {
                    this.LELIV_MENNYISEGRowChangingEvent(this, new LELIV_MENNYISEGRowChangeEvent(((LELIV_MENNYISEGRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LELIV_MENNYISEGRowDeletedEvent != null)) {
                    this.LELIV_MENNYISEGRowDeletedEvent(this, new LELIV_MENNYISEGRowChangeEvent(((LELIV_MENNYISEGRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LELIV_MENNYISEGRowDeletingEvent != null)) {
                    this.LELIV_MENNYISEGRowDeletingEvent(this, new LELIV_MENNYISEGRowChangeEvent(((LELIV_MENNYISEGRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveLELIV_MENNYISEGRow(LELIV_MENNYISEGRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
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
                attribute2.FixedValue = "LELIV_MENNYISEGDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TETELES_LISTADataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTARHELY;
            
            private global::System.Data.DataColumn columnCIKKSZAM;
            
            private global::System.Data.DataColumn columnNEV;
            
            private global::System.Data.DataColumn columnEMENNY;
            
            private global::System.Data.DataColumn columnIMENNY;
            
            private global::System.Data.DataColumn columnELTERES;
            
            private global::System.Data.DataColumn columnSZOVEG;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TETELES_LISTADataTable() {
                this.TableName = "TETELES_LISTA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TETELES_LISTADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TETELES_LISTADataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TARHELYColumn {
                get {
                    return this.columnTARHELY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CIKKSZAMColumn {
                get {
                    return this.columnCIKKSZAM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NEVColumn {
                get {
                    return this.columnNEV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EMENNYColumn {
                get {
                    return this.columnEMENNY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IMENNYColumn {
                get {
                    return this.columnIMENNY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ELTERESColumn {
                get {
                    return this.columnELTERES;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SZOVEGColumn {
                get {
                    return this.columnSZOVEG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TETELES_LISTARow this[int index] {
                get {
                    return ((TETELES_LISTARow)(this.Rows[index]));
                }
            }
            
            public event TETELES_LISTARowChangeEventHandler TETELES_LISTARowChanging;
            
            public event TETELES_LISTARowChangeEventHandler TETELES_LISTARowChanged;
            
            public event TETELES_LISTARowChangeEventHandler TETELES_LISTARowDeleting;
            
            public event TETELES_LISTARowChangeEventHandler TETELES_LISTARowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTETELES_LISTARow(TETELES_LISTARow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TETELES_LISTARow AddTETELES_LISTARow(string TARHELY, string CIKKSZAM, string NEV, decimal EMENNY, decimal IMENNY, decimal ELTERES, string SZOVEG) {
                TETELES_LISTARow rowTETELES_LISTARow = ((TETELES_LISTARow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TARHELY,
                        CIKKSZAM,
                        NEV,
                        EMENNY,
                        IMENNY,
                        ELTERES,
                        SZOVEG};
                rowTETELES_LISTARow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTETELES_LISTARow);
                return rowTETELES_LISTARow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TETELES_LISTADataTable cln = ((TETELES_LISTADataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TETELES_LISTADataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTARHELY = base.Columns["TARHELY"];
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columnNEV = base.Columns["NEV"];
                this.columnEMENNY = base.Columns["EMENNY"];
                this.columnIMENNY = base.Columns["IMENNY"];
                this.columnELTERES = base.Columns["ELTERES"];
                this.columnSZOVEG = base.Columns["SZOVEG"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTARHELY = new global::System.Data.DataColumn("TARHELY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTARHELY);
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnNEV = new global::System.Data.DataColumn("NEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEV);
                this.columnEMENNY = new global::System.Data.DataColumn("EMENNY", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEMENNY);
                this.columnIMENNY = new global::System.Data.DataColumn("IMENNY", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIMENNY);
                this.columnELTERES = new global::System.Data.DataColumn("ELTERES", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnELTERES);
                this.columnSZOVEG = new global::System.Data.DataColumn("SZOVEG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZOVEG);
                this.columnTARHELY.MaxLength = 10;
                this.columnCIKKSZAM.MaxLength = 100;
                this.columnNEV.ReadOnly = true;
                this.columnNEV.MaxLength = 100;
                this.columnEMENNY.ReadOnly = true;
                this.columnIMENNY.ReadOnly = true;
                this.columnELTERES.ReadOnly = true;
                this.columnSZOVEG.ReadOnly = true;
                this.columnSZOVEG.MaxLength = 100;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TETELES_LISTARow NewTETELES_LISTARow() {
                return ((TETELES_LISTARow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TETELES_LISTARow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TETELES_LISTARow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TETELES_LISTARowChanged != null)) {
                    this.TETELES_LISTARowChanged(this, new TETELES_LISTARowChangeEvent(((TETELES_LISTARow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
