namespace Leltar3000.Database
{
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Xml.Schema;

    public partial class dsLeltar : DataSet  
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FEJRow : DataRow {
            
            private FEJDataTable tableFEJ;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal FEJRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableFEJ = ((FEJDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int ID {
                get {
                    return ((int)(this[this.tableFEJ.IDColumn]));
                }
                set {
                    this[this.tableFEJ.IDColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string TIPUS {
                get {
                    return ((string)(this[this.tableFEJ.TIPUSColumn]));
                }
                set {
                    this[this.tableFEJ.TIPUSColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int BIZONYLATSZAM {
                get {
                    try {
                        return ((int)(this[this.tableFEJ.BIZONYLATSZAMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BIZONYLATSZAM\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.BIZONYLATSZAMColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string EI {
                get {
                    try {
                        return ((string)(this[this.tableFEJ.EIColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'EI\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.EIColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string GEPSZAM {
                get {
                    try {
                        return ((string)(this[this.tableFEJ.GEPSZAMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'GEPSZAM\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.GEPSZAMColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string DOLGOZO {
                get {
                    try {
                        return ((string)(this[this.tableFEJ.DOLGOZOColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DOLGOZO\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.DOLGOZOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string RAKTAR {
                get {
                    try {
                        return ((string)(this[this.tableFEJ.RAKTARColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RAKTAR\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.RAKTARColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string TARHELY {
                get {
                    try {
                        return ((string)(this[this.tableFEJ.TARHELYColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TARHELY\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.TARHELYColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime NYITAS_DATUMA {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableFEJ.NYITAS_DATUMAColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NYITAS_DATUMA\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.NYITAS_DATUMAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int TETELSZAM {
                get {
                    try {
                        return ((int)(this[this.tableFEJ.TETELSZAMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TETELSZAM\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.TETELSZAMColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime LEZARVA {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableFEJ.LEZARVAColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LEZARVA\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.LEZARVAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public short CSOMAGSZAM {
                get {
                    try {
                        return ((short)(this[this.tableFEJ.CSOMAGSZAMColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CSOMAGSZAM\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.CSOMAGSZAMColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string PARTNER {
                get {
                    try {
                        return ((string)(this[this.tableFEJ.PARTNERColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PARTNER\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.PARTNERColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string MEGRENDELES {
                get {
                    try {
                        return ((string)(this[this.tableFEJ.MEGRENDELESColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MEGRENDELES\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.MEGRENDELESColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime BEERKEZETT {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableFEJ.BEERKEZETTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BEERKEZETT\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.BEERKEZETTColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime ELLENORZO_NYOMT {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableFEJ.ELLENORZO_NYOMTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ELLENORZO_NYOMT\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.ELLENORZO_NYOMTColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime TETELES_NYOMT {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableFEJ.TETELES_NYOMTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TETELES_NYOMT\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.TETELES_NYOMTColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool ZAROLVA {
                get {
                    try {
                        return ((bool)(this[this.tableFEJ.ZAROLVAColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ZAROLVA\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.ZAROLVAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string FILENEV {
                get {
                    try {
                        return ((string)(this[this.tableFEJ.FILENEVColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FILENEV\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.FILENEVColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public decimal KIEGYFT {
                get {
                    try {
                        return ((decimal)(this[this.tableFEJ.KIEGYFTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KIEGYFT\' in table \'FEJ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFEJ.KIEGYFTColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBIZONYLATSZAMNull() {
                return this.IsNull(this.tableFEJ.BIZONYLATSZAMColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetBIZONYLATSZAMNull() {
                this[this.tableFEJ.BIZONYLATSZAMColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsEINull() {
                return this.IsNull(this.tableFEJ.EIColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetEINull() {
                this[this.tableFEJ.EIColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGEPSZAMNull() {
                return this.IsNull(this.tableFEJ.GEPSZAMColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetGEPSZAMNull() {
                this[this.tableFEJ.GEPSZAMColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDOLGOZONull() {
                return this.IsNull(this.tableFEJ.DOLGOZOColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetDOLGOZONull() {
                this[this.tableFEJ.DOLGOZOColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsRAKTARNull() {
                return this.IsNull(this.tableFEJ.RAKTARColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetRAKTARNull() {
                this[this.tableFEJ.RAKTARColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTARHELYNull() {
                return this.IsNull(this.tableFEJ.TARHELYColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetTARHELYNull() {
                this[this.tableFEJ.TARHELYColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNYITAS_DATUMANull() {
                return this.IsNull(this.tableFEJ.NYITAS_DATUMAColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetNYITAS_DATUMANull() {
                this[this.tableFEJ.NYITAS_DATUMAColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTETELSZAMNull() {
                return this.IsNull(this.tableFEJ.TETELSZAMColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetTETELSZAMNull() {
                this[this.tableFEJ.TETELSZAMColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLEZARVANull() {
                return this.IsNull(this.tableFEJ.LEZARVAColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetLEZARVANull() {
                this[this.tableFEJ.LEZARVAColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCSOMAGSZAMNull() {
                return this.IsNull(this.tableFEJ.CSOMAGSZAMColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetCSOMAGSZAMNull() {
                this[this.tableFEJ.CSOMAGSZAMColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPARTNERNull() {
                return this.IsNull(this.tableFEJ.PARTNERColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetPARTNERNull() {
                this[this.tableFEJ.PARTNERColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMEGRENDELESNull() {
                return this.IsNull(this.tableFEJ.MEGRENDELESColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetMEGRENDELESNull() {
                this[this.tableFEJ.MEGRENDELESColumn] = System.Convert.DBNull;
            }
        }
    }
}
