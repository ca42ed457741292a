namespace Leltar3000.Database {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsLeltar : global::System.Data.DataSet {
        public partial class LELIV_EGYARKULONRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTORZS_ERTEKNull() {
                this[this.tableLELIV_EGYARKULON.TORZS_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKULONBOZETNull() {
                return this.IsNull(this.tableLELIV_EGYARKULON.KULONBOZETColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKULONBOZETNull() {
                this[this.tableLELIV_EGYARKULON.KULONBOZETColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGYKODNull() {
                return this.IsNull(this.tableLELIV_EGYARKULON.GYKODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGYKODNull() {
                this[this.tableLELIV_EGYARKULON.GYKODColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSORTCIKKSZAMNull() {
                return this.IsNull(this.tableLELIV_EGYARKULON.SORTCIKKSZAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSORTCIKKSZAMNull() {
                this[this.tableLELIV_EGYARKULON.SORTCIKKSZAMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAFAKODNull() {
                return this.IsNull(this.tableLELIV_EGYARKULON.AFAKODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAFAKODNull() {
                this[this.tableLELIV_EGYARKULON.AFAKODColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LELIVRow : global::System.Data.DataRow {
            private LELIVDataTable tableLELIV;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LELIVRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLELIV = ((LELIVDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RAKTAR {
                get {
                    try {
                        return ((string)(this[this.tableLELIV.RAKTARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RAKTAR\' in table \'LELIV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV.RAKTARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string T {
                get {
                    try {
                        return ((string)(this[this.tableLELIV.TColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T\' in table \'LELIV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV.TColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    try {
                        return ((string)(this[this.tableLELIV.CIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'LELIV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV.CIKKSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKNEV {
                get {
                    try {
                        return ((string)(this[this.tableLELIV.CIKKNEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKNEV\' in table \'LELIV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV.CIKKNEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MENNYISEG {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV.MENNYISEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MENNYISEG\' in table \'LELIV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV.MENNYISEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    try {
                        return ((string)(this[this.tableLELIV.MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'LELIV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV.MEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NYILV_AR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV.NYILV_ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NYILV_AR\' in table \'LELIV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV.NYILV_ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BRUTTO_AR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV.BRUTTO_ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BRUTTO_AR\' in table \'LELIV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV.BRUTTO_ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AFA {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV.AFAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AFA\' in table \'LELIV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV.AFAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NYILV_ERTEK {
                get {
                    try {
                        return ((double)(this[this.tableLELIV.NYILV_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NYILV_ERTEK\' in table \'LELIV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV.NYILV_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BRUTTO_ERTEK {
                get {
                    try {
                        return ((double)(this[this.tableLELIV.BRUTTO_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BRUTTO_ERTEK\' in table \'LELIV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV.BRUTTO_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GYKOD {
                get {
                    try {
                        return ((string)(this[this.tableLELIV.GYKODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GYKOD\' in table \'LELIV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV.GYKODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AFAKOD {
                get {
                    try {
                        return ((string)(this[this.tableLELIV.AFAKODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AFAKOD\' in table \'LELIV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV.AFAKODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRAKTARNull() {
                return this.IsNull(this.tableLELIV.RAKTARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRAKTARNull() {
                this[this.tableLELIV.RAKTARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTNull() {
                return this.IsNull(this.tableLELIV.TColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTNull() {
                this[this.tableLELIV.TColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKSZAMNull() {
                return this.IsNull(this.tableLELIV.CIKKSZAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKSZAMNull() {
                this[this.tableLELIV.CIKKSZAMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKNEVNull() {
                return this.IsNull(this.tableLELIV.CIKKNEVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKNEVNull() {
                this[this.tableLELIV.CIKKNEVColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENNYISEGNull() {
                return this.IsNull(this.tableLELIV.MENNYISEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENNYISEGNull() {
                this[this.tableLELIV.MENNYISEGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENull() {
                return this.IsNull(this.tableLELIV.MEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENull() {
                this[this.tableLELIV.MEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNYILV_ARNull() {
                return this.IsNull(this.tableLELIV.NYILV_ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNYILV_ARNull() {
                this[this.tableLELIV.NYILV_ARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBRUTTO_ARNull() {
                return this.IsNull(this.tableLELIV.BRUTTO_ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBRUTTO_ARNull() {
                this[this.tableLELIV.BRUTTO_ARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAFANull() {
                return this.IsNull(this.tableLELIV.AFAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAFANull() {
                this[this.tableLELIV.AFAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNYILV_ERTEKNull() {
                return this.IsNull(this.tableLELIV.NYILV_ERTEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNYILV_ERTEKNull() {
                this[this.tableLELIV.NYILV_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBRUTTO_ERTEKNull() {
                return this.IsNull(this.tableLELIV.BRUTTO_ERTEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBRUTTO_ERTEKNull() {
                this[this.tableLELIV.BRUTTO_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGYKODNull() {
                return this.IsNull(this.tableLELIV.GYKODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGYKODNull() {
                this[this.tableLELIV.GYKODColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAFAKODNull() {
                return this.IsNull(this.tableLELIV.AFAKODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAFAKODNull() {
                this[this.tableLELIV.AFAKODColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TARHELY_JAVRow : global::System.Data.DataRow {
            private TARHELY_JAVDataTable tableTARHELY_JAV;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TARHELY_JAVRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTARHELY_JAV = ((TARHELY_JAVDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RAKTAR {
                get {
                    try {
                        return ((string)(this[this.tableTARHELY_JAV.RAKTARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RAKTAR\' in table \'TARHELY_JAV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTARHELY_JAV.RAKTARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DOLGOZO {
                get {
                    try {
                        return ((string)(this[this.tableTARHELY_JAV.DOLGOZOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOLGOZO\' in table \'TARHELY_JAV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTARHELY_JAV.DOLGOZOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EI {
                get {
                    try {
                        return ((string)(this[this.tableTARHELY_JAV.EIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EI\' in table \'TARHELY_JAV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTARHELY_JAV.EIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TARHELY {
                get {
                    try {
                        return ((string)(this[this.tableTARHELY_JAV.TARHELYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TARHELY\' in table \'TARHELY_JAV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTARHELY_JAV.TARHELYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short CSOMAGSZAM {
                get {
                    try {
                        return ((short)(this[this.tableTARHELY_JAV.CSOMAGSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CSOMAGSZAM\' in table \'TARHELY_JAV\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTARHELY_JAV.CSOMAGSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableTARHELY_JAV.IDColumn]));
                }
                set {
                    this[this.tableTARHELY_JAV.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRAKTARNull() {
                return this.IsNull(this.tableTARHELY_JAV.RAKTARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRAKTARNull() {
                this[this.tableTARHELY_JAV.RAKTARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOLGOZONull() {
                return this.IsNull(this.tableTARHELY_JAV.DOLGOZOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOLGOZONull() {
                this[this.tableTARHELY_JAV.DOLGOZOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEINull() {
                return this.IsNull(this.tableTARHELY_JAV.EIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEINull() {
                this[this.tableTARHELY_JAV.EIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTARHELYNull() {
                return this.IsNull(this.tableTARHELY_JAV.TARHELYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTARHELYNull() {
                this[this.tableTARHELY_JAV.TARHELYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCSOMAGSZAMNull() {
                return this.IsNull(this.tableTARHELY_JAV.CSOMAGSZAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCSOMAGSZAMNull() {
                this[this.tableTARHELY_JAV.CSOMAGSZAMColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CIKKRow : global::System.Data.DataRow {
            private CIKKDataTable tableCIKK;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CIKKRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCIKK = ((CIKKDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ID {
                get {
                    return ((long)(this[this.tableCIKK.IDColumn]));
                }
                set {
                    this[this.tableCIKK.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NEV {
                get {
                    try {
                        return ((string)(this[this.tableCIKK.NEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NEV\' in table \'CIKK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK.NEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    try {
                        return ((string)(this[this.tableCIKK.MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'CIKK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK.MEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GY_KOD {
                get {
                    try {
                        return ((string)(this[this.tableCIKK.GY_KODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GY_KOD\' in table \'CIKK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK.GY_KODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AFA_SZAZALEK {
                get {
                    try {
                        return ((decimal)(this[this.tableCIKK.AFA_SZAZALEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AFA_SZAZALEK\' in table \'CIKK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK.AFA_SZAZALEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EGESZ {
                get {
                    try {
                        return ((bool)(this[this.tableCIKK.EGESZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGESZ\' in table \'CIKK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK.EGESZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAR_BESZER {
                get {
                    try {
                        return ((decimal)(this[this.tableCIKK.EAR_BESZERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAR_BESZER\' in table \'CIKK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK.EAR_BESZERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long GONGYOLEG_ID {
                get {
                    try {
                        return ((long)(this[this.tableCIKK.GONGYOLEG_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GONGYOLEG_ID\' in table \'CIKK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK.GONGYOLEG_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAR_GONGYOLEG {
                get {
                    try {
                        return ((decimal)(this[this.tableCIKK.EAR_GONGYOLEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAR_GONGYOLEG\' in table \'CIKK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK.EAR_GONGYOLEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SZAVATOSSAG {
                get {
                    try {
                        return ((bool)(this[this.tableCIKK.SZAVATOSSAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZAVATOSSAG\' in table \'CIKK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK.SZAVATOSSAGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CIKKCSOPORT {
                get {
                    try {
                        return ((long)(this[this.tableCIKK.CIKKCSOPORTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKCSOPORT\' in table \'CIKK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK.CIKKCSOPORTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    try {
                        return ((string)(this[this.tableCIKK.CIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'CIKK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK.CIKKSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gy_kod {
                get {
                    try {
                        return ((string)(this[this.tableCIKK.gy_kodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gy_kod\' in table \'CIKK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK.gy_kodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EGESZ1 {
                get {
                    try {
                        return ((string)(this[this.tableCIKK.EGESZ1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGESZ1\' in table \'CIKK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK.EGESZ1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SZOVEG {
                get {
                    try {
                        return ((string)(this[this.tableCIKK.SZOVEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZOVEG\' in table \'CIKK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK.SZOVEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CIKK_ARRow CIKK_ARRow {
                get {
                    return ((CIKK_ARRow)(this.GetParentRow(this.Table.ParentRelations["CIKK_AR_CIKK"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CIKK_AR_CIKK"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNEVNull() {
                return this.IsNull(this.tableCIKK.NEVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNEVNull() {
                this[this.tableCIKK.NEVColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENull() {
                return this.IsNull(this.tableCIKK.MEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENull() {
                this[this.tableCIKK.MEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGY_KODNull() {
                return this.IsNull(this.tableCIKK.GY_KODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGY_KODNull() {
                this[this.tableCIKK.GY_KODColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAFA_SZAZALEKNull() {
                return this.IsNull(this.tableCIKK.AFA_SZAZALEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAFA_SZAZALEKNull() {
                this[this.tableCIKK.AFA_SZAZALEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGESZNull() {
                return this.IsNull(this.tableCIKK.EGESZColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGESZNull() {
                this[this.tableCIKK.EGESZColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEAR_BESZERNull() {
                return this.IsNull(this.tableCIKK.EAR_BESZERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEAR_BESZERNull() {
                this[this.tableCIKK.EAR_BESZERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGONGYOLEG_IDNull() {
                return this.IsNull(this.tableCIKK.GONGYOLEG_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGONGYOLEG_IDNull() {
                this[this.tableCIKK.GONGYOLEG_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEAR_GONGYOLEGNull() {
                return this.IsNull(this.tableCIKK.EAR_GONGYOLEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEAR_GONGYOLEGNull() {
                this[this.tableCIKK.EAR_GONGYOLEGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZAVATOSSAGNull() {
                return this.IsNull(this.tableCIKK.SZAVATOSSAGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZAVATOSSAGNull() {
                this[this.tableCIKK.SZAVATOSSAGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKCSOPORTNull() {
                return this.IsNull(this.tableCIKK.CIKKCSOPORTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKCSOPORTNull() {
                this[this.tableCIKK.CIKKCSOPORTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKSZAMNull() {
                return this.IsNull(this.tableCIKK.CIKKSZAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKSZAMNull() {
                this[this.tableCIKK.CIKKSZAMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isgy_kodNull() {
                return this.IsNull(this.tableCIKK.gy_kodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setgy_kodNull() {
                this[this.tableCIKK.gy_kodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGESZ1Null() {
                return this.IsNull(this.tableCIKK.EGESZ1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGESZ1Null() {
                this[this.tableCIKK.EGESZ1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZOVEGNull() {
                return this.IsNull(this.tableCIKK.SZOVEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZOVEGNull() {
                this[this.tableCIKK.SZOVEGColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
