#pragma warning disable 1591

namespace Leltar3000.Database {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsLeltar : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TETELDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Cached reference to the ID column. InitClass makes it the primary key with
            /// AllowDBNull off, and FindByID looks rows up by it.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnFEJ_ID;
            
            /// <summary>
            /// String column limited to 30 characters by InitClass. Longer values are rejected when
            /// they are set.
            /// </summary>
            private global::System.Data.DataColumn columnCIKKSZAM;
            
            private global::System.Data.DataColumn columnME;
            
            private global::System.Data.DataColumn columnMENNYISEG;
            
            private global::System.Data.DataColumn columnAZON_KOD;
            
            /// <summary>
            /// InitClass limits this column to a single character (MaxLength 1).
            /// </summary>
            private global::System.Data.DataColumn columnAZON_KOD_TIPUS;
            
            private global::System.Data.DataColumn columnAZON_ME;
            
            private global::System.Data.DataColumn columnAZON_MENNYISEG;
            
            private global::System.Data.DataColumn columnSZALLCO;
            
            private global::System.Data.DataColumn columnEGYSEGAR;
            
            /// <summary>
            /// Holds System.DateTime values. In AddTETELRow the parameter is a non-nullable
            /// DateTime, so that overload cannot leave it DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnDATUM;
            
            private global::System.Data.DataColumn columnSZALLITO;
            
            private global::System.Data.DataColumn columnEAR_NETTO;
            
            private global::System.Data.DataColumn columnEAR_BRUTTO;
            
            private global::System.Data.DataColumn columnEAR_AKCIOS;
            
            private global::System.Data.DataColumn columnNEV;
            
            /// <summary>
            /// One of the columns InitClass marks read-only. Values can still arrive through
            /// loading, but a row already in the table cannot have them changed.
            /// </summary>
            private global::System.Data.DataColumn columnEAR_GONYGOLEG;
            
            private global::System.Data.DataColumn columnSZORZO;
            
            private global::System.Data.DataColumn columnRENDELT_MENNYISEG;
            
            private global::System.Data.DataColumn columnDOBOZ;
            
            private global::System.Data.DataColumn columnARKATEGORIA;
            
            /// <summary>
            /// String column whose DefaultValue is "0", so new rows start with "0" here rather than
            /// DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnEGESZ;
            
            private global::System.Data.DataColumn columnMINREND;
            
            private global::System.Data.DataColumn columnSZOVEG;

            /// <summary>
            /// Raised from OnRowChanging with the row cast to TETELRow and the same action. It
            /// fires before the change is applied.
            /// </summary>
            public event TETELRowChangeEventHandler TETELRowChanging;
            
            /// <summary>
            /// Raised from OnRowChanged after the base RowChanged event, once the change has been
            /// applied.
            /// </summary>
            public event TETELRowChangeEventHandler TETELRowChanged;
            
            public event TETELRowChangeEventHandler TETELRowDeleting;
            
            /// <summary>
            /// Raised from OnRowDeleted with the deleted row and its action, after the base
            /// RowDeleted event.
            /// </summary>
            public event TETELRowChangeEventHandler TETELRowDeleted;
            
