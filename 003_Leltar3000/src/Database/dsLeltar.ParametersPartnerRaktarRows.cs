namespace Leltar3000.Database {
    partial class dsLeltar {
        
        public partial class FEJRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBEERKEZETTNull() {
                return this.IsNull(this.tableFEJ.BEERKEZETTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBEERKEZETTNull() {
                this[this.tableFEJ.BEERKEZETTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsELLENORZO_NYOMTNull() {
                return this.IsNull(this.tableFEJ.ELLENORZO_NYOMTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetELLENORZO_NYOMTNull() {
                this[this.tableFEJ.ELLENORZO_NYOMTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTETELES_NYOMTNull() {
                return this.IsNull(this.tableFEJ.TETELES_NYOMTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTETELES_NYOMTNull() {
                this[this.tableFEJ.TETELES_NYOMTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZAROLVANull() {
                return this.IsNull(this.tableFEJ.ZAROLVAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZAROLVANull() {
                this[this.tableFEJ.ZAROLVAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFILENEVNull() {
                return this.IsNull(this.tableFEJ.FILENEVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFILENEVNull() {
                this[this.tableFEJ.FILENEVColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKIEGYFTNull() {
                return this.IsNull(this.tableFEJ.KIEGYFTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKIEGYFTNull() {
                this[this.tableFEJ.KIEGYFTColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PARAMETERSRow : global::System.Data.DataRow {
            
            private PARAMETERSDataTable tablePARAMETERS;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PARAMETERSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePARAMETERS = ((PARAMETERSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tablePARAMETERS.IDColumn]));
                }
                set {
                    this[this.tablePARAMETERS.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EGYSEG_KOD {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.EGYSEG_KODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGYSEG_KOD\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.EGYSEG_KODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EGYSEG_NEV {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.EGYSEG_NEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGYSEG_NEV\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.EGYSEG_NEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIR_TORZS {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.DIR_TORZSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIR_TORZS\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.DIR_TORZSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIR_MOZGAS {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.DIR_MOZGASColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIR_MOZGAS\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.DIR_MOZGASColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIR_LELTAR {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.DIR_LELTARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIR_LELTAR\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.DIR_LELTARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIR_NYITOLELTAR {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.DIR_NYITOLELTARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIR_NYITOLELTAR\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.DIR_NYITOLELTARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIR_CIMKE {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.DIR_CIMKEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIR_CIMKE\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.DIR_CIMKEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SZAVATOSSAG {
                get {
                    try {
                        return ((bool)(this[this.tablePARAMETERS.SZAVATOSSAGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZAVATOSSAG\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.SZAVATOSSAGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string APPNAME {
                get {
                    try {
                        return ((string)(this[this.tablePARAMETERS.APPNAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'APPNAME\' in table \'PARAMETERS\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARAMETERS.APPNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGYSEG_KODNull() {
                return this.IsNull(this.tablePARAMETERS.EGYSEG_KODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGYSEG_KODNull() {
                this[this.tablePARAMETERS.EGYSEG_KODColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGYSEG_NEVNull() {
                return this.IsNull(this.tablePARAMETERS.EGYSEG_NEVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGYSEG_NEVNull() {
                this[this.tablePARAMETERS.EGYSEG_NEVColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIR_TORZSNull() {
                return this.IsNull(this.tablePARAMETERS.DIR_TORZSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIR_TORZSNull() {
                this[this.tablePARAMETERS.DIR_TORZSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIR_MOZGASNull() {
                return this.IsNull(this.tablePARAMETERS.DIR_MOZGASColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIR_MOZGASNull() {
                this[this.tablePARAMETERS.DIR_MOZGASColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIR_LELTARNull() {
                return this.IsNull(this.tablePARAMETERS.DIR_LELTARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIR_LELTARNull() {
                this[this.tablePARAMETERS.DIR_LELTARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIR_NYITOLELTARNull() {
                return this.IsNull(this.tablePARAMETERS.DIR_NYITOLELTARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIR_NYITOLELTARNull() {
                this[this.tablePARAMETERS.DIR_NYITOLELTARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIR_CIMKENull() {
                return this.IsNull(this.tablePARAMETERS.DIR_CIMKEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIR_CIMKENull() {
                this[this.tablePARAMETERS.DIR_CIMKEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZAVATOSSAGNull() {
                return this.IsNull(this.tablePARAMETERS.SZAVATOSSAGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZAVATOSSAGNull() {
                this[this.tablePARAMETERS.SZAVATOSSAGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAPPNAMENull() {
                return this.IsNull(this.tablePARAMETERS.APPNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAPPNAMENull() {
                this[this.tablePARAMETERS.APPNAMEColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PARTNERRow : global::System.Data.DataRow {
            
            private PARTNERDataTable tablePARTNER;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PARTNERRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePARTNER = ((PARTNERDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ID {
                get {
                    return ((long)(this[this.tablePARTNER.IDColumn]));
                }
                set {
                    this[this.tablePARTNER.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KOD {
                get {
                    return ((string)(this[this.tablePARTNER.KODColumn]));
                }
                set {
                    this[this.tablePARTNER.KODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NEV {
                get {
                    return ((string)(this[this.tablePARTNER.NEVColumn]));
                }
                set {
                    this[this.tablePARTNER.NEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TIPUS {
                get {
                    return ((string)(this[this.tablePARTNER.TIPUSColumn]));
                }
                set {
                    this[this.tablePARTNER.TIPUSColumn] = value;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RAKTARRow : global::System.Data.DataRow {
            
            private RAKTARDataTable tableRAKTAR;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RAKTARRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRAKTAR = ((RAKTARDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableRAKTAR.IDColumn]));
                }
                set {
                    this[this.tableRAKTAR.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KOD {
                get {
                    return ((string)(this[this.tableRAKTAR.KODColumn]));
                }
                set {
                    this[this.tableRAKTAR.KODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NEV {
                get {
                    return ((string)(this[this.tableRAKTAR.NEVColumn]));
                }
                set {
                    this[this.tableRAKTAR.NEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KOD_NEV {
                get {
                    try {
                        return ((string)(this[this.tableRAKTAR.KOD_NEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KOD_NEV\' in table \'RAKTAR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRAKTAR.KOD_NEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKOD_NEVNull() {
                return this.IsNull(this.tableRAKTAR.KOD_NEVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKOD_NEVNull() {
                this[this.tableRAKTAR.KOD_NEVColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TETELRow : global::System.Data.DataRow {
            
            private TETELDataTable tableTETEL;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TETELRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTETEL = ((TETELDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableTETEL.IDColumn]));
                }
                set {
                    this[this.tableTETEL.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FEJ_ID {
                get {
                    try {
                        return ((int)(this[this.tableTETEL.FEJ_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEJ_ID\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.FEJ_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    try {
                        return ((string)(this[this.tableTETEL.CIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.CIKKSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    try {
                        return ((string)(this[this.tableTETEL.MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.MEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MENNYISEG {
                get {
                    try {
                        return ((decimal)(this[this.tableTETEL.MENNYISEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MENNYISEG\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.MENNYISEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AZON_KOD {
                get {
                    try {
                        return ((string)(this[this.tableTETEL.AZON_KODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AZON_KOD\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.AZON_KODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AZON_KOD_TIPUS {
                get {
                    try {
                        return ((string)(this[this.tableTETEL.AZON_KOD_TIPUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AZON_KOD_TIPUS\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.AZON_KOD_TIPUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AZON_ME {
                get {
                    try {
                        return ((string)(this[this.tableTETEL.AZON_MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AZON_ME\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.AZON_MEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AZON_MENNYISEG {
                get {
                    try {
                        return ((decimal)(this[this.tableTETEL.AZON_MENNYISEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AZON_MENNYISEG\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.AZON_MENNYISEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SZALLCO {
                get {
                    try {
                        return ((string)(this[this.tableTETEL.SZALLCOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZALLCO\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.SZALLCOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EGYSEGAR {
                get {
                    try {
                        return ((decimal)(this[this.tableTETEL.EGYSEGARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGYSEGAR\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.EGYSEGARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DATUM {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTETEL.DATUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DATUM\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.DATUMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SZALLITO {
                get {
                    try {
                        return ((string)(this[this.tableTETEL.SZALLITOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZALLITO\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.SZALLITOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAR_NETTO {
                get {
                    try {
                        return ((decimal)(this[this.tableTETEL.EAR_NETTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAR_NETTO\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.EAR_NETTOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAR_BRUTTO {
                get {
                    try {
                        return ((decimal)(this[this.tableTETEL.EAR_BRUTTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAR_BRUTTO\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.EAR_BRUTTOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAR_AKCIOS {
                get {
                    try {
                        return ((decimal)(this[this.tableTETEL.EAR_AKCIOSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAR_AKCIOS\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.EAR_AKCIOSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NEV {
                get {
                    try {
                        return ((string)(this[this.tableTETEL.NEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NEV\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.NEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EAR_GONYGOLEG {
                get {
                    try {
                        return ((decimal)(this[this.tableTETEL.EAR_GONYGOLEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EAR_GONYGOLEG\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.EAR_GONYGOLEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SZORZO {
                get {
                    try {
                        return ((decimal)(this[this.tableTETEL.SZORZOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZORZO\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.SZORZOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal RENDELT_MENNYISEG {
                get {
                    try {
                        return ((decimal)(this[this.tableTETEL.RENDELT_MENNYISEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RENDELT_MENNYISEG\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.RENDELT_MENNYISEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DOBOZ {
                get {
                    try {
                        return ((string)(this[this.tableTETEL.DOBOZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DOBOZ\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.DOBOZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ARKATEGORIA {
                get {
                    try {
                        return ((int)(this[this.tableTETEL.ARKATEGORIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ARKATEGORIA\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.ARKATEGORIAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EGESZ {
                get {
                    try {
                        return ((string)(this[this.tableTETEL.EGESZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGESZ\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.EGESZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MINREND {
                get {
                    try {
                        return ((decimal)(this[this.tableTETEL.MINRENDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MINREND\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.MINRENDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SZOVEG {
                get {
                    try {
                        return ((string)(this[this.tableTETEL.SZOVEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZOVEG\' in table \'TETEL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTETEL.SZOVEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFEJ_IDNull() {
                return this.IsNull(this.tableTETEL.FEJ_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFEJ_IDNull() {
                this[this.tableTETEL.FEJ_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKSZAMNull() {
                return this.IsNull(this.tableTETEL.CIKKSZAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKSZAMNull() {
                this[this.tableTETEL.CIKKSZAMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENull() {
                return this.IsNull(this.tableTETEL.MEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENull() {
                this[this.tableTETEL.MEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENNYISEGNull() {
                return this.IsNull(this.tableTETEL.MENNYISEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENNYISEGNull() {
                this[this.tableTETEL.MENNYISEGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAZON_KODNull() {
                return this.IsNull(this.tableTETEL.AZON_KODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAZON_KODNull() {
                this[this.tableTETEL.AZON_KODColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAZON_KOD_TIPUSNull() {
                return this.IsNull(this.tableTETEL.AZON_KOD_TIPUSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAZON_KOD_TIPUSNull() {
                this[this.tableTETEL.AZON_KOD_TIPUSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAZON_MENull() {
                return this.IsNull(this.tableTETEL.AZON_MEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAZON_MENull() {
                this[this.tableTETEL.AZON_MEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAZON_MENNYISEGNull() {
                return this.IsNull(this.tableTETEL.AZON_MENNYISEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAZON_MENNYISEGNull() {
                this[this.tableTETEL.AZON_MENNYISEGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZALLCONull() {
                return this.IsNull(this.tableTETEL.SZALLCOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZALLCONull() {
                this[this.tableTETEL.SZALLCOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGYSEGARNull() {
                return this.IsNull(this.tableTETEL.EGYSEGARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGYSEGARNull() {
                this[this.tableTETEL.EGYSEGARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATUMNull() {
                return this.IsNull(this.tableTETEL.DATUMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATUMNull() {
                this[this.tableTETEL.DATUMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZALLITONull() {
                return this.IsNull(this.tableTETEL.SZALLITOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZALLITONull() {
                this[this.tableTETEL.SZALLITOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEAR_NETTONull() {
                return this.IsNull(this.tableTETEL.EAR_NETTOColumn);
            }
        }
    }
}
