/*
 * Gives typed, per-column access to rows of five tables in the dsLeltar DataSet: TETEL, TARHELY,
 * CIMKE_CIKK, LELCSOM_ROGZAR and LELCSOM_ROGZSZ. Each row class holds its owning typed table, cast
 * once in the constructor, and reaches every cell through that table's column objects and the
 * DataRow indexer. All getters but LELCSOM_ROGZSZRow.ID turn the InvalidCastException raised by a
 * DBNull cell into a StrongTypingException naming the column and table. Callers should therefore
 * ask the matching Is...Null method before reading. Set...Null writes DBNull.Value, the typed way
 * to clear decimal and int columns, whose setters cannot take null.
 */
namespace Leltar3000.Database {
    
    
    public partial class dsLeltar : global::System.Data.DataSet {
        
        public partial class TETELRow : global::System.Data.DataRow {

            /// <summary>
            /// Clears EAR_NETTO by writing Convert.DBNull, which is DBNull.Value. If the column
            /// does not allow nulls, the DataRow indexer throws NoNullAllowedException and the old
            /// value stays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEAR_NETTONull() {
                // Writing through the indexer raises the table's ColumnChanging and ColumnChanged
                // events. Outside BeginEdit it changes the current value at once and an Unchanged
                // row becomes Modified.
                this[this.tableTETEL.EAR_NETTOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true only when the cell holds DBNull; a zero or blank value still counts as
            /// present. DataRow.IsNull reads the default version, so calling it on a deleted row
            /// throws DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEAR_BRUTTONull() {
                return this.IsNull(this.tableTETEL.EAR_BRUTTOColumn);
            }
            
            /// <summary>
            /// After this call IsEAR_BRUTTONull returns true for the same row until a value is
            /// written back; the two methods form the null-aware path for this column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEAR_BRUTTONull() {
                this[this.tableTETEL.EAR_BRUTTOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns false as soon as any non-DBNull value sits in EAR_AKCIOS, whatever its type;
            /// it does not check that the value is usable as the column's type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEAR_AKCIOSNull() {
                return this.IsNull(this.tableTETEL.EAR_AKCIOSColumn);
            }
            
            /// <summary>
            /// Same pattern as the other Set...Null methods. An Added row stays Added while an
            /// Unchanged row turns Modified, so a later adapter update sends the cleared value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEAR_AKCIOSNull() {
                this[this.tableTETEL.EAR_AKCIOSColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the NEV cell of this row only; the same check against another row or table
            /// must go through that row's own method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNEVNull() {
                return this.IsNull(this.tableTETEL.NEVColumn);
            }
            
            /// <summary>
            /// Clears NEV through the column object held by tableTETEL, so the change lands on this
            /// row's TETEL column even when other tables have a column of the same name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNEVNull() {
                this[this.tableTETEL.NEVColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks EAR_GONYGOLEG for DBNull without reading or converting the value, so it never
            /// throws a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEAR_GONYGOLEGNull() {
                return this.IsNull(this.tableTETEL.EAR_GONYGOLEGColumn);
            }
            
