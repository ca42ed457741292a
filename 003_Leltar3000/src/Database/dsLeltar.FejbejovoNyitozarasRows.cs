/*
 * Gives typed, column-named read and write access to single rows of four tables in the dsLeltar
 * DataSet: ELLENORZO_EREDETI, FEJBEJOVO, NYITOZARAS and LELIV_T_EAR. Each row class reads and
 * writes through its typed table's column objects, so no access looks a column up by a name
 * string. Most property getters unbox the stored object to the column's CLR type and turn the
 * InvalidCastException that a DBNull cell causes into a StrongTypingException naming the table and
 * column. Paired IsXNull and SetXNull methods let callers test for DBNull or store it before
 * touching those getters; TARHELY is read as a plain null instead. Every read and write passes
 * through the base DataRow indexer, so the table's change tracking, column events and constraints
 * apply unchanged.
 */
namespace Leltar3000.Database {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsLeltar : global::System.Data.DataSet {

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ELLENORZO_EREDETIRow : global::System.Data.DataRow {

            /// <summary>
            /// Reads this row's itetelidColumn cell through tableELLENORZO_EREDETI and unboxes it
            /// to int. Unboxing DBNull.Value throws InvalidCastException, which the catch below
            /// rewraps as StrongTypingException, so a caller that may meet an empty cell should
            /// check IsitetelidNull first. Unboxing needs an exact Int32 in the cell, which the
            /// column's DataType provides when values are stored through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int itetelid {
                get {
                    try {
                        return ((int)(this[this.tableELLENORZO_EREDETI.itetelidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is kept as the inner exception, so the
                        // failing cast stays visible when debugging.
                        throw new global::System.Data.StrongTypingException("The value for column \'itetelid\' in table \'ELLENORZO_EREDETI\' is DBNull.", e);
                    }
                }
                // Writes through the DataRow indexer, which checks the value against the column
                // and marks an Unchanged row as Modified. An int can never be null here, so the
                // only way to clear this cell is SetitetelidNull.
                set {
                    this[this.tableELLENORZO_EREDETI.itetelidColumn] = value;
                }
            }

            /// <summary>
            /// Same read pattern as itetelid, but unboxed to decimal. For example, a cell holding
            /// 2.5m returns 2.5m, while a DBNull cell throws StrongTypingException naming 'HELYES'
            /// and 'ELLENORZO_EREDETI'.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal HELYES {
                get {
                    try {
                        return ((decimal)(this[this.tableELLENORZO_EREDETI.HELYESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HELYES\' in table \'ELLENORZO_EREDETI\' is DBNull.", e);
                    }
                }
                // A decimal assignment stores the value as given. Passing an int literal works
                // because C# widens it to decimal before the indexer sees it.
                set {
                    this[this.tableELLENORZO_EREDETI.HELYESColumn] = value;
                }
            }
            
            /// <summary>
            /// Calls DataRow.IsNull with the column object rather than a name, so no lookup by
            /// string happens. Returns true only when the cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOLGOZONull() {
                return this.IsNull(this.tableELLENORZO_EREDETI.DOLGOZOColumn);
            }
            
            /// <summary>
            /// Stores Convert.DBNull, which is the same object as DBNull.Value, so a later
            /// IsDOLGOZONull returns true. The write goes through the indexer like any setter: it
            /// marks the row changed and throws NoNullAllowedException if the column has
            /// AllowDBNull set to false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOLGOZONull() {
                this[this.tableELLENORZO_EREDETI.DOLGOZOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the CIKKNEV cell for DBNull. Each Is/Set pair touches only its own column, so
            /// clearing one cell leaves the others untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKNEVNull() {
                return this.IsNull(this.tableELLENORZO_EREDETI.CIKKNEVColumn);
            }
            
            /// <summary>
            /// Clears CIKKNEV to DBNull. As with every Set…Null helper, this is a normal edit, so
            /// it raises the table's column-changing events before the value is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKNEVNull() {
                this[this.tableELLENORZO_EREDETI.CIKKNEVColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether the ME cell currently holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENull() {
                return this.IsNull(this.tableELLENORZO_EREDETI.MEColumn);
            }
            
            /// <summary>
            /// Puts DBNull into the ME cell, subject to the column's AllowDBNull rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENull() {
                this[this.tableELLENORZO_EREDETI.MEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks AZONKOD for DBNull; the row is not changed by the check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAZONKODNull() {
                return this.IsNull(this.tableELLENORZO_EREDETI.AZONKODColumn);
            }
            
            /// <summary>
            /// Stores DBNull in AZONKOD. Calling it twice is harmless: the second call writes the
            /// same value again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAZONKODNull() {
                this[this.tableELLENORZO_EREDETI.AZONKODColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for the MENNY column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENNYNull() {
                return this.IsNull(this.tableELLENORZO_EREDETI.MENNYColumn);
            }
            
            /// <summary>
            /// Empties MENNY by storing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENNYNull() {
                this[this.tableELLENORZO_EREDETI.MENNYColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for the EI column of ELLENORZO_EREDETI. This is a separate member from
            /// FEJBEJOVORow.IsEINull, which checks the EI column of another table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEINull() {
                return this.IsNull(this.tableELLENORZO_EREDETI.EIColumn);
            }
            
            /// <summary>
            /// Stores DBNull in this table's EI column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEINull() {
                this[this.tableELLENORZO_EREDETI.EIColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for IMENNY.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIMENNYNull() {
                return this.IsNull(this.tableELLENORZO_EREDETI.IMENNYColumn);
            }
            
            /// <summary>
            /// Stores DBNull in IMENNY.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIMENNYNull() {
                this[this.tableELLENORZO_EREDETI.IMENNYColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for fejid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfejidNull() {
                return this.IsNull(this.tableELLENORZO_EREDETI.fejidColumn);
            }
            
            /// <summary>
            /// Clears fejid to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfejidNull() {
                this[this.tableELLENORZO_EREDETI.fejidColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for ifejid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsifejidNull() {
                return this.IsNull(this.tableELLENORZO_EREDETI.ifejidColumn);
            }
            
            /// <summary>
            /// Clears ifejid to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetifejidNull() {
                this[this.tableELLENORZO_EREDETI.ifejidColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for tetelid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstetelidNull() {
                return this.IsNull(this.tableELLENORZO_EREDETI.tetelidColumn);
            }
            
            /// <summary>
            /// Clears tetelid to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettetelidNull() {
                this[this.tableELLENORZO_EREDETI.tetelidColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the itetelid getter: when this returns true, reading itetelid throws
            /// StrongTypingException instead of returning a number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitetelidNull() {
                return this.IsNull(this.tableELLENORZO_EREDETI.itetelidColumn);
            }
            
            /// <summary>
            /// After this call, IsitetelidNull returns true and reading itetelid throws until a new
            /// int is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitetelidNull() {
                this[this.tableELLENORZO_EREDETI.itetelidColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for HELYES: check it before reading the decimal property on rows where the
            /// cell may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHELYESNull() {
                return this.IsNull(this.tableELLENORZO_EREDETI.HELYESColumn);
            }
            
            /// <summary>
            /// Clears HELYES, so a following read of HELYES throws StrongTypingException rather
            /// than returning 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHELYESNull() {
                this[this.tableELLENORZO_EREDETI.HELYESColumn] = global::System.Convert.DBNull;
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FEJBEJOVORow : global::System.Data.DataRow {
            /// <summary>
            /// Typed owning table, cast once in the constructor. Every property and null helper
            /// below takes its DataColumn objects from this field, so no access pays for a cast or
            /// a name lookup.
            /// </summary>
            private FEJBEJOVODataTable tableFEJBEJOVO;

            /// <summary>
            /// Internal, so code outside this assembly cannot construct a row directly; it needs a
            /// DataRowBuilder, which the base DataRow constructor requires. The cast of Table to
            /// FEJBEJOVODataTable throws InvalidCastException if the builder belongs to a table of
            /// another type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FEJBEJOVORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFEJBEJOVO = ((FEJBEJOVODataTable)(this.Table));
            }

            /// <summary>
            /// Returns EI as a string. A DBNull cell cannot be cast to string, so it raises
            /// StrongTypingException rather than returning null. Callers wanting null semantics
            /// must test IsEINull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EI {
                get {
                    try {
                        return ((string)(this[this.tableFEJBEJOVO.EIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EI\' in table \'FEJBEJOVO\' is DBNull.", e);
                    }
                }
                // Assigns through the indexer. Whether a C# null is accepted or rejected here
                // depends on the column settings, not on this property.
                set {
                    this[this.tableFEJBEJOVO.EIColumn] = value;
                }
            }

            /// <summary>
            /// String read of GEPSZAM with the same DBNull-to-StrongTypingException rewrap as EI.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GEPSZAM {
                get {
                    try {
                        return ((string)(this[this.tableFEJBEJOVO.GEPSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GEPSZAM\' in table \'FEJBEJOVO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJBEJOVO.GEPSZAMColumn] = value;
                }
            }

            /// <summary>
            /// String read of DOLGOZO. If the cell holds DBNull, the message names 'DOLGOZO' and
            /// 'FEJBEJOVO' so the failing column can be identified from the exception alone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DOLGOZO {
                get {
                    try {
                        return ((string)(this[this.tableFEJBEJOVO.DOLGOZOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOLGOZO\' in table \'FEJBEJOVO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJBEJOVO.DOLGOZOColumn] = value;
                }
            }

            /// <summary>
            /// String read of RAKTAR; pair it with IsRAKTARNull when the cell may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RAKTAR {
                get {
                    try {
                        return ((string)(this[this.tableFEJBEJOVO.RAKTARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RAKTAR\' in table \'FEJBEJOVO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJBEJOVO.RAKTARColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike the other string properties, TARHELY first asks IsTARHELYNull and returns a
            /// C# null for a DBNull cell. Reading it therefore never throws on an empty cell, and
            /// there is no try/catch to rewrap anything.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TARHELY {
                get {
                    if (this.IsTARHELYNull()) {
                        return null;
                    }
                    else {
                        // Only reached when the cell is not DBNull, so the string cast here
                        // succeeds for a string column.
                        return ((string)(this[this.tableFEJBEJOVO.TARHELYColumn]));
                    }
                }
                // The setter has no matching null translation: it hands the value straight to the
                // indexer, and SetTARHELYNull is the explicit way to store DBNull.
                set {
                    this[this.tableFEJBEJOVO.TARHELYColumn] = value;
                }
            }

            /// <summary>
            /// Unboxes TETELSZAM to int. For example, a cell holding 3 returns 3, and a DBNull cell
            /// throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TETELSZAM {
                get {
                    try {
                        return ((int)(this[this.tableFEJBEJOVO.TETELSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TETELSZAM\' in table \'FEJBEJOVO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJBEJOVO.TETELSZAMColumn] = value;
                }
            }

            /// <summary>
            /// Unboxes BEERKEZETT to DateTime. DateTime is a value type, so DBNull cannot be
            /// returned as a value and the getter throws instead; test IsBEERKEZETTNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BEERKEZETT {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFEJBEJOVO.BEERKEZETTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BEERKEZETT\' in table \'FEJBEJOVO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJBEJOVO.BEERKEZETTColumn] = value;
                }
            }

            /// <summary>
            /// DateTime read of ELLENORZO_NYOMT with the same DBNull rewrap as BEERKEZETT.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ELLENORZO_NYOMT {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFEJBEJOVO.ELLENORZO_NYOMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ELLENORZO_NYOMT\' in table \'FEJBEJOVO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJBEJOVO.ELLENORZO_NYOMTColumn] = value;
                }
            }

            /// <summary>
            /// DateTime read of TETELES_NYOMT. It follows the same rule as the other date columns:
            /// call IsTETELES_NYOMTNull before reading a cell that may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TETELES_NYOMT {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFEJBEJOVO.TETELES_NYOMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TETELES_NYOMT\' in table \'FEJBEJOVO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJBEJOVO.TETELES_NYOMTColumn] = value;
                }
            }

            /// <summary>
            /// ID has no try/catch, so a DBNull cell surfaces as a plain InvalidCastException
            /// rather than StrongTypingException. A handler that only catches StrongTypingException
            /// will not stop it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableFEJBEJOVO.IDColumn]));
                }
                set {
                    this[this.tableFEJBEJOVO.IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests EI for DBNull through the cached table column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEINull() {
                return this.IsNull(this.tableFEJBEJOVO.EIColumn);
            }
            
            /// <summary>
            /// Stores DBNull in EI; a later read of EI then throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEINull() {
                this[this.tableFEJBEJOVO.EIColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for GEPSZAM.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGEPSZAMNull() {
                return this.IsNull(this.tableFEJBEJOVO.GEPSZAMColumn);
            }
            
            /// <summary>
            /// Clears GEPSZAM to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGEPSZAMNull() {
                this[this.tableFEJBEJOVO.GEPSZAMColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for DOLGOZO in FEJBEJOVO.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOLGOZONull() {
                return this.IsNull(this.tableFEJBEJOVO.DOLGOZOColumn);
            }
            
            /// <summary>
            /// Clears DOLGOZO; the indexer rejects this if the column disallows DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOLGOZONull() {
                this[this.tableFEJBEJOVO.DOLGOZOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for RAKTAR.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRAKTARNull() {
                return this.IsNull(this.tableFEJBEJOVO.RAKTARColumn);
            }
            
            /// <summary>
            /// Clears RAKTAR to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRAKTARNull() {
                this[this.tableFEJBEJOVO.RAKTARColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Used by the TARHELY getter to decide between returning null and casting the cell to
            /// string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTARHELYNull() {
                return this.IsNull(this.tableFEJBEJOVO.TARHELYColumn);
            }
            
            /// <summary>
            /// After this call, TARHELY reads as null instead of throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTARHELYNull() {
                this[this.tableFEJBEJOVO.TARHELYColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for TETELSZAM, to be checked before reading the int property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTETELSZAMNull() {
                return this.IsNull(this.tableFEJBEJOVO.TETELSZAMColumn);
            }
            
            /// <summary>
            /// Clears TETELSZAM; reading it afterwards throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTETELSZAMNull() {
                this[this.tableFEJBEJOVO.TETELSZAMColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for BEERKEZETT.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBEERKEZETTNull() {
                return this.IsNull(this.tableFEJBEJOVO.BEERKEZETTColumn);
            }
            
            /// <summary>
            /// Clears BEERKEZETT to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBEERKEZETTNull() {
                this[this.tableFEJBEJOVO.BEERKEZETTColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for ELLENORZO_NYOMT.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsELLENORZO_NYOMTNull() {
                return this.IsNull(this.tableFEJBEJOVO.ELLENORZO_NYOMTColumn);
            }
            
            /// <summary>
            /// Clears ELLENORZO_NYOMT to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetELLENORZO_NYOMTNull() {
                this[this.tableFEJBEJOVO.ELLENORZO_NYOMTColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for TETELES_NYOMT.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTETELES_NYOMTNull() {
                return this.IsNull(this.tableFEJBEJOVO.TETELES_NYOMTColumn);
            }
            
            /// <summary>
            /// Clears TETELES_NYOMT to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTETELES_NYOMTNull() {
                this[this.tableFEJBEJOVO.TETELES_NYOMTColumn] = global::System.Convert.DBNull;
            }
        }
        
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class NYITOZARASRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed owning table for NYITOZARAS rows, cast once in the constructor and used by
            /// every member below.
            /// </summary>
            private NYITOZARASDataTable tableNYITOZARAS;
            
            /// <summary>
            /// Same construction rule as FEJBEJOVORow: it needs a DataRowBuilder and throws
            /// InvalidCastException if the owning table is not a NYITOZARASDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NYITOZARASRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNYITOZARAS = ((NYITOZARASDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads the lowercase dolgozo column as a string. Member names follow the column names
            /// exactly, so this is a distinct member from the uppercase DOLGOZO of FEJBEJOVORow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dolgozo {
                get {
                    try {
                        return ((string)(this[this.tableNYITOZARAS.dolgozoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dolgozo\' in table \'NYITOZARAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNYITOZARAS.dolgozoColumn] = value;
                }
            }
            
            /// <summary>
            /// String read of RAKTAR in NYITOZARAS, with the DBNull rewrap naming this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RAKTAR {
                get {
                    try {
                        return ((string)(this[this.tableNYITOZARAS.RAKTARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RAKTAR\' in table \'NYITOZARAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNYITOZARAS.RAKTARColumn] = value;
                }
            }
            
            /// <summary>
            /// String read of CIKKSZAM; check IsCIKKSZAMNull first for empty cells.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    try {
                        return ((string)(this[this.tableNYITOZARAS.CIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'NYITOZARAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNYITOZARAS.CIKKSZAMColumn] = value;
                }
            }
            
            /// <summary>
            /// String read of the me column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string me {
                get {
                    try {
                        return ((string)(this[this.tableNYITOZARAS.meColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'me\' in table \'NYITOZARAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNYITOZARAS.meColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes mennyiseg to decimal. For example, a cell holding 12.50m returns 12.50m, and
            /// after SetmennyisegNull the same read throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal mennyiseg {
                get {
                    try {
                        return ((decimal)(this[this.tableNYITOZARAS.mennyisegColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mennyiseg\' in table \'NYITOZARAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNYITOZARAS.mennyisegColumn] = value;
                }
            }
            
            /// <summary>
            /// String read of cikknev.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cikknev {
                get {
                    try {
                        return ((string)(this[this.tableNYITOZARAS.cikknevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cikknev\' in table \'NYITOZARAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNYITOZARAS.cikknevColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal read of beszar with the usual DBNull rewrap.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal beszar {
                get {
                    try {
                        return ((decimal)(this[this.tableNYITOZARAS.beszarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'beszar\' in table \'NYITOZARAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNYITOZARAS.beszarColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal read of brutto. The getter only returns the stored value and does not derive
            /// it from any other column of the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal brutto {
                get {
                    try {
                        return ((decimal)(this[this.tableNYITOZARAS.bruttoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'brutto\' in table \'NYITOZARAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNYITOZARAS.bruttoColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal read of rogz_beszar; like beszar, it is stored and returned independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal rogz_beszar {
                get {
                    try {
                        return ((decimal)(this[this.tableNYITOZARAS.rogz_beszarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rogz_beszar\' in table \'NYITOZARAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNYITOZARAS.rogz_beszarColumn] = value;
                }
            }
            
            /// <summary>
            /// DBNull test for dolgozo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdolgozoNull() {
                return this.IsNull(this.tableNYITOZARAS.dolgozoColumn);
            }
            
            /// <summary>
            /// Clears dolgozo to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdolgozoNull() {
                this[this.tableNYITOZARAS.dolgozoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for RAKTAR in NYITOZARAS.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRAKTARNull() {
                return this.IsNull(this.tableNYITOZARAS.RAKTARColumn);
            }
            
            /// <summary>
            /// Clears RAKTAR to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRAKTARNull() {
                this[this.tableNYITOZARAS.RAKTARColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for CIKKSZAM.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKSZAMNull() {
                return this.IsNull(this.tableNYITOZARAS.CIKKSZAMColumn);
            }
            
            /// <summary>
            /// Clears CIKKSZAM to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKSZAMNull() {
                this[this.tableNYITOZARAS.CIKKSZAMColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for me.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmeNull() {
                return this.IsNull(this.tableNYITOZARAS.meColumn);
            }
            
            /// <summary>
            /// Clears me to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmeNull() {
                this[this.tableNYITOZARAS.meColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the mennyiseg getter, which cannot return a decimal for an empty cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmennyisegNull() {
                return this.IsNull(this.tableNYITOZARAS.mennyisegColumn);
            }
            
            /// <summary>
            /// Clears mennyiseg; reads then throw until a new decimal is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmennyisegNull() {
                this[this.tableNYITOZARAS.mennyisegColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for cikknev.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscikknevNull() {
                return this.IsNull(this.tableNYITOZARAS.cikknevColumn);
            }
            
            /// <summary>
            /// Clears cikknev to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcikknevNull() {
                this[this.tableNYITOZARAS.cikknevColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for beszar.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbeszarNull() {
                return this.IsNull(this.tableNYITOZARAS.beszarColumn);
            }
            
            /// <summary>
            /// Clears beszar to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbeszarNull() {
                this[this.tableNYITOZARAS.beszarColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for brutto.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbruttoNull() {
                return this.IsNull(this.tableNYITOZARAS.bruttoColumn);
            }
            
            /// <summary>
            /// Clears brutto to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbruttoNull() {
                this[this.tableNYITOZARAS.bruttoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for rogz_beszar.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isrogz_beszarNull() {
                return this.IsNull(this.tableNYITOZARAS.rogz_beszarColumn);
            }
            
            /// <summary>
            /// Clears rogz_beszar to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setrogz_beszarNull() {
                this[this.tableNYITOZARAS.rogz_beszarColumn] = global::System.Convert.DBNull;
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LELIV_T_EARRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed owning table for LELIV_T_EAR rows; all column objects used below come from it.
            /// </summary>
            private LELIV_T_EARDataTable tableLELIV_T_EAR;

            /// <summary>
            /// Builds the row from a DataRowBuilder and caches its table as LELIV_T_EARDataTable. A
            /// table of another type makes the cast throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LELIV_T_EARRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLELIV_T_EAR = ((LELIV_T_EARDataTable)(this.Table));
            }

            /// <summary>
            /// String read of RAKTAR in LELIV_T_EAR, rewrapping DBNull as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RAKTAR {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_T_EAR.RAKTARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RAKTAR\' in table \'LELIV_T_EAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T_EAR.RAKTARColumn] = value;
                }
            }

            /// <summary>
            /// String read of the T column, with the same DBNull rewrap; IsTNull reports an empty
            /// cell beforehand.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string T {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_T_EAR.TColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T\' in table \'LELIV_T_EAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T_EAR.TColumn] = value;
                }
            }

            /// <summary>
            /// String read of CIKKSZAM in LELIV_T_EAR.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_T_EAR.CIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'LELIV_T_EAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T_EAR.CIKKSZAMColumn] = value;
                }
            }

            /// <summary>
            /// String read of CIKKNEV.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKNEV {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_T_EAR.CIKKNEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKNEV\' in table \'LELIV_T_EAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T_EAR.CIKKNEVColumn] = value;
                }
            }

            /// <summary>
            /// Decimal read of MENNYISEG; a DBNull cell throws StrongTypingException naming
            /// 'MENNYISEG'.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MENNYISEG {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_T_EAR.MENNYISEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MENNYISEG\' in table \'LELIV_T_EAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T_EAR.MENNYISEGColumn] = value;
                }
            }

            /// <summary>
            /// String read of ME.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_T_EAR.MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'LELIV_T_EAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T_EAR.MEColumn] = value;
                }
            }

            /// <summary>
            /// Decimal read of AFA, kept apart from the string AFAKOD further down; each reads its
            /// own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AFA {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_T_EAR.AFAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AFA\' in table \'LELIV_T_EAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T_EAR.AFAColumn] = value;
                }
            }

            /// <summary>
            /// Decimal read of ROGZ_AR. This row class does not compute it from other columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ROGZ_AR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_T_EAR.ROGZ_ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ROGZ_AR\' in table \'LELIV_T_EAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T_EAR.ROGZ_ARColumn] = value;
                }
            }

            /// <summary>
            /// Decimal read of ROGZ_ERTEK, returned as stored; no product of price and quantity is
            /// formed here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ROGZ_ERTEK {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_T_EAR.ROGZ_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ROGZ_ERTEK\' in table \'LELIV_T_EAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T_EAR.ROGZ_ERTEKColumn] = value;
                }
            }

            /// <summary>
            /// Decimal read of TORZS_AR.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TORZS_AR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_T_EAR.TORZS_ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TORZS_AR\' in table \'LELIV_T_EAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T_EAR.TORZS_ARColumn] = value;
                }
            }

            /// <summary>
            /// Decimal read of TORZS_ERTEK.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TORZS_ERTEK {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_T_EAR.TORZS_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TORZS_ERTEK\' in table \'LELIV_T_EAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T_EAR.TORZS_ERTEKColumn] = value;
                }
            }

            /// <summary>
            /// Decimal read of KULONBOZET, returned as stored rather than computed from the other
            /// value columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal KULONBOZET {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_T_EAR.KULONBOZETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KULONBOZET\' in table \'LELIV_T_EAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T_EAR.KULONBOZETColumn] = value;
                }
            }

            /// <summary>
            /// String read of SORTCIKKSZAM, a column separate from CIKKSZAM; writing one does not
            /// update the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SORTCIKKSZAM {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_T_EAR.SORTCIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SORTCIKKSZAM\' in table \'LELIV_T_EAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T_EAR.SORTCIKKSZAMColumn] = value;
                }
            }

            /// <summary>
            /// String read of AFAKOD.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AFAKOD {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_T_EAR.AFAKODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AFAKOD\' in table \'LELIV_T_EAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T_EAR.AFAKODColumn] = value;
                }
            }

            /// <summary>
            /// DBNull test for RAKTAR in LELIV_T_EAR.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRAKTARNull() {
                return this.IsNull(this.tableLELIV_T_EAR.RAKTARColumn);
            }

            /// <summary>
            /// Clears RAKTAR to DBNull; reading RAKTAR then throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRAKTARNull() {
                this[this.tableLELIV_T_EAR.RAKTARColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// DBNull test for T.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTNull() {
                return this.IsNull(this.tableLELIV_T_EAR.TColumn);
            }

            /// <summary>
            /// Clears T to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTNull() {
                this[this.tableLELIV_T_EAR.TColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// DBNull test for CIKKSZAM.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKSZAMNull() {
                return this.IsNull(this.tableLELIV_T_EAR.CIKKSZAMColumn);
            }

            /// <summary>
            /// Clears CIKKSZAM to DBNull. As with the other helpers, this counts as a row edit for
            /// change tracking.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKSZAMNull() {
                this[this.tableLELIV_T_EAR.CIKKSZAMColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591
