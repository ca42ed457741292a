namespace Leltar3000.Database {
    
    
    public partial class dsLeltar : global::System.Data.DataSet {
        public partial class ELLENORZO_JAVITRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKNEV {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO_JAVIT.CIKKNEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKNEV\' in table \'ELLENORZO_JAVIT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_JAVIT.CIKKNEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO_JAVIT.MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'ELLENORZO_JAVIT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_JAVIT.MEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AZONKOD {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO_JAVIT.AZONKODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AZONKOD\' in table \'ELLENORZO_JAVIT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_JAVIT.AZONKODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EI {
                get {
                    try {
                        return ((string)(this[this.tableELLENORZO_JAVIT.EIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EI\' in table \'ELLENORZO_JAVIT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_JAVIT.EIColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MENNYISEG {
                get {
                    try {
                        return ((decimal)(this[this.tableELLENORZO_JAVIT.MENNYISEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MENNYISEG\' in table \'ELLENORZO_JAVIT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_JAVIT.MENNYISEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EGYSEGAR {
                get {
                    try {
                        return ((decimal)(this[this.tableELLENORZO_JAVIT.EGYSEGARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGYSEGAR\' in table \'ELLENORZO_JAVIT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_JAVIT.EGYSEGARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DATUM {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableELLENORZO_JAVIT.DATUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATUM\' in table \'ELLENORZO_JAVIT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_JAVIT.DATUMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableELLENORZO_JAVIT.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'ELLENORZO_JAVIT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_JAVIT.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MINREND {
                get {
                    try {
                        return ((decimal)(this[this.tableELLENORZO_JAVIT.MINRENDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MINREND\' in table \'ELLENORZO_JAVIT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableELLENORZO_JAVIT.MINRENDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTARHELYNull() {
                return this.IsNull(this.tableELLENORZO_JAVIT.TARHELYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTARHELYNull() {
                this[this.tableELLENORZO_JAVIT.TARHELYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOLGOZONull() {
                return this.IsNull(this.tableELLENORZO_JAVIT.DOLGOZOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOLGOZONull() {
                this[this.tableELLENORZO_JAVIT.DOLGOZOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKNEVNull() {
                return this.IsNull(this.tableELLENORZO_JAVIT.CIKKNEVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKNEVNull() {
                this[this.tableELLENORZO_JAVIT.CIKKNEVColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENull() {
                return this.IsNull(this.tableELLENORZO_JAVIT.MEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENull() {
                this[this.tableELLENORZO_JAVIT.MEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAZONKODNull() {
                return this.IsNull(this.tableELLENORZO_JAVIT.AZONKODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAZONKODNull() {
                this[this.tableELLENORZO_JAVIT.AZONKODColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEINull() {
                return this.IsNull(this.tableELLENORZO_JAVIT.EIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEINull() {
                this[this.tableELLENORZO_JAVIT.EIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENNYISEGNull() {
                return this.IsNull(this.tableELLENORZO_JAVIT.MENNYISEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENNYISEGNull() {
                this[this.tableELLENORZO_JAVIT.MENNYISEGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGYSEGARNull() {
                return this.IsNull(this.tableELLENORZO_JAVIT.EGYSEGARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGYSEGARNull() {
                this[this.tableELLENORZO_JAVIT.EGYSEGARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATUMNull() {
                return this.IsNull(this.tableELLENORZO_JAVIT.DATUMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATUMNull() {
                this[this.tableELLENORZO_JAVIT.DATUMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableELLENORZO_JAVIT.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                this[this.tableELLENORZO_JAVIT.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMINRENDNull() {
                return this.IsNull(this.tableELLENORZO_JAVIT.MINRENDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMINRENDNull() {
                this[this.tableELLENORZO_JAVIT.MINRENDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LELIV_MENNYISEGRow : global::System.Data.DataRow {
            private LELIV_MENNYISEGDataTable tableLELIV_MENNYISEG;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LELIV_MENNYISEGRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLELIV_MENNYISEG = ((LELIV_MENNYISEGDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RAKTAR {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_MENNYISEG.RAKTARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RAKTAR\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.RAKTARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string T {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_MENNYISEG.TColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.TColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_MENNYISEG.CIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.CIKKSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKNEV {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_MENNYISEG.CIKKNEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKNEV\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.CIKKNEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MENNYISEG {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_MENNYISEG.MENNYISEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MENNYISEG\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.MENNYISEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_MENNYISEG.MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.MEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NYILV_AR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_MENNYISEG.NYILV_ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NYILV_AR\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.NYILV_ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BRUTTO_AR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_MENNYISEG.BRUTTO_ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BRUTTO_AR\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.BRUTTO_ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AFA {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_MENNYISEG.AFAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AFA\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.AFAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NYILV_ERTEK {
                get {
                    try {
                        return ((double)(this[this.tableLELIV_MENNYISEG.NYILV_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NYILV_ERTEK\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.NYILV_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BRUTTO_ERTEK {
                get {
                    try {
                        return ((double)(this[this.tableLELIV_MENNYISEG.BRUTTO_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BRUTTO_ERTEK\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.BRUTTO_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GYKOD {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_MENNYISEG.GYKODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GYKOD\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.GYKODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal keszlet {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_MENNYISEG.keszletColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'keszlet\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.keszletColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AFAKOD {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_MENNYISEG.AFAKODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AFAKOD\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.AFAKODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SZ_ABRUTTO_AR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_MENNYISEG.SZ_ABRUTTO_ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZ_ABRUTTO_AR\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.SZ_ABRUTTO_ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ABRUTTO_ERTEK {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_MENNYISEG.ABRUTTO_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ABRUTTO_ERTEK\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.ABRUTTO_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DW_BRUTTO_AR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_MENNYISEG.DW_BRUTTO_ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DW_BRUTTO_AR\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.DW_BRUTTO_ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DW_BRUTTO_ERTEK {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_MENNYISEG.DW_BRUTTO_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DW_BRUTTO_ERTEK\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.DW_BRUTTO_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HT {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_MENNYISEG.HTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HT\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.HTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SZOVEG {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_MENNYISEG.SZOVEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZOVEG\' in table \'LELIV_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG.SZOVEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRAKTARNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.RAKTARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRAKTARNull() {
                this[this.tableLELIV_MENNYISEG.RAKTARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.TColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTNull() {
                this[this.tableLELIV_MENNYISEG.TColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKSZAMNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.CIKKSZAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKSZAMNull() {
                this[this.tableLELIV_MENNYISEG.CIKKSZAMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKNEVNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.CIKKNEVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKNEVNull() {
                this[this.tableLELIV_MENNYISEG.CIKKNEVColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENNYISEGNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.MENNYISEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENNYISEGNull() {
                this[this.tableLELIV_MENNYISEG.MENNYISEGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.MEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENull() {
                this[this.tableLELIV_MENNYISEG.MEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNYILV_ARNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.NYILV_ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNYILV_ARNull() {
                this[this.tableLELIV_MENNYISEG.NYILV_ARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBRUTTO_ARNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.BRUTTO_ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBRUTTO_ARNull() {
                this[this.tableLELIV_MENNYISEG.BRUTTO_ARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAFANull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.AFAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAFANull() {
                this[this.tableLELIV_MENNYISEG.AFAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNYILV_ERTEKNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.NYILV_ERTEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNYILV_ERTEKNull() {
                this[this.tableLELIV_MENNYISEG.NYILV_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBRUTTO_ERTEKNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.BRUTTO_ERTEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBRUTTO_ERTEKNull() {
                this[this.tableLELIV_MENNYISEG.BRUTTO_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGYKODNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.GYKODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGYKODNull() {
                this[this.tableLELIV_MENNYISEG.GYKODColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskeszletNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.keszletColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkeszletNull() {
                this[this.tableLELIV_MENNYISEG.keszletColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAFAKODNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.AFAKODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAFAKODNull() {
                this[this.tableLELIV_MENNYISEG.AFAKODColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZ_ABRUTTO_ARNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.SZ_ABRUTTO_ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZ_ABRUTTO_ARNull() {
                this[this.tableLELIV_MENNYISEG.SZ_ABRUTTO_ARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsABRUTTO_ERTEKNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.ABRUTTO_ERTEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetABRUTTO_ERTEKNull() {
                this[this.tableLELIV_MENNYISEG.ABRUTTO_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDW_BRUTTO_ARNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.DW_BRUTTO_ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDW_BRUTTO_ARNull() {
                this[this.tableLELIV_MENNYISEG.DW_BRUTTO_ARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDW_BRUTTO_ERTEKNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.DW_BRUTTO_ERTEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDW_BRUTTO_ERTEKNull() {
                this[this.tableLELIV_MENNYISEG.DW_BRUTTO_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHTNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.HTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHTNull() {
                this[this.tableLELIV_MENNYISEG.HTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZOVEGNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG.SZOVEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZOVEGNull() {
                this[this.tableLELIV_MENNYISEG.SZOVEGColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LELT_TARHELYEKRow : global::System.Data.DataRow {
            private LELT_TARHELYEKDataTable tableLELT_TARHELYEK;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LELT_TARHELYEKRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLELT_TARHELYEK = ((LELT_TARHELYEKDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RAKTAR {
                get {
                    try {
                        return ((string)(this[this.tableLELT_TARHELYEK.RAKTARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RAKTAR\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.RAKTARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FAJ {
                get {
                    try {
                        return ((string)(this[this.tableLELT_TARHELYEK.FAJColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FAJ\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.FAJColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GEPSZAM {
                get {
                    try {
                        return ((string)(this[this.tableLELT_TARHELYEK.GEPSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GEPSZAM\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.GEPSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TARHELY {
                get {
                    try {
                        return ((string)(this[this.tableLELT_TARHELYEK.TARHELYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TARHELY\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.TARHELYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DOLGOZO {
                get {
                    try {
                        return ((string)(this[this.tableLELT_TARHELYEK.DOLGOZOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOLGOZO\' in table \'LELT_TARHELYEK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELT_TARHELYEK.DOLGOZOColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