            /// <summary>
            /// Inside a BeginEdit block this DBNull goes to the proposed version and becomes
            /// current only on EndEdit; CancelEdit restores the earlier value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEAR_GONYGOLEGNull() {
                this[this.tableTETEL.EAR_GONYGOLEGColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when SZORZO holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZORZONull() {
                return this.IsNull(this.tableTETEL.SZORZOColumn);
            }
            
            /// <summary>
            /// Clears SZORZO. Code that later multiplies by this value has to test IsSZORZONull
            /// first, since DBNull cannot be unboxed to a number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZORZONull() {
                this[this.tableTETEL.SZORZOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when RENDELT_MENNYISEG holds DBNull for this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRENDELT_MENNYISEGNull() {
                return this.IsNull(this.tableTETEL.RENDELT_MENNYISEGColumn);
            }
            
            /// <summary>
            /// Writes DBNull to RENDELT_MENNYISEG. A table-level constraint on the column is
            /// checked by the indexer, so a violation surfaces from this call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRENDELT_MENNYISEGNull() {
                this[this.tableTETEL.RENDELT_MENNYISEGColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether DOBOZ is DBNull for the default version of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOBOZNull() {
                return this.IsNull(this.tableTETEL.DOBOZColumn);
            }
            
            /// <summary>
            /// Writes DBNull to the DOBOZ cell of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOBOZNull() {
                this[this.tableTETEL.DOBOZColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether ARKATEGORIA is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsARKATEGORIANull() {
                return this.IsNull(this.tableTETEL.ARKATEGORIAColumn);
            }
            
            /// <summary>
            /// Clears ARKATEGORIA for this row only; other rows keep their values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetARKATEGORIANull() {
                this[this.tableTETEL.ARKATEGORIAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether EGESZ is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGESZNull() {
                return this.IsNull(this.tableTETEL.EGESZColumn);
            }
            
            /// <summary>
            /// Writes DBNull to EGESZ.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGESZNull() {
                this[this.tableTETEL.EGESZColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether MINREND is DBNull in this TETEL row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMINRENDNull() {
                return this.IsNull(this.tableTETEL.MINRENDColumn);
            }
            
            /// <summary>
            /// Writes DBNull to MINREND in TETEL. LELCSOM_ROGZSZ has its own MINREND column, which
            /// this call does not touch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMINRENDNull() {
                this[this.tableTETEL.MINRENDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether SZOVEG is DBNull in this TETEL row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZOVEGNull() {
                return this.IsNull(this.tableTETEL.SZOVEGColumn);
            }
            
            /// <summary>
            /// Clears SZOVEG in TETEL only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZOVEGNull() {
                this[this.tableTETEL.SZOVEGColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TARHELYRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed view of this.Table, set once in the constructor so that each accessor below
            /// can reach TARHELYColumn without casting again. A DataRow stays bound to the table
            /// that built it, so the reference does not go stale.
            /// </summary>
            private TARHELYDataTable tableTARHELY;

            /// <summary>
            /// Internal and taking a DataRowBuilder, so rows are created by the DataTable itself,
            /// as through NewRow. The cast fails with InvalidCastException if the builder's table
            /// is not a TARHELYDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TARHELYRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTARHELY = ((TARHELYDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads TARHELY as a string. A DBNull cell makes the cast throw InvalidCastException;
            /// the getter rethrows it as StrongTypingException and keeps the original as the inner
            /// exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TARHELY {
                get {
                    try {
                        return ((string)(this[this.tableTARHELY.TARHELYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Worked case: a row whose TARHELY cell is DBNull fails here with a
                        // message naming column TARHELY in table TARHELY, because the column and
                        // its table share that name.
                        throw new global::System.Data.StrongTypingException("The value for column \'TARHELY\' in table \'TARHELY\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the string through the indexer, so the column's MaxLength is enforced
                    // at assignment and an overlong value throws from this setter.
                    this[this.tableTARHELY.TARHELYColumn] = value;
                }
            }
            
            /// <summary>
            /// The non-throwing way to learn that TARHELY is empty; check it before reading the
            /// TARHELY property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTARHELYNull() {
                return this.IsNull(this.tableTARHELY.TARHELYColumn);
            }
            
            /// <summary>
            /// Sets TARHELY to DBNull. A later read of the TARHELY property on this row then throws
            /// StrongTypingException until a string is stored again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTARHELYNull() {
                this[this.tableTARHELY.TARHELYColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CIMKE_CIKKRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed owning table, cached by the constructor so that CIKKSZAMColumn is reached
            /// without a cast on every access.
            /// </summary>
            private CIMKE_CIKKDataTable tableCIMKE_CIKK;

            /// <summary>
            /// Only code inside the assembly can build these rows, passing the DataRowBuilder that
            /// the DataTable supplies; the table cast happens once here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CIMKE_CIKKRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCIMKE_CIKK = ((CIMKE_CIKKDataTable)(this.Table));
            }
            
            /// <summary>
            /// Returns the CIKKSZAM cell cast to string. Only a DBNull cell, or a stored value of
            /// another type, sends control into the catch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    try {
                        return ((string)(this[this.tableCIMKE_CIKK.CIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Example: reading CIKKSZAM on a freshly added row whose cell was never
                        // set and has no default yields DBNull, so this exception is raised with
                        // the inner InvalidCastException attached.
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'CIMKE_CIKK\' is DBNull.", e);
                    }
                }
                set {
                    // Assigns through the indexer; outside BeginEdit the new value is current at
                    // once and the row's state changes accordingly.
                    this[this.tableCIMKE_CIKK.CIKKSZAMColumn] = value;
                }
            }
            
            /// <summary>
            /// True when CIKKSZAM is DBNull; guards the getter above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKSZAMNull() {
                return this.IsNull(this.tableCIMKE_CIKK.CIKKSZAMColumn);
            }
            
            /// <summary>
            /// Writes DBNull to CIKKSZAM; throws NoNullAllowedException if the column disallows
            /// nulls.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKSZAMNull() {
                this[this.tableCIMKE_CIKK.CIKKSZAMColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LELCSOM_ROGZARRow : global::System.Data.DataRow {
            /// <summary>
            /// Owning LELCSOM_ROGZAR table, cast once so that the ten typed properties below share
            /// one reference to the column objects.
            /// </summary>
            private LELCSOM_ROGZARDataTable tableLELCSOM_ROGZAR;

            /// <summary>
            /// Built only by the table through a DataRowBuilder; the cast ties this row to the
            /// LELCSOM_ROGZARDataTable that created it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LELCSOM_ROGZARRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLELCSOM_ROGZAR = ((LELCSOM_ROGZARDataTable)(this.Table));
            }
            
            /// <summary>
            /// Returns EI as a string, converting a DBNull failure into StrongTypingException.
            /// IsEINull below tests the cell without the exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EI {
                get {
                    try {
                        return ((string)(this[this.tableLELCSOM_ROGZAR.EIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EI\' in table \'LELCSOM_ROGZAR\' is DBNull.", e);
                    }
                }
                // Stores EI through the indexer, which applies the column's MaxLength and raises
                // the table's column-change events.
                set {
                    this[this.tableLELCSOM_ROGZAR.EIColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads TARHELY of LELCSOM_ROGZAR. It is a separate column from TARHELYRow.TARHELY,
            /// even though the names match.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TARHELY {
                get {
                    try {
                        return ((string)(this[this.tableLELCSOM_ROGZAR.TARHELYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TARHELY\' in table \'LELCSOM_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZAR.TARHELYColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns DOLGOZO as a string, or throws StrongTypingException when the cell is
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DOLGOZO {
                get {
                    try {
                        return ((string)(this[this.tableLELCSOM_ROGZAR.DOLGOZOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOLGOZO\' in table \'LELCSOM_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZAR.DOLGOZOColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns VONALKOD as a string; a DBNull cell ends in the catch with the column and
            /// table named in the message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VONALKOD {
                get {
                    try {
                        return ((string)(this[this.tableLELCSOM_ROGZAR.VONALKODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VONALKOD\' in table \'LELCSOM_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZAR.VONALKODColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns CIKKNEV as a string, wrapping the DBNull cast failure like the other string
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKNEV {
                get {
                    try {
                        return ((string)(this[this.tableLELCSOM_ROGZAR.CIKKNEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKNEV\' in table \'LELCSOM_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZAR.CIKKNEVColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes MENNYISEG to decimal. Unboxing succeeds only for a boxed decimal, so DBNull
            /// lands in the catch. Example: a cell holding 2.5 returns 2.5m, while DBNull throws
            /// StrongTypingException naming MENNYISEG and LELCSOM_ROGZAR.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MENNYISEG {
                get {
                    try {
                        return ((decimal)(this[this.tableLELCSOM_ROGZAR.MENNYISEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MENNYISEG\' in table \'LELCSOM_ROGZAR\' is DBNull.", e);
                    }
                }
                // The decimal is boxed into the cell. This setter cannot store null, so
                // SetMENNYISEGNull is the typed way to clear the value.
                set {
                    this[this.tableLELCSOM_ROGZAR.MENNYISEGColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns ME as a string, or throws StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    try {
                        return ((string)(this[this.tableLELCSOM_ROGZAR.MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'LELCSOM_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZAR.MEColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes EGYSEGAR to decimal. Code that combines it with MENNYISEG must check both
            /// Is...Null methods, since either cell can throw independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EGYSEGAR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELCSOM_ROGZAR.EGYSEGARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGYSEGAR\' in table \'LELCSOM_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZAR.EGYSEGARColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes EAR_BRUTTO to decimal, with the same DBNull wrapping as the other decimal
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAR_BRUTTO {
                get {
                    try {
                        return ((decimal)(this[this.tableLELCSOM_ROGZAR.EAR_BRUTTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAR_BRUTTO\' in table \'LELCSOM_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZAR.EAR_BRUTTOColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes EAR_AKCIOS to decimal. This column appears among LELCSOM_ROGZAR's properties
            /// here and not among LELCSOM_ROGZSZ's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAR_AKCIOS {
                get {
                    try {
                        return ((decimal)(this[this.tableLELCSOM_ROGZAR.EAR_AKCIOSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAR_AKCIOS\' in table \'LELCSOM_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZAR.EAR_AKCIOSColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes ID to int. A DBNull cell throws StrongTypingException; IsIDNull lets callers
            /// test first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableLELCSOM_ROGZAR.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'LELCSOM_ROGZAR\' is DBNull.", e);
                    }
                }
                // Boxes the int into the ID cell. Any unique or primary-key constraint on the
                // column is checked by the table when constraints are enforced.
                set {
                    this[this.tableLELCSOM_ROGZAR.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Checks EI for DBNull without going through the string cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEINull() {
                return this.IsNull(this.tableLELCSOM_ROGZAR.EIColumn);
            }
            
            /// <summary>
            /// Writes DBNull to EI; a column that disallows nulls rejects it with
            /// NoNullAllowedException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEINull() {
                this[this.tableLELCSOM_ROGZAR.EIColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the TARHELY cell of this LELCSOM_ROGZAR row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTARHELYNull() {
                return this.IsNull(this.tableLELCSOM_ROGZAR.TARHELYColumn);
            }
            
            /// <summary>
            /// Clears TARHELY in this LELCSOM_ROGZAR row only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTARHELYNull() {
                this[this.tableLELCSOM_ROGZAR.TARHELYColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests DOLGOZO for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOLGOZONull() {
                return this.IsNull(this.tableLELCSOM_ROGZAR.DOLGOZOColumn);
            }
            
            /// <summary>
            /// Clears DOLGOZO.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOLGOZONull() {
                this[this.tableLELCSOM_ROGZAR.DOLGOZOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests VONALKOD for DBNull before a caller reads the VONALKOD property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVONALKODNull() {
                return this.IsNull(this.tableLELCSOM_ROGZAR.VONALKODColumn);
            }
            
            /// <summary>
            /// Writes DBNull to VONALKOD, raising the usual column-change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVONALKODNull() {
                this[this.tableLELCSOM_ROGZAR.VONALKODColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests CIKKNEV for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKNEVNull() {
                return this.IsNull(this.tableLELCSOM_ROGZAR.CIKKNEVColumn);
            }
            
            /// <summary>
            /// Clears CIKKNEV.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKNEVNull() {
                this[this.tableLELCSOM_ROGZAR.CIKKNEVColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MENNYISEG is DBNull, which is the case in which the decimal getter would
            /// throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENNYISEGNull() {
                return this.IsNull(this.tableLELCSOM_ROGZAR.MENNYISEGColumn);
            }
            
            /// <summary>
            /// Clears MENNYISEG; the decimal setter has no way to express this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENNYISEGNull() {
                this[this.tableLELCSOM_ROGZAR.MENNYISEGColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests ME for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENull() {
                return this.IsNull(this.tableLELCSOM_ROGZAR.MEColumn);
            }
            
            /// <summary>
            /// Clears ME.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENull() {
                this[this.tableLELCSOM_ROGZAR.MEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when EGYSEGAR is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGYSEGARNull() {
                return this.IsNull(this.tableLELCSOM_ROGZAR.EGYSEGARColumn);
            }
            
            /// <summary>
            /// Clears EGYSEGAR.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGYSEGARNull() {
                this[this.tableLELCSOM_ROGZAR.EGYSEGARColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when EAR_BRUTTO is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEAR_BRUTTONull() {
                return this.IsNull(this.tableLELCSOM_ROGZAR.EAR_BRUTTOColumn);
            }
            
            /// <summary>
            /// Clears EAR_BRUTTO.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEAR_BRUTTONull() {
                this[this.tableLELCSOM_ROGZAR.EAR_BRUTTOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when EAR_AKCIOS is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEAR_AKCIOSNull() {
                return this.IsNull(this.tableLELCSOM_ROGZAR.EAR_AKCIOSColumn);
            }
            
            /// <summary>
            /// Clears EAR_AKCIOS.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEAR_AKCIOSNull() {
                this[this.tableLELCSOM_ROGZAR.EAR_AKCIOSColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when ID is DBNull; test this before reading the int getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableLELCSOM_ROGZAR.IDColumn);
            }
            
            /// <summary>
            /// Writes DBNull to ID. If ID is part of a primary key, the table rejects a null and
            /// this call throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableLELCSOM_ROGZAR.IDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LELCSOM_ROGZSZRow : global::System.Data.DataRow {
            /// <summary>
            /// Owning LELCSOM_ROGZSZ table, cached once so that each accessor reaches its column
            /// without casting again.
            /// </summary>
            private LELCSOM_ROGZSZDataTable tableLELCSOM_ROGZSZ;

            /// <summary>
            /// Created only through the table's DataRowBuilder; the cast binds this row to its
            /// LELCSOM_ROGZSZDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LELCSOM_ROGZSZRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLELCSOM_ROGZSZ = ((LELCSOM_ROGZSZDataTable)(this.Table));
            }
            
            /// <summary>
            /// Returns EI of LELCSOM_ROGZSZ as a string, or StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EI {
                get {
                    try {
                        return ((string)(this[this.tableLELCSOM_ROGZSZ.EIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EI\' in table \'LELCSOM_ROGZSZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZSZ.EIColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes FEJ_ID to int. A DBNull cell throws StrongTypingException, so check
            /// IsFEJ_IDNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FEJ_ID {
                get {
                    try {
                        return ((int)(this[this.tableLELCSOM_ROGZSZ.FEJ_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEJ_ID\' in table \'LELCSOM_ROGZSZ\' is DBNull.", e);
                    }
                }
                // Boxes the int into FEJ_ID; to clear it, use SetFEJ_IDNull.
                set {
                    this[this.tableLELCSOM_ROGZSZ.FEJ_IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads TARHELY of LELCSOM_ROGZSZ, wrapping the DBNull cast failure.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TARHELY {
                get {
                    try {
                        return ((string)(this[this.tableLELCSOM_ROGZSZ.TARHELYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TARHELY\' in table \'LELCSOM_ROGZSZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZSZ.TARHELYColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns DOLGOZO as a string, or throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DOLGOZO {
                get {
                    try {
                        return ((string)(this[this.tableLELCSOM_ROGZSZ.DOLGOZOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOLGOZO\' in table \'LELCSOM_ROGZSZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZSZ.DOLGOZOColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns VONALKOD as a string, or throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VONALKOD {
                get {
                    try {
                        return ((string)(this[this.tableLELCSOM_ROGZSZ.VONALKODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VONALKOD\' in table \'LELCSOM_ROGZSZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZSZ.VONALKODColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns CIKKNEV as a string, or throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKNEV {
                get {
                    try {
                        return ((string)(this[this.tableLELCSOM_ROGZSZ.CIKKNEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKNEV\' in table \'LELCSOM_ROGZSZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZSZ.CIKKNEVColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes MENNYISEG to decimal. ERED_MENNYISEG below is a separate column, and the two
            /// are never tied together by this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MENNYISEG {
                get {
                    try {
                        return ((decimal)(this[this.tableLELCSOM_ROGZSZ.MENNYISEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MENNYISEG\' in table \'LELCSOM_ROGZSZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZSZ.MENNYISEGColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns ME as a string, or throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    try {
                        return ((string)(this[this.tableLELCSOM_ROGZSZ.MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'LELCSOM_ROGZSZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZSZ.MEColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes EAR_BRUTTO to decimal, with DBNull mapped to StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAR_BRUTTO {
                get {
                    try {
                        return ((decimal)(this[this.tableLELCSOM_ROGZSZ.EAR_BRUTTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAR_BRUTTO\' in table \'LELCSOM_ROGZSZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZSZ.EAR_BRUTTOColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike every other getter here, the cast is not wrapped, so a DBNull ID escapes as
            /// the raw InvalidCastException rather than StrongTypingException. A handler catching
            /// only StrongTypingException will not see it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableLELCSOM_ROGZSZ.IDColumn]));
                }
                set {
                    this[this.tableLELCSOM_ROGZSZ.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes EAR_ABRUTTO to decimal. It is a distinct column from EAR_BRUTTO and is read
            /// and cleared independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAR_ABRUTTO {
                get {
                    try {
                        return ((decimal)(this[this.tableLELCSOM_ROGZSZ.EAR_ABRUTTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAR_ABRUTTO\' in table \'LELCSOM_ROGZSZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZSZ.EAR_ABRUTTOColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes EGYSEGAR to decimal, with the usual DBNull wrapping.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EGYSEGAR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELCSOM_ROGZSZ.EGYSEGARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGYSEGAR\' in table \'LELCSOM_ROGZSZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZSZ.EGYSEGARColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns CIKKSZAM as a string, with a message naming table LELCSOM_ROGZSZ when the
            /// cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    try {
                        return ((string)(this[this.tableLELCSOM_ROGZSZ.CIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'LELCSOM_ROGZSZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZSZ.CIKKSZAMColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes SSZ to int. A stored value of any other numeric type also fails the unbox
            /// and lands in the same catch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SSZ {
                get {
                    try {
                        return ((int)(this[this.tableLELCSOM_ROGZSZ.SSZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SSZ\' in table \'LELCSOM_ROGZSZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZSZ.SSZColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes ERED_MENNYISEG to decimal, or throws StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ERED_MENNYISEG {
                get {
                    try {
                        return ((decimal)(this[this.tableLELCSOM_ROGZSZ.ERED_MENNYISEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ERED_MENNYISEG\' in table \'LELCSOM_ROGZSZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZSZ.ERED_MENNYISEGColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes MINREND to decimal from LELCSOM_ROGZSZ's own column, independent of TETEL's
            /// MINREND.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MINREND {
                get {
                    try {
                        return ((decimal)(this[this.tableLELCSOM_ROGZSZ.MINRENDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MINREND\' in table \'LELCSOM_ROGZSZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZSZ.MINRENDColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns SZOVEG as a string, or throws StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SZOVEG {
                get {
                    try {
                        return ((string)(this[this.tableLELCSOM_ROGZSZ.SZOVEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZOVEG\' in table \'LELCSOM_ROGZSZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELCSOM_ROGZSZ.SZOVEGColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests EI for DBNull in this LELCSOM_ROGZSZ row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEINull() {
                return this.IsNull(this.tableLELCSOM_ROGZSZ.EIColumn);
            }
            
            /// <summary>
            /// Writes DBNull to EI.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEINull() {
                this[this.tableLELCSOM_ROGZSZ.EIColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when FEJ_ID is DBNull, the case in which the int getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEJ_IDNull() {
                return this.IsNull(this.tableLELCSOM_ROGZSZ.FEJ_IDColumn);
            }
            
            /// <summary>
            /// Clears FEJ_ID; if a relation constrains this column, clearing it is checked like any
            /// other write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEJ_IDNull() {
                this[this.tableLELCSOM_ROGZSZ.FEJ_IDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests TARHELY for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTARHELYNull() {
                return this.IsNull(this.tableLELCSOM_ROGZSZ.TARHELYColumn);
            }
            
            /// <summary>
            /// Clears TARHELY.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTARHELYNull() {
                this[this.tableLELCSOM_ROGZSZ.TARHELYColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests DOLGOZO for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOLGOZONull() {
                return this.IsNull(this.tableLELCSOM_ROGZSZ.DOLGOZOColumn);
            }
            
            /// <summary>
            /// Clears DOLGOZO.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOLGOZONull() {
                this[this.tableLELCSOM_ROGZSZ.DOLGOZOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests VONALKOD for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVONALKODNull() {
                return this.IsNull(this.tableLELCSOM_ROGZSZ.VONALKODColumn);
            }
            
            /// <summary>
            /// Clears VONALKOD.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVONALKODNull() {
                this[this.tableLELCSOM_ROGZSZ.VONALKODColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests CIKKNEV for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKNEVNull() {
                return this.IsNull(this.tableLELCSOM_ROGZSZ.CIKKNEVColumn);
            }
            
            /// <summary>
            /// Clears CIKKNEV.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKNEVNull() {
                this[this.tableLELCSOM_ROGZSZ.CIKKNEVColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MENNYISEG is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENNYISEGNull() {
                return this.IsNull(this.tableLELCSOM_ROGZSZ.MENNYISEGColumn);
            }
            
            /// <summary>
            /// Clears MENNYISEG.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENNYISEGNull() {
                this[this.tableLELCSOM_ROGZSZ.MENNYISEGColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests ME for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENull() {
                return this.IsNull(this.tableLELCSOM_ROGZSZ.MEColumn);
            }
            
            /// <summary>
            /// Clears ME.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENull() {
                this[this.tableLELCSOM_ROGZSZ.MEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when EAR_BRUTTO is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEAR_BRUTTONull() {
                return this.IsNull(this.tableLELCSOM_ROGZSZ.EAR_BRUTTOColumn);
            }
            
            /// <summary>
            /// Clears EAR_BRUTTO.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEAR_BRUTTONull() {
                this[this.tableLELCSOM_ROGZSZ.EAR_BRUTTOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when EAR_ABRUTTO is DBNull; this is separate from IsEAR_BRUTTONull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEAR_ABRUTTONull() {
                return this.IsNull(this.tableLELCSOM_ROGZSZ.EAR_ABRUTTOColumn);
            }
            
            /// <summary>
            /// Clears EAR_ABRUTTO and leaves EAR_BRUTTO untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEAR_ABRUTTONull() {
                this[this.tableLELCSOM_ROGZSZ.EAR_ABRUTTOColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
