#pragma warning disable 1591

namespace Leltar3000.Database {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsLeltar : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CIKKRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Returns the CIKKCSOPORT rows linked to this CIKK row through the relation named
            /// CIKK_CIKKCSOPORT, looked up by that string on the owning table's ChildRelations. The
            /// name must match the relation in the data set exactly: a misspelling does not throw
            /// but yields an empty array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CIKKCSOPORTRow[] GetCIKKCSOPORTRows() {
                // The string indexer of DataRelationCollection returns null for an unknown name,
                // so this check sends a missing relation to the empty-array branch instead of
                // passing null into GetChildRows.
                if ((this.Table.ChildRelations["CIKK_CIKKCSOPORT"] == null)) {
                    // A zero-length array rather than null lets callers loop over the result or
                    // read Length without a separate null test.
                    return new CIKKCSOPORTRow[0];
                }
                else {
                    // GetChildRows returns the child rows whose key matches this row's parent key,
                    // or an empty array when there are none. The cast to CIKKCSOPORTRow[] succeeds
                    // only while the child table produces arrays of that row type. The relation is
                    // looked up by name a second time here instead of reusing the first lookup.
                    return ((CIKKCSOPORTRow[])(base.GetChildRows(this.Table.ChildRelations["CIKK_CIKKCSOPORT"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ELLENORZORow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed view of the table that owns this row, set once in the constructor; every
            /// property and null helper takes its DataColumn objects from here instead of casting
            /// this.Table on each call.
            /// </summary>
            private ELLENORZODataTable tableELLENORZO;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ELLENORZORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the row belongs to any table other than
                // an ELLENORZODataTable, so an ELLENORZORow always lives in that table type. The
                // DataRowBuilder is the object the table passes when it creates a new row.
                this.tableELLENORZO = ((ELLENORZODataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TARHELY {
                get {
                    // This getter has no try/catch and the class has no IsTARHELYNull, so a DBNull
                    // here surfaces as a plain InvalidCastException from the unboxing cast, not a
                    // StrongTypingException.
                    return ((string)(this[this.tableELLENORZO.TARHELYColumn]));
                }
                set {
                    // Writing through the DataRow indexer converts the value to the column's
                    // DataType and raises the column-changing events. For a row in state
                    // Unchanged, it also moves RowState to Modified.
                    this[this.tableELLENORZO.TARHELYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DOLGOZO {
                get {
                    // Casting a DBNull cell to string throws InvalidCastException. The catch
                    // rethrows it as a StrongTypingException whose message names the column and
                    // table, keeping the original as the inner exception. Calling IsDOLGOZONull
                    // first avoids the throw.
                    try {
                        return ((string)(this[this.tableELLENORZO.DOLGOZOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOLGOZO\' in table \'ELLENORZO\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the given string; SetDOLGOZONull is the explicit way to write DBNull
                    // into this column, and the getter then throws until a string is assigned
                    // again.
                    this[this.tableELLENORZO.DOLGOZOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKNEV {
                get {
                    try {
                        // Same guard as DOLGOZO: the catch only fires on a failed cast, so any
                        // stored string, including an empty one, is returned unchanged.
                        return ((string)(this[this.tableELLENORZO.CIKKNEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKNEV\' in table \'ELLENORZO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO.CIKKNEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO.MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'ELLENORZO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO.MEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AZONKOD {
                get {
                    try {
                        // An empty AZONKOD string and a DBNull AZONKOD behave differently: the
                        // first is returned as an empty string, the second makes this getter throw
                        // and IsAZONKODNull return true.
                        return ((string)(this[this.tableELLENORZO.AZONKODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AZONKOD\' in table \'ELLENORZO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO.AZONKODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MENNY {
                get {
                    try {
                        // The cell holds a boxed decimal, and unboxing needs that exact type. A
                        // DBNull value, or any other boxed type, raises the InvalidCastException
                        // that the catch reports with the DBNull message. So the message alone
                        // does not prove the cell was empty.
                        return ((decimal)(this[this.tableELLENORZO.MENNYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MENNY\' in table \'ELLENORZO\' is DBNull.", e);
                    }
                }
                set {
                    // The decimal is boxed on assignment with its scale intact, so storing 12.50m
                    // and reading it back returns 12.50, not 12.5.
                    this[this.tableELLENORZO.MENNYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EI {
                get {
                    try {
                        // Wrapped like the other string columns; reading EI on a row where
                        // SetEINull was called throws StrongTypingException rather than returning
                        // null.
                        return ((string)(this[this.tableELLENORZO.EIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EI\' in table \'ELLENORZO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO.EIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal IMENNY {
                get {
                    try {
                        // A DBNull IMENNY makes this getter throw rather than return 0, so code
                        // that needs a number should test IsIMENNYNull first and choose its own
                        // default.
                        return ((decimal)(this[this.tableELLENORZO.IMENNYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMENNY\' in table \'ELLENORZO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO.IMENNYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    // No try/catch and no IsCIKKSZAMNull in this class, so a DBNull read fails
                    // with a bare InvalidCastException. ELLENORZO_IKERRow wraps the same column
                    // and offers the null helpers.
                    return ((string)(this[this.tableELLENORZO.CIKKSZAMColumn]));
                }
                set {
                    this[this.tableELLENORZO.CIKKSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long fejid {
                get {
                    try {
                        // In this class fejid is read as long and ifejid as int, and
                        // ELLENORZO_IKERRow uses the opposite widths for both. Copying
                        // ELLENORZORow.fejid into ELLENORZO_IKERRow.fejid therefore needs an
                        // explicit (int) cast. In an unchecked context, 3,000,000,000 would become
                        // -1,294,967,296.
                        return ((long)(this[this.tableELLENORZO.fejidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fejid\' in table \'ELLENORZO\' is DBNull.", e);
                    }
                }
                set {
                    // An int argument is widened by C# before reaching this long setter, so fejid
                    // = 5 stores 5L, which the getter unboxes without error.
                    this[this.tableELLENORZO.fejidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ifejid {
                get {
                    try {
                        // Unboxing to int fails if the column holds any other integral type, for
                        // example a boxed long. That case also lands in the catch and is reported
                        // with the DBNull message.
                        return ((int)(this[this.tableELLENORZO.ifejidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ifejid\' in table \'ELLENORZO\' is DBNull.", e);
                    }
                }
                set {
                    // Takes an int, so a long id has to be cast down before it can be assigned
                    // here.
                    this[this.tableELLENORZO.ifejidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long tetelid {
                get {
                    try {
                        // tetelid is long and itetelid is int in this class, mirroring the
                        // fejid/ifejid pair. The same width swap applies when values move to or
                        // from ELLENORZO_IKERRow.
                        return ((long)(this[this.tableELLENORZO.tetelidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tetelid\' in table \'ELLENORZO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO.tetelidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int itetelid {
                get {
                    try {
                        return ((int)(this[this.tableELLENORZO.itetelidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itetelid\' in table \'ELLENORZO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO.itetelidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal HELYES {
                get {
                    try {
                        // A DBNull HELYES throws instead of reading as zero. Code that sums HELYES
                        // across rows must skip or default the rows where IsHELYESNull is true.
                        return ((decimal)(this[this.tableELLENORZO.HELYESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HELYES\' in table \'ELLENORZO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO.HELYESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EGYSEGAR {
                get {
                    // No wrapper and no IsEGYSEGARNull in this class, so a DBNull cell raises
                    // InvalidCastException directly. The ELLENORZO_IKERRow version of EGYSEGAR
                    // wraps the failure and has the null pair.
                    return ((decimal)(this[this.tableELLENORZO.EGYSEGARColumn]));
                }
                set {
                    this[this.tableELLENORZO.EGYSEGARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MINREND {
                get {
                    // Read without a wrapper, like EGYSEGAR; the getter returns a value only while
                    // the cell holds a boxed decimal.
                    return ((decimal)(this[this.tableELLENORZO.MINRENDColumn]));
                }
                set {
                    this[this.tableELLENORZO.MINRENDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SZOVEG1 {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO.SZOVEG1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZOVEG1\' in table \'ELLENORZO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO.SZOVEG1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SZOVEG {
                get {
                    try {
                        // Only DBNull makes IsSZOVEGNull return true and this getter throw; an
                        // empty string is returned as is. SZOVEG and SZOVEG1 are separate columns
                        // with their own helpers.
                        return ((string)(this[this.tableELLENORZO.SZOVEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZOVEG\' in table \'ELLENORZO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO.SZOVEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOLGOZONull() {
                // DataRow.IsNull tests the current value for DBNull without casting, so it does
                // not throw on an empty cell; it is the guard to call before the DOLGOZO getter.
                return this.IsNull(this.tableELLENORZO.DOLGOZOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOLGOZONull() {
                // Convert.DBNull is the DBNull.Value singleton. Writing it goes through the same
                // indexer as the setter, so RowState and column events change exactly as for a
                // normal assignment.
                this[this.tableELLENORZO.DOLGOZOColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKNEVNull() {
                return this.IsNull(this.tableELLENORZO.CIKKNEVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKNEVNull() {
                this[this.tableELLENORZO.CIKKNEVColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENull() {
                // Returns true only for DBNull; a stored empty string for ME gives false here and
                // is returned by the getter.
                return this.IsNull(this.tableELLENORZO.MEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENull() {
                this[this.tableELLENORZO.MEColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAZONKODNull() {
                return this.IsNull(this.tableELLENORZO.AZONKODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAZONKODNull() {
                this[this.tableELLENORZO.AZONKODColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENNYNull() {
                return this.IsNull(this.tableELLENORZO.MENNYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENNYNull() {
                // After this call IsMENNYNull returns true, and the MENNY getter throws
                // StrongTypingException until a decimal is assigned again.
                this[this.tableELLENORZO.MENNYColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEINull() {
                return this.IsNull(this.tableELLENORZO.EIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEINull() {
                this[this.tableELLENORZO.EIColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIMENNYNull() {
                // Guard for the IMENNY getter; for a stored 0m this returns false, so zero and
                // empty stay distinguishable.
                return this.IsNull(this.tableELLENORZO.IMENNYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIMENNYNull() {
                this[this.tableELLENORZO.IMENNYColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfejidNull() {
                // A long cannot represent an empty cell, so a guard such as IsfejidNull() ? 0 :
                // fejid reads the id with 0 for an empty cell.
                return this.IsNull(this.tableELLENORZO.fejidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfejidNull() {
                this[this.tableELLENORZO.fejidColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsifejidNull() {
                return this.IsNull(this.tableELLENORZO.ifejidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetifejidNull() {
                this[this.tableELLENORZO.ifejidColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstetelidNull() {
                // Guard for the long tetelid getter, used the same way as IsfejidNull before
                // reading the value.
                return this.IsNull(this.tableELLENORZO.tetelidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettetelidNull() {
                this[this.tableELLENORZO.tetelidColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitetelidNull() {
                return this.IsNull(this.tableELLENORZO.itetelidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitetelidNull() {
                this[this.tableELLENORZO.itetelidColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHELYESNull() {
                return this.IsNull(this.tableELLENORZO.HELYESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHELYESNull() {
                // Stores DBNull in HELYES; any later total over HELYES must test IsHELYESNull on
                // this row or the read will throw.
                this[this.tableELLENORZO.HELYESColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZOVEG1Null() {
                return this.IsNull(this.tableELLENORZO.SZOVEG1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZOVEG1Null() {
                this[this.tableELLENORZO.SZOVEG1Column] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZOVEGNull() {
                return this.IsNull(this.tableELLENORZO.SZOVEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZOVEGNull() {
                this[this.tableELLENORZO.SZOVEGColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ELLENORZO_IKERRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached typed table for ELLENORZO_IKERRow, assigned in the constructor and used by
            /// every accessor below to reach its columns.
            /// </summary>
            private ELLENORZO_IKERDataTable tableELLENORZO_IKER;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ELLENORZO_IKERRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException when the row's table is not an
                // ELLENORZO_IKERDataTable, which ties each instance to that one table type.
                this.tableELLENORZO_IKER = ((ELLENORZO_IKERDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TARHELY {
                get {
                    try {
                        // Unlike ELLENORZORow.TARHELY, this getter wraps the failure, so every
                        // property of ELLENORZO_IKERRow reports a DBNull read the same way,
                        // through StrongTypingException.
                        return ((string)(this[this.tableELLENORZO_IKER.TARHELYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TARHELY\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.TARHELYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DOLGOZO {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO_IKER.DOLGOZOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOLGOZO\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.DOLGOZOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKNEV {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO_IKER.CIKKNEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKNEV\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.CIKKNEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO_IKER.MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.MEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AZONKOD {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO_IKER.AZONKODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AZONKOD\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.AZONKODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MENNY {
                get {
                    try {
                        return ((decimal)(this[this.tableELLENORZO_IKER.MENNYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MENNY\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.MENNYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EI {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO_IKER.EIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EI\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.EIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal IMENNY {
                get {
                    try {
                        return ((decimal)(this[this.tableELLENORZO_IKER.IMENNYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMENNY\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.IMENNYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    try {
                        // Guarded here, unlike in ELLENORZORow. The exception message names table
                        // ELLENORZO_IKER, which tells the two CIKKSZAM properties apart in a log
                        // or stack trace.
                        return ((string)(this[this.tableELLENORZO_IKER.CIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.CIKKSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int fejid {
                get {
                    try {
                        // Read as int here and as long in ELLENORZORow. Assigning this value to
                        // the long property there is implicit and loses nothing (42 becomes 42L),
                        // while the reverse direction needs a cast.
                        return ((int)(this[this.tableELLENORZO_IKER.fejidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fejid\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.fejidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ifejid {
                get {
                    try {
                        // ifejid is long in this class and int in ELLENORZORow; a boxed int in
                        // this column would fail the unboxing and be reported through the DBNull
                        // message.
                        return ((long)(this[this.tableELLENORZO_IKER.ifejidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ifejid\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.ifejidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tetelid {
                get {
                    try {
                        // tetelid is int here while itetelid is long, the reverse of ELLENORZORow.
                        // Comparing tetelid across the two row types compares int with long, which
                        // C# widens to long first.
                        return ((int)(this[this.tableELLENORZO_IKER.tetelidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tetelid\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.tetelidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long itetelid {
                get {
                    try {
                        return ((long)(this[this.tableELLENORZO_IKER.itetelidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itetelid\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.itetelidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal HELYES {
                get {
                    try {
                        return ((decimal)(this[this.tableELLENORZO_IKER.HELYESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HELYES\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.HELYESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EGYSEGAR {
                get {
                    try {
                        // Wrapped here, with IsEGYSEGARNull and SetEGYSEGARNull below, while
                        // ELLENORZORow reads EGYSEGAR unguarded; code shared by both row types can
                        // test for DBNull only on this side.
                        return ((decimal)(this[this.tableELLENORZO_IKER.EGYSEGARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGYSEGAR\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.EGYSEGARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MINREND {
                get {
                    try {
                        // Wrapped like EGYSEGAR; a DBNull MINREND throws StrongTypingException,
                        // which IsMINRENDNull lets the caller avoid.
                        return ((decimal)(this[this.tableELLENORZO_IKER.MINRENDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MINREND\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.MINRENDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SZOVEG1 {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO_IKER.SZOVEG1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZOVEG1\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.SZOVEG1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SZOVEG {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO_IKER.SZOVEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZOVEG\' in table \'ELLENORZO_IKER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_IKER.SZOVEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTARHELYNull() {
                // ELLENORZORow has no counterpart. For an ELLENORZO_IKER row with an empty
                // TARHELY, this returns true and the TARHELY getter throws.
                return this.IsNull(this.tableELLENORZO_IKER.TARHELYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTARHELYNull() {
                // Writes DBNull through the indexer, so RowState changes and column events fire
                // exactly as with the TARHELY setter.
                this[this.tableELLENORZO_IKER.TARHELYColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOLGOZONull() {
                return this.IsNull(this.tableELLENORZO_IKER.DOLGOZOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOLGOZONull() {
                this[this.tableELLENORZO_IKER.DOLGOZOColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKNEVNull() {
                return this.IsNull(this.tableELLENORZO_IKER.CIKKNEVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKNEVNull() {
                this[this.tableELLENORZO_IKER.CIKKNEVColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENull() {
                return this.IsNull(this.tableELLENORZO_IKER.MEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENull() {
                this[this.tableELLENORZO_IKER.MEColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAZONKODNull() {
                return this.IsNull(this.tableELLENORZO_IKER.AZONKODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAZONKODNull() {
                this[this.tableELLENORZO_IKER.AZONKODColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENNYNull() {
                return this.IsNull(this.tableELLENORZO_IKER.MENNYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENNYNull() {
                this[this.tableELLENORZO_IKER.MENNYColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEINull() {
                return this.IsNull(this.tableELLENORZO_IKER.EIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEINull() {
                this[this.tableELLENORZO_IKER.EIColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIMENNYNull() {
                return this.IsNull(this.tableELLENORZO_IKER.IMENNYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIMENNYNull() {
                this[this.tableELLENORZO_IKER.IMENNYColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKSZAMNull() {
                // Guard for the wrapped CIKKSZAM getter; a true result means the getter would
                // throw StrongTypingException.
                return this.IsNull(this.tableELLENORZO_IKER.CIKKSZAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKSZAMNull() {
                this[this.tableELLENORZO_IKER.CIKKSZAMColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfejidNull() {
                // fejid is an int here, so the guard protects an int read. The pattern
                // IsfejidNull() ? 0 : fejid works the same way as in ELLENORZORow.
                return this.IsNull(this.tableELLENORZO_IKER.fejidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfejidNull() {
                this[this.tableELLENORZO_IKER.fejidColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsifejidNull() {
                return this.IsNull(this.tableELLENORZO_IKER.ifejidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetifejidNull() {
                this[this.tableELLENORZO_IKER.ifejidColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstetelidNull() {
                return this.IsNull(this.tableELLENORZO_IKER.tetelidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettetelidNull() {
                this[this.tableELLENORZO_IKER.tetelidColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitetelidNull() {
                return this.IsNull(this.tableELLENORZO_IKER.itetelidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitetelidNull() {
                this[this.tableELLENORZO_IKER.itetelidColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHELYESNull() {
                return this.IsNull(this.tableELLENORZO_IKER.HELYESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHELYESNull() {
                this[this.tableELLENORZO_IKER.HELYESColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGYSEGARNull() {
                // With this guard, a total such as EGYSEGAR * MENNY can skip rows where either
                // cell is DBNull. For three rows where one has DBNull EGYSEGAR, the sum adds only
                // two products.
                return this.IsNull(this.tableELLENORZO_IKER.EGYSEGARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGYSEGARNull() {
                this[this.tableELLENORZO_IKER.EGYSEGARColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMINRENDNull() {
                // Returns false for a stored 0m, because only DBNull counts as null; zero and
                // empty stay distinct.
                return this.IsNull(this.tableELLENORZO_IKER.MINRENDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMINRENDNull() {
                this[this.tableELLENORZO_IKER.MINRENDColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZOVEG1Null() {
                return this.IsNull(this.tableELLENORZO_IKER.SZOVEG1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZOVEG1Null() {
                // Clears SZOVEG1 only; SZOVEG keeps its value and its own null state.
                this[this.tableELLENORZO_IKER.SZOVEG1Column] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZOVEGNull() {
                return this.IsNull(this.tableELLENORZO_IKER.SZOVEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZOVEGNull() {
                this[this.tableELLENORZO_IKER.SZOVEGColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ELLENORZO_JAVITRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Cached ELLENORZO_JAVITDataTable for this row, set in the constructor; the TARHELY
            /// and DOLGOZO accessors take their column objects from it.
            /// </summary>
            private ELLENORZO_JAVITDataTable tableELLENORZO_JAVIT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ELLENORZO_JAVITRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Same cast rule as the other row classes: a table of any other type makes
                // construction fail with InvalidCastException.
                this.tableELLENORZO_JAVIT = ((ELLENORZO_JAVITDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TARHELY {
                get {
                    try {
                        // The getter wraps a failed cast into a StrongTypingException whose
                        // message names ELLENORZO_JAVIT, separating it from the TARHELY properties
                        // of the other two tables.
                        return ((string)(this[this.tableELLENORZO_JAVIT.TARHELYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TARHELY\' in table \'ELLENORZO_JAVIT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_JAVIT.TARHELYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DOLGOZO {
                get {
                    try {
                        // A DBNull DOLGOZO makes this getter throw StrongTypingException; the
                        // caller must test for DBNull before reading if the cell can be empty.
                        return ((string)(this[this.tableELLENORZO_JAVIT.DOLGOZOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOLGOZO\' in table \'ELLENORZO_JAVIT\' is DBNull.", e);
                    }
                }
                set {
                    // Updates only this ELLENORZO_JAVIT row; the ELLENORZO and ELLENORZO_IKER rows
                    // have their own DOLGOZO columns, and these accessors copy nothing between
                    // them.
                    this[this.tableELLENORZO_JAVIT.DOLGOZOColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