            /// <summary>
            /// The normal construction path. It names the table, then creates its columns and key
            /// through InitClass, so the column fields are set as soon as the constructor returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TETELDataTable() {
                // The name is assigned before any columns exist, so the columns are added to a
                // table that already has its final name.
                this.TableName = "TETEL";
                // BeginInit and EndInit bracket InitClass, so adding the columns and the unique
                // constraint is handled as one initialization step.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Builds a typed shell from an untyped table by copying its naming and layout
            /// settings. It creates no columns itself, so the column fields stay unset here, and
            /// InitVars is what binds them by name once columns exist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TETELDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // The source table must belong to a data set, because its DataSet is dereferenced.
                // A setting is copied only when it differs from the data set's value, so a table
                // that inherits a setting keeps inheriting it.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture name strings. For example, a table on
                // hu-HU in a data set on en-US gets its own Locale copied, while equal names leave
                // it inherited.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, unlike the three
                // inherited settings above.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Deserialization constructor. The base constructor restores the columns and rows from
            /// the SerializationInfo, and InitVars then points the cached fields at those restored
            /// columns, because InitClass is not called on this path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TETELDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// This accessor and the ones that follow return the field cached by InitClass or
            /// InitVars. No lookup by name happens on access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEJ_IDColumn {
                get {
                    return this.columnFEJ_ID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CIKKSZAMColumn {
                get {
                    return this.columnCIKKSZAM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MEColumn {
                get {
                    return this.columnME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MENNYISEGColumn {
                get {
                    return this.columnMENNYISEG;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AZON_KODColumn {
                get {
                    return this.columnAZON_KOD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AZON_KOD_TIPUSColumn {
                get {
                    return this.columnAZON_KOD_TIPUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AZON_MEColumn {
                get {
                    return this.columnAZON_ME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AZON_MENNYISEGColumn {
                get {
                    return this.columnAZON_MENNYISEG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SZALLCOColumn {
                get {
                    return this.columnSZALLCO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EGYSEGARColumn {
                get {
                    return this.columnEGYSEGAR;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DATUMColumn {
                get {
                    return this.columnDATUM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SZALLITOColumn {
                get {
                    return this.columnSZALLITO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EAR_NETTOColumn {
                get {
                    return this.columnEAR_NETTO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EAR_BRUTTOColumn {
                get {
                    return this.columnEAR_BRUTTO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EAR_AKCIOSColumn {
                get {
                    return this.columnEAR_AKCIOS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NEVColumn {
                get {
                    return this.columnNEV;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EAR_GONYGOLEGColumn {
                get {
                    return this.columnEAR_GONYGOLEG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SZORZOColumn {
                get {
                    return this.columnSZORZO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RENDELT_MENNYISEGColumn {
                get {
                    return this.columnRENDELT_MENNYISEG;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DOBOZColumn {
                get {
                    return this.columnDOBOZ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ARKATEGORIAColumn {
                get {
                    return this.columnARKATEGORIA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EGESZColumn {
                get {
                    return this.columnEGESZ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MINRENDColumn {
                get {
                    return this.columnMINREND;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SZOVEGColumn {
                get {
                    return this.columnSZOVEG;
                }
            }
            
            /// <summary>
            /// Delegates to Rows.Count, so rows that are marked deleted but not yet accepted are
            /// still counted. Browsable(false) keeps the property out of designer property lists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position. A position outside 0 to Count-1 throws
            /// IndexOutOfRangeException from the row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TETELRow this[int index] {
                get {
                    return ((TETELRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Adds a row made by NewTETELRow. A row that already belongs to this table or another
            /// table is refused with an ArgumentException. A duplicate or missing ID fails the ID
            /// constraints at this point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTETELRow(TETELRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates a row, fills all 25 columns from the arguments in one assignment, and adds
            /// the row. Argument position i goes to column ordinal i, so the order of the array
            /// must match the order in which InitClass adds the columns. For example, element 0
            /// goes to ID and element 21 goes to ARKATEGORIA.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TETELRow AddTETELRow(int ID, int FEJ_ID, string CIKKSZAM, string ME, decimal MENNYISEG, string AZON_KOD, string AZON_KOD_TIPUS, string AZON_ME, decimal AZON_MENNYISEG, string SZALLCO, decimal EGYSEGAR, System.DateTime DATUM, string SZALLITO, decimal EAR_NETTO, decimal EAR_BRUTTO, decimal EAR_AKCIOS, string NEV, decimal EAR_GONYGOLEG, decimal SZORZO, decimal RENDELT_MENNYISEG, string DOBOZ, int ARKATEGORIA, string EGESZ, decimal MINREND, string SZOVEG) {
                // NewRow returns a detached TETELRow through NewRowFromBuilder. EGESZ is already
                // "0" from its default before ItemArray overwrites the values.
                TETELRow rowTETELRow = ((TETELRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        FEJ_ID,
                        CIKKSZAM,
                        ME,
                        MENNYISEG,
                        AZON_KOD,
                        AZON_KOD_TIPUS,
                        AZON_ME,
                        AZON_MENNYISEG,
                        SZALLCO,
                        EGYSEGAR,
                        DATUM,
                        SZALLITO,
                        EAR_NETTO,
                        EAR_BRUTTO,
                        EAR_AKCIOS,
                        NEV,
                        EAR_GONYGOLEG,
                        SZORZO,
                        RENDELT_MENNYISEG,
                        DOBOZ,
                        ARKATEGORIA,
                        EGESZ,
                        MINREND,
                        SZOVEG};
                // A null element in ItemArray means no value is given, so a null string argument
                // keeps the column's default: "0" for EGESZ and DBNull for the other string
                // columns. A string longer than its column's MaxLength, such as a 31-character
                // CIKKSZAM, is rejected while the values are set.
                rowTETELRow.ItemArray = columnValuesArray;
                // Adding the row checks the ID constraints. A second row with ID 7 throws
                // ConstraintException, and the new row is not added.
                this.Rows.Add(rowTETELRow);
                return rowTETELRow;
            }
            
            /// <summary>
            /// Rows.Find searches the primary key that Constraint1 sets on ID. It returns null when
            /// no row has that key; for example, FindByID(42) on a table with no row whose ID is 42
            /// gives null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TETELRow FindByID(int ID) {
                return ((TETELRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            /// <summary>
            /// Returns the untyped row enumerator, so foreach over the table yields objects that
            /// are TETELRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the table's structure without its rows. InitVars then rebinds the copy's
            /// fields by name to the columns in the copy's own Columns collection, so the copy's
            /// accessors refer to its own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TETELDataTable cln = ((TETELDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the base class create a new table of this typed class, for example when Clone
            /// is called, instead of a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TETELDataTable();
            }
            
            /// <summary>
            /// Binds each cached field to the column of the same name. The string indexer returns
            /// null for a name it cannot find, so renaming a column in InitClass without renaming
            /// it here leaves that accessor returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnFEJ_ID = base.Columns["FEJ_ID"];
                this.columnCIKKSZAM = base.Columns["CIKKSZAM"];
                this.columnME = base.Columns["ME"];
                this.columnMENNYISEG = base.Columns["MENNYISEG"];
                this.columnAZON_KOD = base.Columns["AZON_KOD"];
                this.columnAZON_KOD_TIPUS = base.Columns["AZON_KOD_TIPUS"];
                this.columnAZON_ME = base.Columns["AZON_ME"];
                this.columnAZON_MENNYISEG = base.Columns["AZON_MENNYISEG"];
                this.columnSZALLCO = base.Columns["SZALLCO"];
                this.columnEGYSEGAR = base.Columns["EGYSEGAR"];
                this.columnDATUM = base.Columns["DATUM"];
                this.columnSZALLITO = base.Columns["SZALLITO"];
                this.columnEAR_NETTO = base.Columns["EAR_NETTO"];
                this.columnEAR_BRUTTO = base.Columns["EAR_BRUTTO"];
                this.columnEAR_AKCIOS = base.Columns["EAR_AKCIOS"];
                this.columnNEV = base.Columns["NEV"];
                this.columnEAR_GONYGOLEG = base.Columns["EAR_GONYGOLEG"];
                this.columnSZORZO = base.Columns["SZORZO"];
                this.columnRENDELT_MENNYISEG = base.Columns["RENDELT_MENNYISEG"];
                this.columnDOBOZ = base.Columns["DOBOZ"];
                this.columnARKATEGORIA = base.Columns["ARKATEGORIA"];
                this.columnEGESZ = base.Columns["EGESZ"];
                this.columnMINREND = base.Columns["MINREND"];
                this.columnSZOVEG = base.Columns["SZOVEG"];
            }
            
            /// <summary>
            /// Creates the schema of a newly built table. The order of the Columns.Add calls fixes
            /// the column ordinals that AddTETELRow's value array depends on, so reordering these
            /// calls shifts values into the wrong columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnFEJ_ID = new global::System.Data.DataColumn("FEJ_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFEJ_ID);
                this.columnCIKKSZAM = new global::System.Data.DataColumn("CIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIKKSZAM);
                this.columnME = new global::System.Data.DataColumn("ME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnME);
                this.columnMENNYISEG = new global::System.Data.DataColumn("MENNYISEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMENNYISEG);
                this.columnAZON_KOD = new global::System.Data.DataColumn("AZON_KOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAZON_KOD);
                this.columnAZON_KOD_TIPUS = new global::System.Data.DataColumn("AZON_KOD_TIPUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAZON_KOD_TIPUS);
                this.columnAZON_ME = new global::System.Data.DataColumn("AZON_ME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAZON_ME);
                this.columnAZON_MENNYISEG = new global::System.Data.DataColumn("AZON_MENNYISEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAZON_MENNYISEG);
                this.columnSZALLCO = new global::System.Data.DataColumn("SZALLCO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZALLCO);
                this.columnEGYSEGAR = new global::System.Data.DataColumn("EGYSEGAR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGYSEGAR);
                this.columnDATUM = new global::System.Data.DataColumn("DATUM", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATUM);
                this.columnSZALLITO = new global::System.Data.DataColumn("SZALLITO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZALLITO);
                this.columnEAR_NETTO = new global::System.Data.DataColumn("EAR_NETTO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_NETTO);
                this.columnEAR_BRUTTO = new global::System.Data.DataColumn("EAR_BRUTTO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_BRUTTO);
                this.columnEAR_AKCIOS = new global::System.Data.DataColumn("EAR_AKCIOS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_AKCIOS);
                this.columnNEV = new global::System.Data.DataColumn("NEV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNEV);
                this.columnEAR_GONYGOLEG = new global::System.Data.DataColumn("EAR_GONYGOLEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEAR_GONYGOLEG);
                this.columnSZORZO = new global::System.Data.DataColumn("SZORZO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZORZO);
                this.columnRENDELT_MENNYISEG = new global::System.Data.DataColumn("RENDELT_MENNYISEG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRENDELT_MENNYISEG);
                this.columnDOBOZ = new global::System.Data.DataColumn("DOBOZ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOBOZ);
                this.columnARKATEGORIA = new global::System.Data.DataColumn("ARKATEGORIA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnARKATEGORIA);
                this.columnEGESZ = new global::System.Data.DataColumn("EGESZ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEGESZ);
                this.columnMINREND = new global::System.Data.DataColumn("MINREND", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMINREND);
                this.columnSZOVEG = new global::System.Data.DataColumn("SZOVEG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSZOVEG);
                // The true argument makes this constraint the primary key, which is what FindByID
                // relies on through Rows.Find.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                // A row whose ID was never set cannot be added. The add throws
                // NoNullAllowedException, for example when a row from NewTETELRow is added without
                // an ID.
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                // MaxLength applies only to these string columns. It caps their text length, for
                // example at 30 characters for CIKKSZAM and at 10 for ME.
                this.columnCIKKSZAM.MaxLength = 30;
                this.columnME.MaxLength = 10;
                this.columnAZON_KOD.MaxLength = 30;
                this.columnAZON_KOD_TIPUS.MaxLength = 1;
                this.columnAZON_ME.MaxLength = 10;
                this.columnSZALLCO.MaxLength = 30;
                this.columnSZALLITO.MaxLength = 30;
                this.columnNEV.MaxLength = 100;
                // Read-only columns cannot be changed on a row that is already in the table; an
                // attempt throws ReadOnlyException.
                this.columnEAR_GONYGOLEG.ReadOnly = true;
                this.columnSZORZO.ReadOnly = true;
                this.columnRENDELT_MENNYISEG.ReadOnly = true;
                this.columnDOBOZ.ReadOnly = true;
                this.columnDOBOZ.MaxLength = 20;
                this.columnARKATEGORIA.ReadOnly = true;
                // The default is the string "0" because the column holds strings, not numbers.
                this.columnEGESZ.DefaultValue = "0";
                this.columnMINREND.ReadOnly = true;
                this.columnSZOVEG.ReadOnly = true;
                this.columnSZOVEG.MaxLength = 100;
            }
            
            /// <summary>
            /// Returns a detached typed row with the column defaults. It joins the table only when
            /// it is passed to AddTETELRow, and ID must be set before that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TETELRow NewTETELRow() {
                return ((TETELRow)(this.NewRow()));
            }
            
            /// <summary>
            /// NewRow uses this hook to build each new row, which is why rows created by the table
            /// can be cast to TETELRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TETELRow(builder);
            }
            
            /// <summary>
            /// Reports the typed row class, so row arrays the table builds, such as the result of
            /// Select, can be cast to TETELRow[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TETELRow);
            }
            
            /// <summary>
            /// Calls the base class first, so plain RowChanged subscribers run before the typed
            /// TETELRowChanged subscribers. The typed event is raised only when it has subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TETELRowChanged != null)) {
                    this.TETELRowChanged(this, new TETELRowChangeEvent(((TETELRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The typed event fires before the change is applied, and an exception thrown by a
            /// handler goes up through the change that triggered it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TETELRowChanging != null)) {
                    this.TETELRowChanging(this, new TETELRowChangeEvent(((TETELRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Forwards the deletion to the typed TETELRowDeleted subscribers after the base
            /// RowDeleted event has run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TETELRowDeleted != null)) {
                    this.TETELRowDeleted(this, new TETELRowChangeEvent(((TETELRow)(e.Row)), e.Action));
                }
            }
        }

        public partial class LELIV_EGYARKULONDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Creates the 15 columns of this table and marks every one of them read-only. No key
            /// or unique constraint is added here, and the order of the Add calls fixes the column
            /// ordinals.
            /// </summary>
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
                this.columnGYKOD = new global::System.Data.DataColumn("GYKOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGYKOD);
                this.columnSORTCIKKSZAM = new global::System.Data.DataColumn("SORTCIKKSZAM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSORTCIKKSZAM);
                this.columnAFAKOD = new global::System.Data.DataColumn("AFAKOD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAFAKOD);
                // After a row is in the table, edits to any of these columns throw
                // ReadOnlyException. The values are set only while rows are filled in.
                this.columnRAKTAR.ReadOnly = true;
                this.columnRAKTAR.MaxLength = 10;
                this.columnT.ReadOnly = true;
                // T is limited to 2 characters and RAKTAR to 10.
                this.columnT.MaxLength = 2;
                this.columnCIKKSZAM.ReadOnly = true;
                this.columnCIKKSZAM.MaxLength = 30;
                this.columnCIKKNEV.ReadOnly = true;
                this.columnCIKKNEV.MaxLength = 100;
                this.columnMENNYISEG.ReadOnly = true;
                this.columnME.ReadOnly = true;
                this.columnME.MaxLength = 10;
                this.columnAFA.ReadOnly = true;
                this.columnROGZ_AR.ReadOnly = true;
                this.columnROGZ_ERTEK.ReadOnly = true;
                this.columnTORZS_AR.ReadOnly = true;
                this.columnTORZS_ERTEK.ReadOnly = true;
                this.columnKULONBOZET.ReadOnly = true;
                this.columnGYKOD.ReadOnly = true;
                this.columnGYKOD.MaxLength = 10;
                this.columnSORTCIKKSZAM.ReadOnly = true;
                this.columnSORTCIKKSZAM.MaxLength = 30;
                this.columnAFAKOD.ReadOnly = true;
                this.columnAFAKOD.MaxLength = 5;
            }
            
            /// <summary>
            /// Returns a detached typed row. The row is not part of the table until it is added to
            /// Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LELIV_EGYARKULONRow NewLELIV_EGYARKULONRow() {
                return ((LELIV_EGYARKULONRow)(this.NewRow()));
            }
            
            /// <summary>
            /// NewRow uses this hook to produce LELIV_EGYARKULONRow instances instead of plain
            /// DataRow objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LELIV_EGYARKULONRow(builder);
            }
            
            /// <summary>
            /// Reports the typed row class, so row arrays built by the table use that type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LELIV_EGYARKULONRow);
            }
            
            /// <summary>
            /// Calls the base class first, then raises the typed changed event if it has
            /// subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LELIV_EGYARKULONRowChangedEvent != null)) {
                    this.LELIV_EGYARKULONRowChangedEvent(this, new LELIV_EGYARKULONRowChangeEvent(((LELIV_EGYARKULONRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the change is applied. The typed event gets the same row, cast to the
            /// typed row class, and the same action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LELIV_EGYARKULONRowChangingEvent != null)) {
                    this.LELIV_EGYARKULONRowChangingEvent(this, new LELIV_EGYARKULONRowChangeEvent(((LELIV_EGYARKULONRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after the row is deleted, following the base RowDeleted event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LELIV_EGYARKULONRowDeletedEvent != null)) {
                    this.LELIV_EGYARKULONRowDeletedEvent(this, new LELIV_EGYARKULONRowChangeEvent(((LELIV_EGYARKULONRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the row is deleted, following the base RowDeleting event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LELIV_EGYARKULONRowDeletingEvent != null)) {
                    this.LELIV_EGYARKULONRowDeletingEvent(this, new LELIV_EGYARKULONRowChangeEvent(((LELIV_EGYARKULONRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table at once and leaves it detached, rather
            /// than marking it Deleted. A later database update therefore does not see it as a
            /// pending delete.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveLELIV_EGYARKULONRow(LELIV_EGYARKULONRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Returns the XML schema type that represents this table in XML serialization. The
            /// type has a sequence of any number of XML Schema elements followed by one diffgram
            /// element, plus fixed namespace and tableTypeName attributes. The data set schema is
            /// added to the caller's set unless an identical copy is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new data set instance is created only to read its Namespace and its schema.
                dsLeltar ds = new dsLeltar();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // A MinOccurs of 0 with decimal.MaxValue as MaxOccurs lets this part of the
                // sequence hold zero or more XML Schema elements.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates these elements only where a matching schema is known
                // and lets other elements pass.
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram element must appear at least once. MaxOccurs is not set, so it
                // keeps its default of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixes the attribute to the data set's own namespace, so a reader can tell which
                // data set the table belongs to.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "LELIV_EGYARKULONDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Builds the schema of the whole data set, which is what gets added to the
                // caller's set.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When the set already has schemas for the same target namespace, each candidate
                // is serialized and compared byte by byte with this schema. A match ends the
                // method without adding anything, so repeated calls do not register the same
                // schema twice.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Walks every schema the set holds for the target namespace, not only the
                        // first one.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is cleared before each candidate is written, so one stream can be
                            // reused for every comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different lengths are skipped without comparing bytes;
                            // for example, a 500-byte schema is never compared with a 480-byte
                            // candidate.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Both streams are advanced together until the first differing
                                // byte or the end of s1. For example, a mismatch at byte 10 of a
                                // 500-byte stream stops s1 at position 11, so the candidate does
                                // not count as a match.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 is taken as a match, and the schema type
                                // is returned without changing the set.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed on every path out of the try block, including
                        // the early return.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the namespace was not present at all or when no candidate matched
                // byte for byte. The data set schema is then added once.
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
