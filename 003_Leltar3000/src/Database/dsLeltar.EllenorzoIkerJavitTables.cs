namespace Leltar3000.Database {
    using System;
    using System.Data;
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsLeltar")]
    	[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	public partial class dsLeltar : DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class ELLENORZO_IKERDataTable : DataTable, global::System.Collections.IEnumerable {
            
            private DataColumn columnTARHELY;
            
            private DataColumn columnDOLGOZO;
            
            private DataColumn columnCIKKNEV;
            
            private DataColumn columnME;
            
            private DataColumn columnAZONKOD;
            
            private DataColumn columnMENNY;
            
            private DataColumn columnEI;
            
            private DataColumn columnIMENNY;
            
            private DataColumn columnCIKKSZAM;
            
            private DataColumn columnfejid;
            
            private DataColumn columnifejid;
            
            private DataColumn columntetelid;
            
            private DataColumn columnitetelid;
            
            private DataColumn columnHELYES;
            
            private DataColumn columnEGYSEGAR;
            
            private DataColumn columnMINREND;
            
            private DataColumn columnSZOVEG1;
            
            private DataColumn columnSZOVEG;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ELLENORZO_IKERDataTable() {
                this.TableName = "ELLENORZO_IKER";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ELLENORZO_IKERDataTable(DataTable table) {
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
            protected ELLENORZO_IKERDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TARHELYColumn {
                get {
                    return this.columnTARHELY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DOLGOZOColumn {
                get {
                    return this.columnDOLGOZO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CIKKNEVColumn {
                get {
                    return this.columnCIKKNEV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MEColumn {
                get {
                    return this.columnME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AZONKODColumn {
                get {
                    return this.columnAZONKOD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MENNYColumn {
                get {
                    return this.columnMENNY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn EIColumn {
                get {
                    return this.columnEI;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IMENNYColumn {
                get {
                    return this.columnIMENNY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CIKKSZAMColumn {
                get {
                    return this.columnCIKKSZAM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn fejidColumn {
                get {
                    return this.columnfejid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ifejidColumn {
                get {
                    return this.columnifejid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn tetelidColumn {
                get {
                    return this.columntetelid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn itetelidColumn {
                get {
                    return this.columnitetelid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn HELYESColumn {
                get {
                    return this.columnHELYES;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn EGYSEGARColumn {
                get {
                    return this.columnEGYSEGAR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MINRENDColumn {
                get {
                    return this.columnMINREND;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SZOVEG1Column {
                get {
                    return this.columnSZOVEG1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SZOVEGColumn {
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
            public ELLENORZO_IKERRow this[int index] {
                get {
                    return ((ELLENORZO_IKERRow)(this.Rows[index]));
                }
            }
            
            public event ELLENORZO_IKERRowChangeEventHandler ELLENORZO_IKERRowChanging;
            
            public event ELLENORZO_IKERRowChangeEventHandler ELLENORZO_IKERRowChanged;
            
            public event ELLENORZO_IKERRowChangeEventHandler ELLENORZO_IKERRowDeleting;
            
            public event ELLENORZO_IKERRowChangeEventHandler ELLENORZO_IKERRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddELLENORZO_IKERRow(ELLENORZO_IKERRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ELLENORZO_IKERRow AddELLENORZO_IKERRow(string TARHELY, string DOLGOZO, string CIKKNEV, string ME, string AZONKOD, decimal MENNY, string EI, decimal IMENNY, string CIKKSZAM, int fejid, long ifejid, int tetelid, long itetelid, decimal HELYES, decimal EGYSEGAR, decimal MINREND, string SZOVEG1, string SZOVEG) {
                ELLENORZO_IKERRow rowELLENORZO_IKERRow = ((ELLENORZO_IKERRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TARHELY,
                        DOLGOZO,
                        CIKKNEV,
                        ME,
                        AZONKOD,
                        MENNY,
                        EI,
                        IMENNY,
                        CIKKSZAM,
                        fejid,
                        ifejid,
                        tetelid,
                        itetelid,
                        HELYES,
                        EGYSEGAR,
                        MINREND,
                        SZOVEG1,
                        SZOVEG};
                rowELLENORZO_IKERRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowELLENORZO_IKERRow);
                return rowELLENORZO_IKERRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                ELLENORZO_IKERDataTable cln = ((ELLENORZO_IKERDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new ELLENORZO_IKERDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTARHELY = new DataColumn("TARHELY", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTARHELY);
                this.columnDOLGOZO = new DataColumn("DOLGOZO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOLGOZO);
                this.columnCIKKNEV = new DataColumn("CIKKNEV", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKNEV);
                this.columnME = new DataColumn("ME", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnAZONKOD = new DataColumn("AZONKOD", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAZONKOD);
                this.columnMENNY = new DataColumn("MENNY", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMENNY);
                this.columnEI = new DataColumn("EI", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEI);
                this.columnIMENNY = new DataColumn("IMENNY", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIMENNY);
                this.columnCIKKSZAM = new DataColumn("CIKKSZAM", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnfejid = new DataColumn("fejid", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfejid);
                this.columnifejid = new DataColumn("ifejid", typeof(long), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnifejid);
                this.columntetelid = new DataColumn("tetelid", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntetelid);
                this.columnitetelid = new DataColumn("itetelid", typeof(long), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnitetelid);
                this.columnHELYES = new DataColumn("HELYES", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHELYES);
                this.columnEGYSEGAR = new DataColumn("EGYSEGAR", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGYSEGAR);
                this.columnMINREND = new DataColumn("MINREND", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMINREND);
                this.columnSZOVEG1 = new DataColumn("SZOVEG1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZOVEG1);
                this.columnSZOVEG = new DataColumn("SZOVEG", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZOVEG);
                this.columnTARHELY.ReadOnly = true;
                this.columnTARHELY.MaxLength = 10;
                this.columnDOLGOZO.ReadOnly = true;
                this.columnDOLGOZO.MaxLength = 10;
                this.columnCIKKNEV.ReadOnly = true;
                this.columnCIKKNEV.MaxLength = 100;
                this.columnME.ReadOnly = true;
                this.columnME.MaxLength = 10;
                this.columnAZONKOD.ReadOnly = true;
                this.columnAZONKOD.MaxLength = 30;
                this.columnEI.ReadOnly = true;
                this.columnEI.MaxLength = 1;
                this.columnCIKKSZAM.ReadOnly = true;
                this.columnCIKKSZAM.MaxLength = 30;
                this.columnEGYSEGAR.ReadOnly = true;
                this.columnMINREND.ReadOnly = true;
                this.columnSZOVEG1.ReadOnly = true;
                this.columnSZOVEG1.MaxLength = 200;
                this.columnSZOVEG.ReadOnly = true;
                this.columnSZOVEG.MaxLength = 100;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ELLENORZO_IKERRow NewELLENORZO_IKERRow() {
                return ((ELLENORZO_IKERRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ELLENORZO_IKERRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ELLENORZO_IKERRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ELLENORZO_IKERRowChanged != null)) {
                    this.ELLENORZO_IKERRowChanged(this, new ELLENORZO_IKERRowChangeEvent(((ELLENORZO_IKERRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ELLENORZO_IKERRowChanging != null)) {
                    this.ELLENORZO_IKERRowChanging(this, new ELLENORZO_IKERRowChangeEvent(((ELLENORZO_IKERRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ELLENORZO_IKERRowDeleted != null)) {
                    this.ELLENORZO_IKERRowDeleted(this, new ELLENORZO_IKERRowChangeEvent(((ELLENORZO_IKERRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ELLENORZO_IKERRowDeleting != null)) {
                    this.ELLENORZO_IKERRowDeleting(this, new ELLENORZO_IKERRowChangeEvent(((ELLENORZO_IKERRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveELLENORZO_IKERRow(ELLENORZO_IKERRow row) {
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
                attribute2.FixedValue = "ELLENORZO_IKERDataTable";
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class ELLENORZO_JAVITDataTable : DataTable, global::System.Collections.IEnumerable {
            
            private DataColumn columnTARHELY;
            
            private DataColumn columnDOLGOZO;
            
            private DataColumn columnCIKKNEV;
            
            private DataColumn columnME;
            
            private DataColumn columnAZONKOD;
            
            private DataColumn columnEI;
            
            private DataColumn columnMENNYISEG;
            
            private DataColumn columnEGYSEGAR;
            
            private DataColumn columnDATUM;
            
            private DataColumn columnID;

            private DataColumn columnMINREND;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ELLENORZO_JAVITDataTable() {
                this.TableName = "ELLENORZO_JAVIT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ELLENORZO_JAVITDataTable(DataTable table) {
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
            protected ELLENORZO_JAVITDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TARHELYColumn {
                get {
                    return this.columnTARHELY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DOLGOZOColumn {
                get {
                    return this.columnDOLGOZO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CIKKNEVColumn {
                get {
                    return this.columnCIKKNEV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MEColumn {
                get {
                    return this.columnME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AZONKODColumn {
                get {
                    return this.columnAZONKOD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn EIColumn {
                get {
                    return this.columnEI;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MENNYISEGColumn {
                get {
                    return this.columnMENNYISEG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn EGYSEGARColumn {
                get {
                    return this.columnEGYSEGAR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DATUMColumn {
                get {
                    return this.columnDATUM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MINRENDColumn {
                get {
                    return this.columnMINREND;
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
            public ELLENORZO_JAVITRow this[int index] {
                get {
                    return ((ELLENORZO_JAVITRow)(this.Rows[index]));
                }
            }
            
            public event ELLENORZO_JAVITRowChangeEventHandler ELLENORZO_JAVITRowChanging;
            
            public event ELLENORZO_JAVITRowChangeEventHandler ELLENORZO_JAVITRowChanged;
            
            public event ELLENORZO_JAVITRowChangeEventHandler ELLENORZO_JAVITRowDeleting;
            
            public event ELLENORZO_JAVITRowChangeEventHandler ELLENORZO_JAVITRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddELLENORZO_JAVITRow(ELLENORZO_JAVITRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ELLENORZO_JAVITRow AddELLENORZO_JAVITRow(string TARHELY, string DOLGOZO, string CIKKNEV, string ME, string AZONKOD, string EI, decimal MENNYISEG, decimal EGYSEGAR, System.DateTime DATUM, int ID, decimal MINREND) {
                ELLENORZO_JAVITRow rowELLENORZO_JAVITRow = ((ELLENORZO_JAVITRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {TARHELY,
                        DOLGOZO,
                        CIKKNEV,
                        ME,
                        AZONKOD,
                        EI,
                        MENNYISEG,
                        EGYSEGAR,
                        DATUM,
                        ID, MINREND};
                rowELLENORZO_JAVITRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowELLENORZO_JAVITRow);
                return rowELLENORZO_JAVITRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                ELLENORZO_JAVITDataTable cln = ((ELLENORZO_JAVITDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new ELLENORZO_JAVITDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTARHELY = base.Columns["TARHELY"];
                this.columnDOLGOZO = base.Columns["DOLGOZO"];
                this.columnCIKKNEV = base.Columns["CIKKNEV"];
                this.columnME = base.Columns["ME"];
                this.columnAZONKOD = base.Columns["AZONKOD"];
                this.columnEI = base.Columns["EI"];
                this.columnMENNYISEG = base.Columns["MENNYISEG"];
                this.columnEGYSEGAR = base.Columns["EGYSEGAR"];
                this.columnDATUM = base.Columns["DATUM"];
                this.columnID = base.Columns["ID"];
                this.columnMINREND = base.Columns["MINREND"];
            }
        }
    }
}
