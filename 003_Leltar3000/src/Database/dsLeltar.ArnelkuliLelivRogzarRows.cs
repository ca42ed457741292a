namespace Leltar3000.Database {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsLeltar : global::System.Data.DataSet {
        
        public partial class LELCSOM_ROGZSZRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGYSEGARNull() {
                return this.IsNull(this.tableLELCSOM_ROGZSZ.EGYSEGARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGYSEGARNull() {
                this[this.tableLELCSOM_ROGZSZ.EGYSEGARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKSZAMNull() {
                return this.IsNull(this.tableLELCSOM_ROGZSZ.CIKKSZAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKSZAMNull() {
                this[this.tableLELCSOM_ROGZSZ.CIKKSZAMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSSZNull() {
                return this.IsNull(this.tableLELCSOM_ROGZSZ.SSZColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSSZNull() {
                this[this.tableLELCSOM_ROGZSZ.SSZColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsERED_MENNYISEGNull() {
                return this.IsNull(this.tableLELCSOM_ROGZSZ.ERED_MENNYISEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetERED_MENNYISEGNull() {
                this[this.tableLELCSOM_ROGZSZ.ERED_MENNYISEGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMINRENDNull() {
                return this.IsNull(this.tableLELCSOM_ROGZSZ.MINRENDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMINRENDNull() {
                this[this.tableLELCSOM_ROGZSZ.MINRENDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZOVEGNull() {
                return this.IsNull(this.tableLELCSOM_ROGZSZ.SZOVEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZOVEGNull() {
                this[this.tableLELCSOM_ROGZSZ.SZOVEGColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ARNELKULIRow : global::System.Data.DataRow {
            
            private ARNELKULIDataTable tableARNELKULI;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ARNELKULIRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableARNELKULI = ((ARNELKULIDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RAKTAR {
                get {
                    try {
                        return ((string)(this[this.tableARNELKULI.RAKTARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RAKTAR\' in table \'ARNELKULI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableARNELKULI.RAKTARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    try {
                        return ((string)(this[this.tableARNELKULI.CIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'ARNELKULI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableARNELKULI.CIKKSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKNEV {
                get {
                    try {
                        return ((string)(this[this.tableARNELKULI.CIKKNEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKNEV\' in table \'ARNELKULI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableARNELKULI.CIKKNEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MENNYISEG {
                get {
                    try {
                        return ((decimal)(this[this.tableARNELKULI.MENNYISEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MENNYISEG\' in table \'ARNELKULI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableARNELKULI.MENNYISEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    try {
                        return ((string)(this[this.tableARNELKULI.MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'ARNELKULI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableARNELKULI.MEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAR_ROGZ {
                get {
                    try {
                        return ((decimal)(this[this.tableARNELKULI.EAR_ROGZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAR_ROGZ\' in table \'ARNELKULI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableARNELKULI.EAR_ROGZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRAKTARNull() {
                return this.IsNull(this.tableARNELKULI.RAKTARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRAKTARNull() {
                this[this.tableARNELKULI.RAKTARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKSZAMNull() {
                return this.IsNull(this.tableARNELKULI.CIKKSZAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKSZAMNull() {
                this[this.tableARNELKULI.CIKKSZAMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKNEVNull() {
                return this.IsNull(this.tableARNELKULI.CIKKNEVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKNEVNull() {
                this[this.tableARNELKULI.CIKKNEVColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENNYISEGNull() {
                return this.IsNull(this.tableARNELKULI.MENNYISEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENNYISEGNull() {
                this[this.tableARNELKULI.MENNYISEGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENull() {
                return this.IsNull(this.tableARNELKULI.MEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENull() {
                this[this.tableARNELKULI.MEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEAR_ROGZNull() {
                return this.IsNull(this.tableARNELKULI.EAR_ROGZColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEAR_ROGZNull() {
                this[this.tableARNELKULI.EAR_ROGZColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LELIV_ROGZARRow : global::System.Data.DataRow {
            
            private LELIV_ROGZARDataTable tableLELIV_ROGZAR;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LELIV_ROGZARRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLELIV_ROGZAR = ((LELIV_ROGZARDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RAKTAR {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_ROGZAR.RAKTARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RAKTAR\' in table \'LELIV_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ROGZAR.RAKTARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string T {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_ROGZAR.TColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T\' in table \'LELIV_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ROGZAR.TColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_ROGZAR.CIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'LELIV_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ROGZAR.CIKKSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKNEV {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_ROGZAR.CIKKNEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKNEV\' in table \'LELIV_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ROGZAR.CIKKNEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_ROGZAR.MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'LELIV_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ROGZAR.MEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MENNYISEG {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_ROGZAR.MENNYISEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MENNYISEG\' in table \'LELIV_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ROGZAR.MENNYISEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAR_BESZER {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_ROGZAR.EAR_BESZERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAR_BESZER\' in table \'LELIV_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ROGZAR.EAR_BESZERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AFA {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_ROGZAR.AFAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AFA\' in table \'LELIV_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ROGZAR.AFAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAR_BRUTTO {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_ROGZAR.EAR_BRUTTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAR_BRUTTO\' in table \'LELIV_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ROGZAR.EAR_BRUTTOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ROGZ_ERTEK {
                get {
                    try {
                        return ((double)(this[this.tableLELIV_ROGZAR.ROGZ_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ROGZ_ERTEK\' in table \'LELIV_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ROGZAR.ROGZ_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ROGZ_ERTEK1 {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_ROGZAR.ROGZ_ERTEK1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ROGZ_ERTEK1\' in table \'LELIV_ROGZAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ROGZAR.ROGZ_ERTEK1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRAKTARNull() {
                return this.IsNull(this.tableLELIV_ROGZAR.RAKTARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRAKTARNull() {
                this[this.tableLELIV_ROGZAR.RAKTARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTNull() {
                return this.IsNull(this.tableLELIV_ROGZAR.TColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTNull() {
                this[this.tableLELIV_ROGZAR.TColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKSZAMNull() {
                return this.IsNull(this.tableLELIV_ROGZAR.CIKKSZAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKSZAMNull() {
                this[this.tableLELIV_ROGZAR.CIKKSZAMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKNEVNull() {
                return this.IsNull(this.tableLELIV_ROGZAR.CIKKNEVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKNEVNull() {
                this[this.tableLELIV_ROGZAR.CIKKNEVColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENull() {
                return this.IsNull(this.tableLELIV_ROGZAR.MEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENull() {
                this[this.tableLELIV_ROGZAR.MEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENNYISEGNull() {
                return this.IsNull(this.tableLELIV_ROGZAR.MENNYISEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENNYISEGNull() {
                this[this.tableLELIV_ROGZAR.MENNYISEGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEAR_BESZERNull() {
                return this.IsNull(this.tableLELIV_ROGZAR.EAR_BESZERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEAR_BESZERNull() {
                this[this.tableLELIV_ROGZAR.EAR_BESZERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAFANull() {
                return this.IsNull(this.tableLELIV_ROGZAR.AFAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAFANull() {
                this[this.tableLELIV_ROGZAR.AFAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEAR_BRUTTONull() {
                return this.IsNull(this.tableLELIV_ROGZAR.EAR_BRUTTOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEAR_BRUTTONull() {
                this[this.tableLELIV_ROGZAR.EAR_BRUTTOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsROGZ_ERTEKNull() {
                return this.IsNull(this.tableLELIV_ROGZAR.ROGZ_ERTEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetROGZ_ERTEKNull() {
                this[this.tableLELIV_ROGZAR.ROGZ_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsROGZ_ERTEK1Null() {
                return this.IsNull(this.tableLELIV_ROGZAR.ROGZ_ERTEK1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetROGZ_ERTEK1Null() {
                this[this.tableLELIV_ROGZAR.ROGZ_ERTEK1Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LELIV_EGYARKULONRow : global::System.Data.DataRow {
            
            private LELIV_EGYARKULONDataTable tableLELIV_EGYARKULON;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LELIV_EGYARKULONRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLELIV_EGYARKULON = ((LELIV_EGYARKULONDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RAKTAR {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_EGYARKULON.RAKTARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RAKTAR\' in table \'LELIV_EGYARKULON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_EGYARKULON.RAKTARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string T {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_EGYARKULON.TColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T\' in table \'LELIV_EGYARKULON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_EGYARKULON.TColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_EGYARKULON.CIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'LELIV_EGYARKULON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_EGYARKULON.CIKKSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKNEV {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_EGYARKULON.CIKKNEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKNEV\' in table \'LELIV_EGYARKULON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_EGYARKULON.CIKKNEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MENNYISEG {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_EGYARKULON.MENNYISEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MENNYISEG\' in table \'LELIV_EGYARKULON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_EGYARKULON.MENNYISEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_EGYARKULON.MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'LELIV_EGYARKULON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_EGYARKULON.MEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AFA {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_EGYARKULON.AFAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AFA\' in table \'LELIV_EGYARKULON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_EGYARKULON.AFAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ROGZ_AR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_EGYARKULON.ROGZ_ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ROGZ_AR\' in table \'LELIV_EGYARKULON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_EGYARKULON.ROGZ_ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ROGZ_ERTEK {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_EGYARKULON.ROGZ_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ROGZ_ERTEK\' in table \'LELIV_EGYARKULON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_EGYARKULON.ROGZ_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TORZS_AR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_EGYARKULON.TORZS_ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TORZS_AR\' in table \'LELIV_EGYARKULON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_EGYARKULON.TORZS_ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TORZS_ERTEK {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_EGYARKULON.TORZS_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TORZS_ERTEK\' in table \'LELIV_EGYARKULON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_EGYARKULON.TORZS_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal KULONBOZET {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_EGYARKULON.KULONBOZETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KULONBOZET\' in table \'LELIV_EGYARKULON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_EGYARKULON.KULONBOZETColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GYKOD {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_EGYARKULON.GYKODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GYKOD\' in table \'LELIV_EGYARKULON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_EGYARKULON.GYKODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SORTCIKKSZAM {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_EGYARKULON.SORTCIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SORTCIKKSZAM\' in table \'LELIV_EGYARKULON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_EGYARKULON.SORTCIKKSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AFAKOD {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_EGYARKULON.AFAKODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AFAKOD\' in table \'LELIV_EGYARKULON\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_EGYARKULON.AFAKODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRAKTARNull() {
                return this.IsNull(this.tableLELIV_EGYARKULON.RAKTARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRAKTARNull() {
                this[this.tableLELIV_EGYARKULON.RAKTARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTNull() {
                return this.IsNull(this.tableLELIV_EGYARKULON.TColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTNull() {
                this[this.tableLELIV_EGYARKULON.TColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKSZAMNull() {
                return this.IsNull(this.tableLELIV_EGYARKULON.CIKKSZAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKSZAMNull() {
                this[this.tableLELIV_EGYARKULON.CIKKSZAMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKNEVNull() {
                return this.IsNull(this.tableLELIV_EGYARKULON.CIKKNEVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKNEVNull() {
                this[this.tableLELIV_EGYARKULON.CIKKNEVColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENNYISEGNull() {
                return this.IsNull(this.tableLELIV_EGYARKULON.MENNYISEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENNYISEGNull() {
                this[this.tableLELIV_EGYARKULON.MENNYISEGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENull() {
                return this.IsNull(this.tableLELIV_EGYARKULON.MEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENull() {
                this[this.tableLELIV_EGYARKULON.MEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAFANull() {
                return this.IsNull(this.tableLELIV_EGYARKULON.AFAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAFANull() {
                this[this.tableLELIV_EGYARKULON.AFAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsROGZ_ARNull() {
                return this.IsNull(this.tableLELIV_EGYARKULON.ROGZ_ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetROGZ_ARNull() {
                this[this.tableLELIV_EGYARKULON.ROGZ_ARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsROGZ_ERTEKNull() {
                return this.IsNull(this.tableLELIV_EGYARKULON.ROGZ_ERTEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetROGZ_ERTEKNull() {
                this[this.tableLELIV_EGYARKULON.ROGZ_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTORZS_ARNull() {
                return this.IsNull(this.tableLELIV_EGYARKULON.TORZS_ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTORZS_ARNull() {
                this[this.tableLELIV_EGYARKULON.TORZS_ARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTORZS_ERTEKNull() {
                return this.IsNull(this.tableLELIV_EGYARKULON.TORZS_ERTEKColumn);
            }
        }
    }
}

#pragma warning restore 1591
