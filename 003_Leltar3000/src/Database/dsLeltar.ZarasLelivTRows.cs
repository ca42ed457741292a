namespace Leltar3000.Database {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsLeltar : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CIKKEKRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGESZNull() {
                this[this.tableCIKKEK.EGESZColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEAR_BESZERNull() {
                return this.IsNull(this.tableCIKKEK.EAR_BESZERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEAR_BESZERNull() {
                this[this.tableCIKKEK.EAR_BESZERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGONGYOLEG_IDNull() {
                return this.IsNull(this.tableCIKKEK.GONGYOLEG_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGONGYOLEG_IDNull() {
                this[this.tableCIKKEK.GONGYOLEG_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGONGYOLEGNull() {
                return this.IsNull(this.tableCIKKEK.GONGYOLEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGONGYOLEGNull() {
                this[this.tableCIKKEK.GONGYOLEGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBETET_BRUTTONull() {
                return this.IsNull(this.tableCIKKEK.BETET_BRUTTOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBETET_BRUTTONull() {
                this[this.tableCIKKEK.BETET_BRUTTOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZAVATOSSAGNull() {
                return this.IsNull(this.tableCIKKEK.SZAVATOSSAGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZAVATOSSAGNull() {
                this[this.tableCIKKEK.SZAVATOSSAGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKCSOPORTNull() {
                return this.IsNull(this.tableCIKKEK.CIKKCSOPORTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKCSOPORTNull() {
                this[this.tableCIKKEK.CIKKCSOPORTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKCS_NEVNull() {
                return this.IsNull(this.tableCIKKEK.CIKKCS_NEVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKCS_NEVNull() {
                this[this.tableCIKKEK.CIKKCS_NEVColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEAR_BRUTTONull() {
                return this.IsNull(this.tableCIKKEK.EAR_BRUTTOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEAR_BRUTTONull() {
                this[this.tableCIKKEK.EAR_BRUTTOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEAR_NETTONull() {
                return this.IsNull(this.tableCIKKEK.EAR_NETTOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEAR_NETTONull() {
                this[this.tableCIKKEK.EAR_NETTOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEAR_ABRUTTONull() {
                return this.IsNull(this.tableCIKKEK.EAR_ABRUTTOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEAR_ABRUTTONull() {
                this[this.tableCIKKEK.EAR_ABRUTTOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAFA_KODNull() {
                return this.IsNull(this.tableCIKKEK.AFA_KODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAFA_KODNull() {
                this[this.tableCIKKEK.AFA_KODColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMEGJEGYZESNull() {
                return this.IsNull(this.tableCIKKEK.MEGJEGYZESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMEGJEGYZESNull() {
                this[this.tableCIKKEK.MEGJEGYZESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGYEDINull() {
                return this.IsNull(this.tableCIKKEK.EGYEDIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGYEDINull() {
                this[this.tableCIKKEK.EGYEDIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBETETESNull() {
                return this.IsNull(this.tableCIKKEK.BETETESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBETETESNull() {
                this[this.tableCIKKEK.BETETESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isgy_kodNull() {
                return this.IsNull(this.tableCIKKEK.gy_kodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setgy_kodNull() {
                this[this.tableCIKKEK.gy_kodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZOVEGNull() {
                return this.IsNull(this.tableCIKKEK.SZOVEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZOVEGNull() {
                this[this.tableCIKKEK.SZOVEGColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ZARASRow : global::System.Data.DataRow {
            private ZARASDataTable tableZARAS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ZARASRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableZARAS = ((ZARASDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dolgozo {
                get {
                    try {
                        return ((string)(this[this.tableZARAS.dolgozoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dolgozo\' in table \'ZARAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZARAS.dolgozoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RAKTAR {
                get {
                    try {
                        return ((string)(this[this.tableZARAS.RAKTARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RAKTAR\' in table \'ZARAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZARAS.RAKTARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TARHELY {
                get {
                    try {
                        return ((string)(this[this.tableZARAS.TARHELYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TARHELY\' in table \'ZARAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZARAS.TARHELYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    try {
                        return ((string)(this[this.tableZARAS.CIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'ZARAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZARAS.CIKKSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string me {
                get {
                    try {
                        return ((string)(this[this.tableZARAS.meColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'me\' in table \'ZARAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZARAS.meColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal mennyiseg {
                get {
                    try {
                        return ((decimal)(this[this.tableZARAS.mennyisegColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mennyiseg\' in table \'ZARAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZARAS.mennyisegColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal rogz_beszar {
                get {
                    try {
                        return ((decimal)(this[this.tableZARAS.rogz_beszarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rogz_beszar\' in table \'ZARAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZARAS.rogz_beszarColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime idopont {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableZARAS.idopontColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idopont\' in table \'ZARAS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZARAS.idopontColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdolgozoNull() {
                return this.IsNull(this.tableZARAS.dolgozoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdolgozoNull() {
                this[this.tableZARAS.dolgozoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRAKTARNull() {
                return this.IsNull(this.tableZARAS.RAKTARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRAKTARNull() {
                this[this.tableZARAS.RAKTARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTARHELYNull() {
                return this.IsNull(this.tableZARAS.TARHELYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTARHELYNull() {
                this[this.tableZARAS.TARHELYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKSZAMNull() {
                return this.IsNull(this.tableZARAS.CIKKSZAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKSZAMNull() {
                this[this.tableZARAS.CIKKSZAMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmeNull() {
                return this.IsNull(this.tableZARAS.meColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmeNull() {
                this[this.tableZARAS.meColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmennyisegNull() {
                return this.IsNull(this.tableZARAS.mennyisegColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmennyisegNull() {
                this[this.tableZARAS.mennyisegColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isrogz_beszarNull() {
                return this.IsNull(this.tableZARAS.rogz_beszarColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setrogz_beszarNull() {
                this[this.tableZARAS.rogz_beszarColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidopontNull() {
                return this.IsNull(this.tableZARAS.idopontColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidopontNull() {
                this[this.tableZARAS.idopontColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LELIV_TRow : global::System.Data.DataRow {
            private LELIV_TDataTable tableLELIV_T;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LELIV_TRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLELIV_T = ((LELIV_TDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RAKTAR {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_T.RAKTARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RAKTAR\' in table \'LELIV_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T.RAKTARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string T {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_T.TColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T\' in table \'LELIV_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T.TColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_T.CIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'LELIV_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T.CIKKSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKNEV {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_T.CIKKNEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKNEV\' in table \'LELIV_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T.CIKKNEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MENNYISEG {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_T.MENNYISEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MENNYISEG\' in table \'LELIV_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T.MENNYISEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_T.MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'LELIV_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T.MEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NYILV_AR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_T.NYILV_ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NYILV_AR\' in table \'LELIV_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T.NYILV_ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BRUTTO_AR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_T.BRUTTO_ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BRUTTO_AR\' in table \'LELIV_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T.BRUTTO_ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AFA {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_T.AFAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AFA\' in table \'LELIV_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T.AFAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NYILV_ERTEK {
                get {
                    try {
                        return ((double)(this[this.tableLELIV_T.NYILV_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NYILV_ERTEK\' in table \'LELIV_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T.NYILV_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BRUTTO_ERTEK {
                get {
                    try {
                        return ((double)(this[this.tableLELIV_T.BRUTTO_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BRUTTO_ERTEK\' in table \'LELIV_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T.BRUTTO_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GYKOD {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_T.GYKODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GYKOD\' in table \'LELIV_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T.GYKODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AFAKOD {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_T.AFAKODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AFAKOD\' in table \'LELIV_T\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_T.AFAKODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRAKTARNull() {
                return this.IsNull(this.tableLELIV_T.RAKTARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRAKTARNull() {
                this[this.tableLELIV_T.RAKTARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTNull() {
                return this.IsNull(this.tableLELIV_T.TColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTNull() {
                this[this.tableLELIV_T.TColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKSZAMNull() {
                return this.IsNull(this.tableLELIV_T.CIKKSZAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKSZAMNull() {
                this[this.tableLELIV_T.CIKKSZAMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKNEVNull() {
                return this.IsNull(this.tableLELIV_T.CIKKNEVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKNEVNull() {
                this[this.tableLELIV_T.CIKKNEVColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENNYISEGNull() {
                return this.IsNull(this.tableLELIV_T.MENNYISEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENNYISEGNull() {
                this[this.tableLELIV_T.MENNYISEGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENull() {
                return this.IsNull(this.tableLELIV_T.MEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENull() {
                this[this.tableLELIV_T.MEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNYILV_ARNull() {
                return this.IsNull(this.tableLELIV_T.NYILV_ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNYILV_ARNull() {
                this[this.tableLELIV_T.NYILV_ARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBRUTTO_ARNull() {
                return this.IsNull(this.tableLELIV_T.BRUTTO_ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBRUTTO_ARNull() {
                this[this.tableLELIV_T.BRUTTO_ARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAFANull() {
                return this.IsNull(this.tableLELIV_T.AFAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAFANull() {
                this[this.tableLELIV_T.AFAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNYILV_ERTEKNull() {
                return this.IsNull(this.tableLELIV_T.NYILV_ERTEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNYILV_ERTEKNull() {
                this[this.tableLELIV_T.NYILV_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBRUTTO_ERTEKNull() {
                return this.IsNull(this.tableLELIV_T.BRUTTO_ERTEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBRUTTO_ERTEKNull() {
                this[this.tableLELIV_T.BRUTTO_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGYKODNull() {
                return this.IsNull(this.tableLELIV_T.GYKODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGYKODNull() {
                this[this.tableLELIV_T.GYKODColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAFAKODNull() {
                return this.IsNull(this.tableLELIV_T.AFAKODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAFAKODNull() {
                this[this.tableLELIV_T.AFAKODColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ELLENORZO_EREDETIRow : global::System.Data.DataRow {
            private ELLENORZO_EREDETIDataTable tableELLENORZO_EREDETI;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ELLENORZO_EREDETIRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableELLENORZO_EREDETI = ((ELLENORZO_EREDETIDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TARHELY {
                get {
                    return ((string)(this[this.tableELLENORZO_EREDETI.TARHELYColumn]));
                }
                set {
                    this[this.tableELLENORZO_EREDETI.TARHELYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DOLGOZO {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO_EREDETI.DOLGOZOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOLGOZO\' in table \'ELLENORZO_EREDETI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_EREDETI.DOLGOZOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKNEV {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO_EREDETI.CIKKNEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKNEV\' in table \'ELLENORZO_EREDETI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_EREDETI.CIKKNEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO_EREDETI.MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'ELLENORZO_EREDETI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_EREDETI.MEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AZONKOD {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO_EREDETI.AZONKODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AZONKOD\' in table \'ELLENORZO_EREDETI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_EREDETI.AZONKODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MENNY {
                get {
                    try {
                        return ((decimal)(this[this.tableELLENORZO_EREDETI.MENNYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MENNY\' in table \'ELLENORZO_EREDETI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_EREDETI.MENNYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EI {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO_EREDETI.EIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EI\' in table \'ELLENORZO_EREDETI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_EREDETI.EIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal IMENNY {
                get {
                    try {
                        return ((decimal)(this[this.tableELLENORZO_EREDETI.IMENNYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IMENNY\' in table \'ELLENORZO_EREDETI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_EREDETI.IMENNYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    return ((string)(this[this.tableELLENORZO_EREDETI.CIKKSZAMColumn]));
                }
                set {
                    this[this.tableELLENORZO_EREDETI.CIKKSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long fejid {
                get {
                    try {
                        return ((long)(this[this.tableELLENORZO_EREDETI.fejidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fejid\' in table \'ELLENORZO_EREDETI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_EREDETI.fejidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ifejid {
                get {
                    try {
                        return ((int)(this[this.tableELLENORZO_EREDETI.ifejidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ifejid\' in table \'ELLENORZO_EREDETI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_EREDETI.ifejidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long tetelid {
                get {
                    try {
                        return ((long)(this[this.tableELLENORZO_EREDETI.tetelidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tetelid\' in table \'ELLENORZO_EREDETI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_EREDETI.tetelidColumn] = value;
                }
            }
        }
    }
}
