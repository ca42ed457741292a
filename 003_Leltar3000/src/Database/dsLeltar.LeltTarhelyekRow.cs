namespace Leltar3000.Database {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsLeltar : global::System.Data.DataSet {
        
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LELT_TARHELYEKRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EI {
                get {
                    try {
                        return ((string)(this[this.tableLELT_TARHELYEK.EIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EI\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.EIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TETELSZAM {
                get {
                    try {
                        return ((int)(this[this.tableLELT_TARHELYEK.TETELSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TETELSZAM\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.TETELSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BEERKEZETT {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableLELT_TARHELYEK.BEERKEZETTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BEERKEZETT\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.BEERKEZETTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ELLENORZO_NYOMT {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableLELT_TARHELYEK.ELLENORZO_NYOMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ELLENORZO_NYOMT\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.ELLENORZO_NYOMTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TETELES_NYOMT {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableLELT_TARHELYEK.TETELES_NYOMTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TETELES_NYOMT\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.TETELES_NYOMTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ZAROLVA {
                get {
                    try {
                        return ((bool)(this[this.tableLELT_TARHELYEK.ZAROLVAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZAROLVA\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.ZAROLVAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double E_NETTO_ERTEK {
                get {
                    try {
                        return ((double)(this[this.tableLELT_TARHELYEK.E_NETTO_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'E_NETTO_ERTEK\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.E_NETTO_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double E_BRUTTO_ERTEK {
                get {
                    try {
                        return ((double)(this[this.tableLELT_TARHELYEK.E_BRUTTO_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'E_BRUTTO_ERTEK\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.E_BRUTTO_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double I_NETTO_ERTEK {
                get {
                    try {
                        return ((double)(this[this.tableLELT_TARHELYEK.I_NETTO_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'I_NETTO_ERTEK\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.I_NETTO_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double I_BRUTTO_ERTEK {
                get {
                    try {
                        return ((double)(this[this.tableLELT_TARHELYEK.I_BRUTTO_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'I_BRUTTO_ERTEK\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.I_BRUTTO_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CIKKSZAMLALO {
                get {
                    try {
                        return ((int)(this[this.tableLELT_TARHELYEK.CIKKSZAMLALOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAMLALO\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.CIKKSZAMLALOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal E_NETTO_ERTEK_AKC {
                get {
                    try {
                        return ((decimal)(this[this.tableLELT_TARHELYEK.E_NETTO_ERTEK_AKCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'E_NETTO_ERTEK_AKC\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.E_NETTO_ERTEK_AKCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal E_BRUTTO_ERTEK_AKC {
                get {
                    try {
                        return ((decimal)(this[this.tableLELT_TARHELYEK.E_BRUTTO_ERTEK_AKCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'E_BRUTTO_ERTEK_AKC\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.E_BRUTTO_ERTEK_AKCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal I_NETTO_ERTEK_AKC {
                get {
                    try {
                        return ((decimal)(this[this.tableLELT_TARHELYEK.I_NETTO_ERTEK_AKCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'I_NETTO_ERTEK_AKC\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.I_NETTO_ERTEK_AKCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal I_BRUTTO_ERTEK_AKC {
                get {
                    try {
                        return ((decimal)(this[this.tableLELT_TARHELYEK.I_BRUTTO_ERTEK_AKCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'I_BRUTTO_ERTEK_AKC\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.I_BRUTTO_ERTEK_AKCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRAKTARNull() {
                return this.IsNull(this.tableLELT_TARHELYEK.RAKTARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRAKTARNull() {
                this[this.tableLELT_TARHELYEK.RAKTARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFAJNull() {
                return this.IsNull(this.tableLELT_TARHELYEK.FAJColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFAJNull() {
                this[this.tableLELT_TARHELYEK.FAJColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGEPSZAMNull() {
                return this.IsNull(this.tableLELT_TARHELYEK.GEPSZAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGEPSZAMNull() {
                this[this.tableLELT_TARHELYEK.GEPSZAMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTARHELYNull() {
                return this.IsNull(this.tableLELT_TARHELYEK.TARHELYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTARHELYNull() {
                this[this.tableLELT_TARHELYEK.TARHELYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOLGOZONull() {
                return this.IsNull(this.tableLELT_TARHELYEK.DOLGOZOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOLGOZONull() {
                this[this.tableLELT_TARHELYEK.DOLGOZOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEINull() {
                return this.IsNull(this.tableLELT_TARHELYEK.EIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEINull() {
                this[this.tableLELT_TARHELYEK.EIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTETELSZAMNull() {
                return this.IsNull(this.tableLELT_TARHELYEK.TETELSZAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTETELSZAMNull() {
                this[this.tableLELT_TARHELYEK.TETELSZAMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBEERKEZETTNull() {
                return this.IsNull(this.tableLELT_TARHELYEK.BEERKEZETTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBEERKEZETTNull() {
                this[this.tableLELT_TARHELYEK.BEERKEZETTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsELLENORZO_NYOMTNull() {
                return this.IsNull(this.tableLELT_TARHELYEK.ELLENORZO_NYOMTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetELLENORZO_NYOMTNull() {
                this[this.tableLELT_TARHELYEK.ELLENORZO_NYOMTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTETELES_NYOMTNull() {
                return this.IsNull(this.tableLELT_TARHELYEK.TETELES_NYOMTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTETELES_NYOMTNull() {
                this[this.tableLELT_TARHELYEK.TETELES_NYOMTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZAROLVANull() {
                return this.IsNull(this.tableLELT_TARHELYEK.ZAROLVAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZAROLVANull() {
                this[this.tableLELT_TARHELYEK.ZAROLVAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsE_NETTO_ERTEKNull() {
                return this.IsNull(this.tableLELT_TARHELYEK.E_NETTO_ERTEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetE_NETTO_ERTEKNull() {
                this[this.tableLELT_TARHELYEK.E_NETTO_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsE_BRUTTO_ERTEKNull() {
                return this.IsNull(this.tableLELT_TARHELYEK.E_BRUTTO_ERTEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetE_BRUTTO_ERTEKNull() {
                this[this.tableLELT_TARHELYEK.E_BRUTTO_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsI_NETTO_ERTEKNull() {
                return this.IsNull(this.tableLELT_TARHELYEK.I_NETTO_ERTEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetI_NETTO_ERTEKNull() {
                this[this.tableLELT_TARHELYEK.I_NETTO_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsI_BRUTTO_ERTEKNull() {
                return this.IsNull(this.tableLELT_TARHELYEK.I_BRUTTO_ERTEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetI_BRUTTO_ERTEKNull() {
                this[this.tableLELT_TARHELYEK.I_BRUTTO_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKSZAMLALONull() {
                return this.IsNull(this.tableLELT_TARHELYEK.CIKKSZAMLALOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKSZAMLALONull() {
                this[this.tableLELT_TARHELYEK.CIKKSZAMLALOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsE_NETTO_ERTEK_AKCNull() {
                return this.IsNull(this.tableLELT_TARHELYEK.E_NETTO_ERTEK_AKCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetE_NETTO_ERTEK_AKCNull() {
                this[this.tableLELT_TARHELYEK.E_NETTO_ERTEK_AKCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsE_BRUTTO_ERTEK_AKCNull() {
                return this.IsNull(this.tableLELT_TARHELYEK.E_BRUTTO_ERTEK_AKCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetE_BRUTTO_ERTEK_AKCNull() {
                this[this.tableLELT_TARHELYEK.E_BRUTTO_ERTEK_AKCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsI_NETTO_ERTEK_AKCNull() {
                return this.IsNull(this.tableLELT_TARHELYEK.I_NETTO_ERTEK_AKCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetI_NETTO_ERTEK_AKCNull() {
                this[this.tableLELT_TARHELYEK.I_NETTO_ERTEK_AKCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsI_BRUTTO_ERTEK_AKCNull() {
                return this.IsNull(this.tableLELT_TARHELYEK.I_BRUTTO_ERTEK_AKCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetI_BRUTTO_ERTEK_AKCNull() {
                this[this.tableLELT_TARHELYEK.I_BRUTTO_ERTEK_AKCColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CIKKEKRow : global::System.Data.DataRow {
            private CIKKEKDataTable tableCIKKEK;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CIKKEKRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCIKKEK = ((CIKKEKDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ID {
                get {
                    try {
                        return ((long)(this[this.tableCIKKEK.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    try {
                        return ((string)(this[this.tableCIKKEK.CIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.CIKKSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NEV {
                get {
                    try {
                        return ((string)(this[this.tableCIKKEK.NEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NEV\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.NEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    try {
                        return ((string)(this[this.tableCIKKEK.MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.MEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GY_KOD {
                get {
                    try {
                        return ((string)(this[this.tableCIKKEK.GY_KODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GY_KOD\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.GY_KODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AFA_SZAZALEK {
                get {
                    try {
                        return ((decimal)(this[this.tableCIKKEK.AFA_SZAZALEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AFA_SZAZALEK\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.AFA_SZAZALEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EGESZ {
                get {
                    try {
                        return ((string)(this[this.tableCIKKEK.EGESZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGESZ\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.EGESZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAR_BESZER {
                get {
                    try {
                        return ((decimal)(this[this.tableCIKKEK.EAR_BESZERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAR_BESZER\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.EAR_BESZERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long GONGYOLEG_ID {
                get {
                    try {
                        return ((long)(this[this.tableCIKKEK.GONGYOLEG_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GONGYOLEG_ID\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.GONGYOLEG_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GONGYOLEG {
                get {
                    try {
                        return ((string)(this[this.tableCIKKEK.GONGYOLEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GONGYOLEG\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.GONGYOLEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BETET_BRUTTO {
                get {
                    try {
                        return ((decimal)(this[this.tableCIKKEK.BETET_BRUTTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BETET_BRUTTO\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.BETET_BRUTTOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SZAVATOSSAG {
                get {
                    try {
                        return ((string)(this[this.tableCIKKEK.SZAVATOSSAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZAVATOSSAG\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.SZAVATOSSAGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long CIKKCSOPORT {
                get {
                    try {
                        return ((long)(this[this.tableCIKKEK.CIKKCSOPORTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKCSOPORT\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.CIKKCSOPORTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKCS_NEV {
                get {
                    try {
                        return ((string)(this[this.tableCIKKEK.CIKKCS_NEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKCS_NEV\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.CIKKCS_NEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAR_BRUTTO {
                get {
                    try {
                        return ((decimal)(this[this.tableCIKKEK.EAR_BRUTTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAR_BRUTTO\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.EAR_BRUTTOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAR_NETTO {
                get {
                    try {
                        return ((decimal)(this[this.tableCIKKEK.EAR_NETTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAR_NETTO\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.EAR_NETTOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAR_ABRUTTO {
                get {
                    try {
                        return ((decimal)(this[this.tableCIKKEK.EAR_ABRUTTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAR_ABRUTTO\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.EAR_ABRUTTOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AFA_KOD {
                get {
                    try {
                        return ((string)(this[this.tableCIKKEK.AFA_KODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AFA_KOD\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.AFA_KODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MEGJEGYZES {
                get {
                    try {
                        return ((string)(this[this.tableCIKKEK.MEGJEGYZESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MEGJEGYZES\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.MEGJEGYZESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EGYEDI {
                get {
                    try {
                        return ((string)(this[this.tableCIKKEK.EGYEDIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGYEDI\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.EGYEDIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BETETES {
                get {
                    try {
                        return ((string)(this[this.tableCIKKEK.BETETESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BETETES\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.BETETESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gy_kod {
                get {
                    try {
                        return ((string)(this[this.tableCIKKEK.gy_kodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gy_kod\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.gy_kodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SZOVEG {
                get {
                    try {
                        return ((string)(this[this.tableCIKKEK.SZOVEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZOVEG\' in table \'CIKKEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKKEK.SZOVEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableCIKKEK.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableCIKKEK.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKSZAMNull() {
                return this.IsNull(this.tableCIKKEK.CIKKSZAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKSZAMNull() {
                this[this.tableCIKKEK.CIKKSZAMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNEVNull() {
                return this.IsNull(this.tableCIKKEK.NEVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNEVNull() {
                this[this.tableCIKKEK.NEVColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENull() {
                return this.IsNull(this.tableCIKKEK.MEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENull() {
                this[this.tableCIKKEK.MEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGY_KODNull() {
                return this.IsNull(this.tableCIKKEK.GY_KODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGY_KODNull() {
                this[this.tableCIKKEK.GY_KODColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAFA_SZAZALEKNull() {
                return this.IsNull(this.tableCIKKEK.AFA_SZAZALEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAFA_SZAZALEKNull() {
                this[this.tableCIKKEK.AFA_SZAZALEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGESZNull() {
                return this.IsNull(this.tableCIKKEK.EGESZColumn);
            }
        }
    }
}
#pragma warning restore 1591
