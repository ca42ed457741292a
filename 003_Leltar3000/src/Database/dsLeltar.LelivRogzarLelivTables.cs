/*
 * Defines two typed in-memory tables of the dsLeltar dataset: LELIV_ROGZAR with eleven columns and
 * LELIV with thirteen, each holding string codes and decimal or double amounts per row. Each table
 * creates its columns in InitClass and caches one DataColumn field per column. InitVars rebinds
 * those fields by name whenever the base class supplies the columns, as after cloning or
 * deserialization. Rows come from NewRow, which the base class routes to NewRowFromBuilder so
 * every row is the typed row class; values are set positionally through ItemArray before the row
 * is added, because every column is read-only once a row joins the table. Base row-change
 * notifications are passed on to typed events after the untyped ones, and a static schema method
 * describes the table for XML serialization and registers the dataset schema in a schema set only
 * once.
 */
namespace Leltar3000.Database {
    using System;

    public partial class dsLeltar : global::System.Data.DataSet {

        public partial class LELIV_ROGZARDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Typed counterpart of the base RowChanging event, whose handlers receive the row
            /// already cast to LELIV_ROGZARRow. The Synchronized accessors lock this instance, so
            /// concurrent subscribe and unsubscribe calls cannot lose a delegate while the combined
            /// delegate is rebuilt.
            /// </summary>
            public event LELIV_ROGZARRowChangeEventHandler LELIV_ROGZARRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.LELIV_ROGZARRowChangingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.LELIV_ROGZARRowChangingEvent -= value;
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanged after the base table has applied a change; the action
            /// passed along tells which kind of change it was.
            /// </summary>
            public event LELIV_ROGZARRowChangeEventHandler LELIV_ROGZARRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.LELIV_ROGZARRowChangedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.LELIV_ROGZARRowChangedEvent -= value;
                }
            }
            
            /// <summary>
            /// Raised from OnRowDeleting before the base table processes the deletion, so handlers
            /// can still read the row's current values.
            /// </summary>
            public event LELIV_ROGZARRowChangeEventHandler LELIV_ROGZARRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.LELIV_ROGZARRowDeletingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.LELIV_ROGZARRowDeletingEvent -= value;
                }
            }
            
            /// <summary>
            /// Raised from OnRowDeleted after the base table has processed the deletion; for a
            /// previously accepted row, only the Original version of its values is still readable
            /// at that point.
            /// </summary>
            public event LELIV_ROGZARRowChangeEventHandler LELIV_ROGZARRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.LELIV_ROGZARRowDeletedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.LELIV_ROGZARRowDeletedEvent -= value;
                }
            }
            
            /// <summary>
            /// Attaches a row obtained from NewLELIV_ROGZARRow after its values have been set; the
            /// framework rejects a row that already belongs to a table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddLELIV_ROGZARRow(LELIV_ROGZARRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and attaches a row in one call and returns it. The parameter order
            /// matches the column order in InitClass, with ME before MENNYISEG here; the LELIV
            /// overload uses the reverse order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LELIV_ROGZARRow AddLELIV_ROGZARRow(string RAKTAR, string T, string CIKKSZAM, string CIKKNEV, string ME, decimal MENNYISEG, decimal EAR_BESZER, decimal AFA, decimal EAR_BRUTTO, double ROGZ_ERTEK, decimal ROGZ_ERTEK1) {
                LELIV_ROGZARRow rowLELIV_ROGZARRow = ((LELIV_ROGZARRow)(this.NewRow()));
                // ItemArray is positional: element i goes into column i, so this array must keep
                // the same order as the Columns.Add calls in InitClass. Swapping ME and MENNYISEG,
                // for example, would try to store a string in a decimal column, and the conversion
                // would fail.
                object[] columnValuesArray = new object[] {
                        RAKTAR,
                        T,
                        CIKKSZAM,
                        CIKKNEV,
                        ME,
                        MENNYISEG,
                        EAR_BESZER,
                        AFA,
                        EAR_BRUTTO,
                        ROGZ_ERTEK,
                        ROGZ_ERTEK1};
                // Values are set while the row is still detached. After Rows.Add attaches it,
                // every column here is ReadOnly and further assignment throws. A string longer
                // than its column's MaxLength is rejected at this step.
                rowLELIV_ROGZARRow.ItemArray = columnValuesArray;
                // Adding the row raises RowChanging and RowChanged with action Add, and these
                // reach the typed events through the overrides below.
                this.Rows.Add(rowLELIV_ROGZARRow);
                return rowLELIV_ROGZARRow;
            }
            
            /// <summary>
            /// Yields the DataRow objects in Rows, so a foreach over the table gives rows that can
            /// be cast to LELIV_ROGZARRow. The method is virtual, so a derived table can change the
            /// sequence.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies the structure but not the rows into a fresh instance obtained
                // from CreateInstance.
                global::Leltar3000.Database.dsLeltar.LELIV_ROGZARDataTable cln = ((global::Leltar3000.Database.dsLeltar.LELIV_ROGZARDataTable)(base.Clone()));
                // Without this rebinding, the typed column fields of the copy would not refer to
                // the copy's own columns, which are looked up here by name.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base class calls this whenever it needs an empty table of the same kind, as in
            /// Clone or Copy, so copies stay LELIV_ROGZARDataTable instead of plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LELIV_ROGZARDataTable();
            }
            
            /// <summary>
            /// Rebinds each cached column field by name. The name indexer returns null for an
            /// unknown name, leaving that field null, so a column rename must be made both here and
            /// in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnRAKTAR = base.Columns["RAKTAR"];
                this.columnT = base.Columns["T"];
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columnCIKKNEV = base.Columns["CIKKNEV"];
                this.columnME = base.Columns["ME"];
                this.columnMENNYISEG = base.Columns["MENNYISEG"];
                this.columnEAR_BESZER = base.Columns["EAR_BESZER"];
                this.columnAFA = base.Columns["AFA"];
                this.columnEAR_BRUTTO = base.Columns["EAR_BRUTTO"];
                this.columnROGZ_ERTEK = base.Columns["ROGZ_ERTEK"];
                this.columnROGZ_ERTEK1 = base.Columns["ROGZ_ERTEK1"];
            }
            
            /// <summary>
            /// Creates the eleven columns in the order rows store them, then sets read-only flags
            /// and length limits once all columns are added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                // MappingType.Element makes the column serialize as a child element of the row in
                // XML. The null expression means values are stored, not computed.
                this.columnRAKTAR = new global::System.Data.DataColumn("RAKTAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRAKTAR);
                this.columnT = new global::System.Data.DataColumn("T", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT);
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnCIKKNEV = new global::System.Data.DataColumn("CIKKNEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKNEV);
                this.columnME = new global::System.Data.DataColumn("ME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnMENNYISEG = new global::System.Data.DataColumn("MENNYISEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMENNYISEG);
                this.columnEAR_BESZER = new global::System.Data.DataColumn("EAR_BESZER", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_BESZER);
                this.columnAFA = new global::System.Data.DataColumn("AFA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAFA);
                this.columnEAR_BRUTTO = new global::System.Data.DataColumn("EAR_BRUTTO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_BRUTTO);
                // ROGZ_ERTEK is the only double column of this table; the other amount columns are
                // decimal, so arithmetic that mixes them needs an explicit conversion.
                this.columnROGZ_ERTEK = new global::System.Data.DataColumn("ROGZ_ERTEK", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnROGZ_ERTEK);
                this.columnROGZ_ERTEK1 = new global::System.Data.DataColumn("ROGZ_ERTEK1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnROGZ_ERTEK1);
                // Every column is read-only, so rows can be filled only before they join the
                // table. MaxLength caps string length: RAKTAR accepts at most 10 characters and T
                // at most 2.
                this.columnRAKTAR.ReadOnly = true;
                this.columnRAKTAR.MaxLength = 10;
                this.columnT.ReadOnly = true;
                this.columnT.MaxLength = 2;
                this.columnCIKKSZAM.ReadOnly = true;
                this.columnCIKKSZAM.MaxLength = 30;
                this.columnCIKKNEV.ReadOnly = true;
                this.columnCIKKNEV.MaxLength = 100;
                this.columnME.ReadOnly = true;
                this.columnME.MaxLength = 10;
                this.columnMENNYISEG.ReadOnly = true;
                this.columnEAR_BESZER.ReadOnly = true;
                this.columnAFA.ReadOnly = true;
                this.columnEAR_BRUTTO.ReadOnly = true;
                this.columnROGZ_ERTEK.ReadOnly = true;
                this.columnROGZ_ERTEK1.ReadOnly = true;
                // The decimal column ROGZ_ERTEK1 gets the caption ROGZ_ERTEK, so bound controls
                // that show captions label it the same as the double column ROGZ_ERTEK.
                this.columnROGZ_ERTEK1.Caption = "ROGZ_ERTEK";
            }
            
            /// <summary>
            /// Returns an empty, detached typed row. Set its columns first, then pass it to
            /// AddLELIV_ROGZARRow, because after it is added the read-only columns can no longer be
            /// set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LELIV_ROGZARRow NewLELIV_ROGZARRow() {
                return ((LELIV_ROGZARRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base class builds every row through this hook, which is why the casts to
            /// LELIV_ROGZARRow in the event forwarding always hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LELIV_ROGZARRow(builder);
            }
            
            /// <summary>
            /// Gives the base class the row type it uses when it allocates row arrays, such as the
            /// result of Select, so those arrays can be cast to LELIV_ROGZARRow[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(LELIV_ROGZARRow);
            }
            
            /// <summary>
            /// The base handler runs first, so subscribers to the untyped RowChanged event are
            /// notified before typed subscribers. The null check skips building the wrapper when
            /// nobody is subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LELIV_ROGZARRowChangedEvent != null)) {
                    this.LELIV_ROGZARRowChangedEvent(this, new LELIV_ROGZARRowChangeEvent(((LELIV_ROGZARRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged: untyped RowChanging handlers first, then the typed
            /// event, which wraps the same row and action that the base table reported.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LELIV_ROGZARRowChangingEvent != null)) {
                    this.LELIV_ROGZARRowChangingEvent(this, new LELIV_ROGZARRowChangeEvent(((LELIV_ROGZARRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Untyped RowDeleted handlers run before the typed event; the row passed on is the one
            /// the base table just processed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LELIV_ROGZARRowDeletedEvent != null)) {
                    this.LELIV_ROGZARRowDeletedEvent(this, new LELIV_ROGZARRowChangeEvent(((LELIV_ROGZARRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Untyped RowDeleting handlers run before the typed event, while the row has not yet
            /// been processed for deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LELIV_ROGZARRowDeletingEvent != null)) {
                    this.LELIV_ROGZARRowDeletingEvent(this, new LELIV_ROGZARRowChangeEvent(((LELIV_ROGZARRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and accepts the deletion at once, so the row leaves the
            /// table with no pending Deleted state that a later update could send to a database.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveLELIV_ROGZARRow(LELIV_ROGZARRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Describes this table for XML serialization. The returned complex type states that
            /// the element holds an inline XML Schema followed by a diffgram. As a side effect, the
            /// method makes sure the schema set contains the dataset's schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new dataset instance supplies the namespace and serializable schema used
                // below.
                dsLeltar ds = new dsLeltar();
                // First particle: zero or more elements from the XML Schema namespace, processed
                // laxly, which admits the inline schema that comes before the data.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second particle: one element from the diffgram namespace, which carries the rows
                // and their change states; MaxOccurs keeps its default of 1.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attributes record the dataset namespace and the table class name, so a
                // consumer can map the element back to this typed table.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "LELIV_ROGZARDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The dataset schema is added to xs only when no schema with identical serialized
                // content is already present under its target namespace, so repeated calls
                // register it only once.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // The serialized forms are compared byte by byte, since the schema objects
                    // themselves are not compared by value. s1 holds the dataset schema once, and
                    // s2 is reused for each candidate.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncating s2 before each write keeps a shorter candidate from
                            // inheriting bytes left over from the previous candidate.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // A length difference rules out a candidate without reading any bytes.
                            // With equal lengths, both streams are read in step until a byte
                            // differs or s1 ends. For example, with 500-byte streams that first
                            // differ at index 37, reading stops at Position 38, not 500, and the
                            // next candidate is tried.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match: the schema is already
                                // in the set, so the type is returned without adding a duplicate.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both memory streams on every exit, including
                        // the early return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the set has no schema under that namespace or no candidate matched
                // byte for byte.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class LELIVDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column field caches one DataColumn of this table for the typed accessors;
            /// InitClass sets them for a new table, and InitVars sets them after cloning or
            /// deserialization.
            /// </summary>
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

            /// <summary>
            /// Backing delegates of the four typed row events. Null means no subscriber, and the
            /// On* overrides check for that before raising.
            /// </summary>
            private LELIVRowChangeEventHandler LELIVRowChangingEvent;
            
            private LELIVRowChangeEventHandler LELIVRowChangedEvent;
            
            private LELIVRowChangeEventHandler LELIVRowDeletingEvent;
            
            private LELIVRowChangeEventHandler LELIVRowDeletedEvent;

            /// <summary>
            /// Sets the table name, then wraps column creation in BeginInit and EndInit so the
            /// table treats the whole setup as one initialization.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LELIVDataTable() {
                this.TableName = "LELIV";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies the source table's name, prefix and minimum capacity. Case sensitivity,
            /// locale and namespace are copied only when they differ from those of the source's
            /// dataset; otherwise they are left unset. This constructor creates no columns and
            /// copies no rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal LELIVDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string form, so two CultureInfo objects for the
                // same culture count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores columns and rows from the serialized data, and
            /// InitVars then binds the column fields to those restored columns; InitClass is not
            /// called, so columns are not created twice.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected LELIVDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Returns the column object itself, not a value, for APIs that take a DataColumn, such
            /// as the DataRow indexer or binding code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn RAKTARColumn {
                get {
                    return this.columnRAKTAR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TColumn {
                get {
                    return this.columnT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CIKKSZAMColumn {
                get {
                    return this.columnCIKKSZAM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CIKKNEVColumn {
                get {
                    return this.columnCIKKNEV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MENNYISEGColumn {
                get {
                    return this.columnMENNYISEG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MEColumn {
                get {
                    return this.columnME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn NYILV_ARColumn {
                get {
                    return this.columnNYILV_AR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BRUTTO_ARColumn {
                get {
                    return this.columnBRUTTO_AR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn AFAColumn {
                get {
                    return this.columnAFA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn NYILV_ERTEKColumn {
                get {
                    return this.columnNYILV_ERTEK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BRUTTO_ERTEKColumn {
                get {
                    return this.columnBRUTTO_ERTEK;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn GYKODColumn {
                get {
                    return this.columnGYKOD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn AFAKODColumn {
                get {
                    return this.columnAFAKOD;
                }
            }
            
            /// <summary>
            /// Equal to Rows.Count, which includes rows marked Deleted that have not yet been
            /// accepted. Browsable(false) hides it from property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at that position; the cast holds because NewRowFromBuilder always
            /// builds LELIVRow. An index outside 0 to Count-1 throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LELIVRow this[int index] {
                get {
                    return ((LELIVRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Same pattern as the LELIV_ROGZAR events: add and remove are synchronized on this
            /// instance, and the On* overrides raise the event after the untyped base event.
            /// </summary>
            public event LELIVRowChangeEventHandler LELIVRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.LELIVRowChangingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.LELIVRowChangingEvent -= value;
                }
            }
            
            public event LELIVRowChangeEventHandler LELIVRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.LELIVRowChangedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.LELIVRowChangedEvent -= value;
                }
            }
            
            public event LELIVRowChangeEventHandler LELIVRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.LELIVRowDeletingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.LELIVRowDeletingEvent -= value;
                }
            }
            
            public event LELIVRowChangeEventHandler LELIVRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.LELIVRowDeletedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.LELIVRowDeletedEvent -= value;
                }
            }
            
            /// <summary>
            /// Attaches a row obtained from NewLELIVRow once its values are set; the framework
            /// rejects a row that already belongs to a table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddLELIVRow(LELIVRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The parameter order follows InitClass, with MENNYISEG before ME, the reverse of the
            /// LELIV_ROGZAR overload; GYKOD and AFAKOD come last.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LELIVRow AddLELIVRow(string RAKTAR, string T, string CIKKSZAM, string CIKKNEV, decimal MENNYISEG, string ME, decimal NYILV_AR, decimal BRUTTO_AR, decimal AFA, double NYILV_ERTEK, double BRUTTO_ERTEK, string GYKOD, string AFAKOD) {
                LELIVRow rowLELIVRow = ((LELIVRow)(this.NewRow()));
                // Positional array: index 4 goes to MENNYISEG (decimal) and index 5 to ME
                // (string). Reordering it without reordering InitClass breaks the type conversion.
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
                        AFAKOD};
                // Values are set while the row is detached, because all thirteen columns are
                // read-only once the row is attached.
                rowLELIVRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowLELIVRow);
                return rowLELIVRow;
            }
            
            /// <summary>
            /// Enumerates Rows, so a foreach over the table yields rows that can be cast to
            /// LELIVRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies the structure without rows into an instance from
                // CreateInstance; InitVars then binds the clone's column fields to the clone's own
                // columns.
                global::Leltar3000.Database.dsLeltar.LELIVDataTable cln = ((global::Leltar3000.Database.dsLeltar.LELIVDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Keeps Clone and Copy producing LELIVDataTable rather than a plain DataTable.
                return new LELIVDataTable();
            }
            
            /// <summary>
            /// Looks up each column by name; a name not present leaves its field null, so names
            /// here must match InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            /// <summary>
            /// Called only from the public constructor. It creates the thirteen columns in row
            /// order and then applies read-only flags and length limits.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
                // NYILV_ERTEK and BRUTTO_ERTEK are double while the prices and AFA are decimal, so
                // deriving one from the other in code needs an explicit conversion.
                this.columnNYILV_ERTEK = new global::System.Data.DataColumn("NYILV_ERTEK", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNYILV_ERTEK);
                this.columnBRUTTO_ERTEK = new global::System.Data.DataColumn("BRUTTO_ERTEK", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBRUTTO_ERTEK);
                this.columnGYKOD = new global::System.Data.DataColumn("GYKOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGYKOD);
                this.columnAFAKOD = new global::System.Data.DataColumn("AFAKOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAFAKOD);
                // The limits differ from the LELIV_ROGZAR table: T allows 1 character instead of
                // 2, and the code columns GYKOD and AFAKOD allow at most 10 and 5 characters.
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
                this.columnAFAKOD.ReadOnly = true;
                this.columnAFAKOD.MaxLength = 5;
            }
            
            /// <summary>
            /// Returns an empty, detached LELIVRow to fill before passing it to AddLELIVRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public LELIVRow NewLELIVRow() {
                return ((LELIVRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row the base class creates goes through here, which guarantees the
                // LELIVRow casts in the indexer and event overrides.
                return new LELIVRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                // Lets the base class allocate arrays of LELIVRow, such as the result of Select.
                return typeof(LELIVRow);
            }
            
            /// <summary>
            /// Untyped RowChanged subscribers run first, then the typed event if anyone is
            /// subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LELIVRowChangedEvent != null)) {
                    this.LELIVRowChangedEvent(this, new LELIVRowChangeEvent(((LELIVRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Untyped RowChanging subscribers run first; the typed event receives the same row and
            /// action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LELIVRowChangingEvent != null)) {
                    this.LELIVRowChangingEvent(this, new LELIVRowChangeEvent(((LELIVRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Untyped RowDeleted subscribers run first; the typed event follows with the same row
            /// and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LELIVRowDeletedEvent != null)) {
                    this.LELIVRowDeletedEvent(this, new LELIVRowChangeEvent(((LELIVRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Untyped RowDeleting subscribers run first; the typed event follows, before the row
            /// is processed for deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LELIVRowDeletingEvent != null)) {
                    this.LELIVRowDeletingEvent(this, new LELIVRowChangeEvent(((LELIVRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row and accepts the deletion at once, leaving no Deleted row behind for
            /// a later update.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveLELIVRow(LELIVRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
