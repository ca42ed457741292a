#pragma warning disable 1591

namespace Leltar3000.Database {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsLeltar : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LELIV_T_EARRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIKKNEVNull() {
                return this.IsNull(this.tableLELIV_T_EAR.CIKKNEVColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIKKNEVNull() {
                this[this.tableLELIV_T_EAR.CIKKNEVColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENNYISEGNull() {
                return this.IsNull(this.tableLELIV_T_EAR.MENNYISEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENNYISEGNull() {
                this[this.tableLELIV_T_EAR.MENNYISEGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMENull() {
                return this.IsNull(this.tableLELIV_T_EAR.MEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMENull() {
                this[this.tableLELIV_T_EAR.MEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAFANull() {
                return this.IsNull(this.tableLELIV_T_EAR.AFAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAFANull() {
                this[this.tableLELIV_T_EAR.AFAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsROGZ_ARNull() {
                return this.IsNull(this.tableLELIV_T_EAR.ROGZ_ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetROGZ_ARNull() {
                this[this.tableLELIV_T_EAR.ROGZ_ARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsROGZ_ERTEKNull() {
                return this.IsNull(this.tableLELIV_T_EAR.ROGZ_ERTEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetROGZ_ERTEKNull() {
                this[this.tableLELIV_T_EAR.ROGZ_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTORZS_ARNull() {
                return this.IsNull(this.tableLELIV_T_EAR.TORZS_ARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTORZS_ARNull() {
                this[this.tableLELIV_T_EAR.TORZS_ARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTORZS_ERTEKNull() {
                return this.IsNull(this.tableLELIV_T_EAR.TORZS_ERTEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTORZS_ERTEKNull() {
                this[this.tableLELIV_T_EAR.TORZS_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKULONBOZETNull() {
                return this.IsNull(this.tableLELIV_T_EAR.KULONBOZETColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKULONBOZETNull() {
                this[this.tableLELIV_T_EAR.KULONBOZETColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSORTCIKKSZAMNull() {
                return this.IsNull(this.tableLELIV_T_EAR.SORTCIKKSZAMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSORTCIKKSZAMNull() {
                this[this.tableLELIV_T_EAR.SORTCIKKSZAMColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAFAKODNull() {
                return this.IsNull(this.tableLELIV_T_EAR.AFAKODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAFAKODNull() {
                this[this.tableLELIV_T_EAR.AFAKODColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LELIV_MENNYISEG1Row : global::System.Data.DataRow {
            
            private LELIV_MENNYISEG1DataTable tableLELIV_MENNYISEG1;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LELIV_MENNYISEG1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLELIV_MENNYISEG1 = ((LELIV_MENNYISEG1DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gykod {
                get {
                    return ((string)(this[this.tableLELIV_MENNYISEG1.gykodColumn]));
                }
                set {
                    this[this.tableLELIV_MENNYISEG1.gykodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BRUTTO_ERTEK {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_MENNYISEG1.BRUTTO_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BRUTTO_ERTEK\' in table \'LELIV_MENNYISEG1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG1.BRUTTO_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int keszlet_ertek {
                get {
                    try {
                        return ((int)(this[this.tableLELIV_MENNYISEG1.keszlet_ertekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'keszlet_ertek\' in table \'LELIV_MENNYISEG1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG1.keszlet_ertekColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal EGYENLEG {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_MENNYISEG1.EGYENLEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EGYENLEG\' in table \'LELIV_MENNYISEG1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_MENNYISEG1.EGYENLEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBRUTTO_ERTEKNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG1.BRUTTO_ERTEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBRUTTO_ERTEKNull() {
                this[this.tableLELIV_MENNYISEG1.BRUTTO_ERTEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskeszlet_ertekNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG1.keszlet_ertekColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkeszlet_ertekNull() {
                this[this.tableLELIV_MENNYISEG1.keszlet_ertekColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEGYENLEGNull() {
                return this.IsNull(this.tableLELIV_MENNYISEG1.EGYENLEGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEGYENLEGNull() {
                this[this.tableLELIV_MENNYISEG1.EGYENLEGColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class KESZLET_MENNYISEGRow : global::System.Data.DataRow {
            
            private KESZLET_MENNYISEGDataTable tableKESZLET_MENNYISEG;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal KESZLET_MENNYISEGRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableKESZLET_MENNYISEG = ((KESZLET_MENNYISEGDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gykod {
                get {
                    try {
                        return ((string)(this[this.tableKESZLET_MENNYISEG.gykodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gykod\' in table \'KESZLET_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKESZLET_MENNYISEG.gykodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal keszlet {
                get {
                    try {
                        return ((decimal)(this[this.tableKESZLET_MENNYISEG.keszletColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'keszlet\' in table \'KESZLET_MENNYISEG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKESZLET_MENNYISEG.keszletColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgykodNull() {
                return this.IsNull(this.tableKESZLET_MENNYISEG.gykodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgykodNull() {
                this[this.tableKESZLET_MENNYISEG.gykodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskeszletNull() {
                return this.IsNull(this.tableKESZLET_MENNYISEG.keszletColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkeszletNull() {
                this[this.tableKESZLET_MENNYISEG.keszletColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PARTNER_FULLRow : global::System.Data.DataRow {
            
            private PARTNER_FULLDataTable tablePARTNER_FULL;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PARTNER_FULLRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePARTNER_FULL = ((PARTNER_FULLDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tablePARTNER_FULL.IDColumn]));
                }
                set {
                    this[this.tablePARTNER_FULL.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KOD {
                get {
                    return ((string)(this[this.tablePARTNER_FULL.KODColumn]));
                }
                set {
                    this[this.tablePARTNER_FULL.KODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NEV {
                get {
                    return ((string)(this[this.tablePARTNER_FULL.NEVColumn]));
                }
                set {
                    this[this.tablePARTNER_FULL.NEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TIPUS {
                get {
                    try {
                        return ((string)(this[this.tablePARTNER_FULL.TIPUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TIPUS\' in table \'PARTNER_FULL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARTNER_FULL.TIPUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal KEDV_SZAZALEK {
                get {
                    try {
                        return ((decimal)(this[this.tablePARTNER_FULL.KEDV_SZAZALEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KEDV_SZAZALEK\' in table \'PARTNER_FULL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARTNER_FULL.KEDV_SZAZALEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ARKATEGORIA {
                get {
                    try {
                        return ((int)(this[this.tablePARTNER_FULL.ARKATEGORIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ARKATEGORIA\' in table \'PARTNER_FULL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARTNER_FULL.ARKATEGORIAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VAROS {
                get {
                    try {
                        return ((string)(this[this.tablePARTNER_FULL.VAROSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VAROS\' in table \'PARTNER_FULL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARTNER_FULL.VAROSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UTCA {
                get {
                    try {
                        return ((string)(this[this.tablePARTNER_FULL.UTCAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UTCA\' in table \'PARTNER_FULL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARTNER_FULL.UTCAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFON {
                get {
                    try {
                        return ((string)(this[this.tablePARTNER_FULL.TELEFONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFON\' in table \'PARTNER_FULL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARTNER_FULL.TELEFONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FAX {
                get {
                    try {
                        return ((string)(this[this.tablePARTNER_FULL.FAXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FAX\' in table \'PARTNER_FULL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARTNER_FULL.FAXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UGYINTEZO {
                get {
                    try {
                        return ((string)(this[this.tablePARTNER_FULL.UGYINTEZOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UGYINTEZO\' in table \'PARTNER_FULL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARTNER_FULL.UGYINTEZOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UGYINTEZO2 {
                get {
                    try {
                        return ((string)(this[this.tablePARTNER_FULL.UGYINTEZO2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UGYINTEZO2\' in table \'PARTNER_FULL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARTNER_FULL.UGYINTEZO2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SZALL_KTG {
                get {
                    try {
                        return ((string)(this[this.tablePARTNER_FULL.SZALL_KTGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZALL_KTG\' in table \'PARTNER_FULL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARTNER_FULL.SZALL_KTGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FIZNAP {
                get {
                    try {
                        return ((int)(this[this.tablePARTNER_FULL.FIZNAPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIZNAP\' in table \'PARTNER_FULL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARTNER_FULL.FIZNAPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FIZMOD {
                get {
                    try {
                        return ((string)(this[this.tablePARTNER_FULL.FIZMODColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FIZMOD\' in table \'PARTNER_FULL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePARTNER_FULL.FIZMODColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTIPUSNull() {
                return this.IsNull(this.tablePARTNER_FULL.TIPUSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTIPUSNull() {
                this[this.tablePARTNER_FULL.TIPUSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKEDV_SZAZALEKNull() {
                return this.IsNull(this.tablePARTNER_FULL.KEDV_SZAZALEKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKEDV_SZAZALEKNull() {
                this[this.tablePARTNER_FULL.KEDV_SZAZALEKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsARKATEGORIANull() {
                return this.IsNull(this.tablePARTNER_FULL.ARKATEGORIAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetARKATEGORIANull() {
                this[this.tablePARTNER_FULL.ARKATEGORIAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVAROSNull() {
                return this.IsNull(this.tablePARTNER_FULL.VAROSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVAROSNull() {
                this[this.tablePARTNER_FULL.VAROSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUTCANull() {
                return this.IsNull(this.tablePARTNER_FULL.UTCAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUTCANull() {
                this[this.tablePARTNER_FULL.UTCAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEFONNull() {
                return this.IsNull(this.tablePARTNER_FULL.TELEFONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEFONNull() {
                this[this.tablePARTNER_FULL.TELEFONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFAXNull() {
                return this.IsNull(this.tablePARTNER_FULL.FAXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFAXNull() {
                this[this.tablePARTNER_FULL.FAXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUGYINTEZONull() {
                return this.IsNull(this.tablePARTNER_FULL.UGYINTEZOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUGYINTEZONull() {
                this[this.tablePARTNER_FULL.UGYINTEZOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUGYINTEZO2Null() {
                return this.IsNull(this.tablePARTNER_FULL.UGYINTEZO2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUGYINTEZO2Null() {
                this[this.tablePARTNER_FULL.UGYINTEZO2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSZALL_KTGNull() {
                return this.IsNull(this.tablePARTNER_FULL.SZALL_KTGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSZALL_KTGNull() {
                this[this.tablePARTNER_FULL.SZALL_KTGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFIZNAPNull() {
                return this.IsNull(this.tablePARTNER_FULL.FIZNAPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFIZNAPNull() {
                this[this.tablePARTNER_FULL.FIZNAPColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFIZMODNull() {
                return this.IsNull(this.tablePARTNER_FULL.FIZMODColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFIZMODNull() {
                this[this.tablePARTNER_FULL.FIZMODColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LELIV_ARRALRow : global::System.Data.DataRow {
            
            private LELIV_ARRALDataTable tableLELIV_ARRAL;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LELIV_ARRALRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLELIV_ARRAL = ((LELIV_ARRALDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RAKTAR {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_ARRAL.RAKTARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RAKTAR\' in table \'LELIV_ARRAL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ARRAL.RAKTARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string T {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_ARRAL.TColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T\' in table \'LELIV_ARRAL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ARRAL.TColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKSZAM {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_ARRAL.CIKKSZAMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKSZAM\' in table \'LELIV_ARRAL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ARRAL.CIKKSZAMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIKKNEV {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_ARRAL.CIKKNEVColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIKKNEV\' in table \'LELIV_ARRAL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ARRAL.CIKKNEVColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MENNYISEG {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_ARRAL.MENNYISEGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MENNYISEG\' in table \'LELIV_ARRAL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ARRAL.MENNYISEGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ME {
                get {
                    try {
                        return ((string)(this[this.tableLELIV_ARRAL.MEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ME\' in table \'LELIV_ARRAL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ARRAL.MEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AFA {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_ARRAL.AFAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AFA\' in table \'LELIV_ARRAL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ARRAL.AFAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NYILV_AR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_ARRAL.NYILV_ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NYILV_AR\' in table \'LELIV_ARRAL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ARRAL.NYILV_ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NYILV_ERTEK {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_ARRAL.NYILV_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NYILV_ERTEK\' in table \'LELIV_ARRAL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ARRAL.NYILV_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AKC_NETTO_AR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_ARRAL.AKC_NETTO_ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AKC_NETTO_AR\' in table \'LELIV_ARRAL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ARRAL.AKC_NETTO_ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SZ_ANETTO_AR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_ARRAL.SZ_ANETTO_ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZ_ANETTO_AR\' in table \'LELIV_ARRAL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ARRAL.SZ_ANETTO_ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ANETTO_ERTEK {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_ARRAL.ANETTO_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ANETTO_ERTEK\' in table \'LELIV_ARRAL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ARRAL.ANETTO_ERTEKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AKC_BRUTTO_AR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_ARRAL.AKC_BRUTTO_ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AKC_BRUTTO_AR\' in table \'LELIV_ARRAL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ARRAL.AKC_BRUTTO_ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SZ_ABRUTTO_AR {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_ARRAL.SZ_ABRUTTO_ARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SZ_ABRUTTO_AR\' in table \'LELIV_ARRAL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ARRAL.SZ_ABRUTTO_ARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ABRUTTO_ERTEK {
                get {
                    try {
                        return ((decimal)(this[this.tableLELIV_ARRAL.ABRUTTO_ERTEKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ABRUTTO_ERTEK\' in table \'LELIV_ARRAL\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLELIV_ARRAL.ABRUTTO_ERTEKColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
