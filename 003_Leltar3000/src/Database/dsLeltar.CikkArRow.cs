namespace Leltar3000.Database
{
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Xml.Schema;

    public partial class dsLeltar : DataSet   
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CIKK_ARRow : DataRow {
            
            private CIKK_ARDataTable tableCIKK_AR;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal CIKK_ARRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableCIKK_AR = ((CIKK_ARDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public long ID {
                get {
                    return ((long)(this[this.tableCIKK_AR.IDColumn]));
                }
                set {
                    this[this.tableCIKK_AR.IDColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public long CIKK_ID {
                get {
                    try {
                        return ((long)(this[this.tableCIKK_AR.CIKK_IDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CIKK_ID\' in table \'CIKK_AR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK_AR.CIKK_IDColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string TIPUS {
                get {
                    try {
                        return ((string)(this[this.tableCIKK_AR.TIPUSColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TIPUS\' in table \'CIKK_AR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK_AR.TIPUSColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public decimal NETTO {
                get {
                    try {
                        return ((decimal)(this[this.tableCIKK_AR.NETTOColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NETTO\' in table \'CIKK_AR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK_AR.NETTOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public decimal BRUTTO {
                get {
                    try {
                        return ((decimal)(this[this.tableCIKK_AR.BRUTTOColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BRUTTO\' in table \'CIKK_AR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK_AR.BRUTTOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime TOL {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableCIKK_AR.TOLColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TOL\' in table \'CIKK_AR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK_AR.TOLColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime IG {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableCIKK_AR.IGColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'IG\' in table \'CIKK_AR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK_AR.IGColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool NYOMTATVA {
                get {
                    try {
                        return ((bool)(this[this.tableCIKK_AR.NYOMTATVAColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NYOMTATVA\' in table \'CIKK_AR\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK_AR.NYOMTATVAColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCIKK_IDNull() {
                return this.IsNull(this.tableCIKK_AR.CIKK_IDColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetCIKK_IDNull() {
                this[this.tableCIKK_AR.CIKK_IDColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTIPUSNull() {
                return this.IsNull(this.tableCIKK_AR.TIPUSColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetTIPUSNull() {
                this[this.tableCIKK_AR.TIPUSColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNETTONull() {
                return this.IsNull(this.tableCIKK_AR.NETTOColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetNETTONull() {
                this[this.tableCIKK_AR.NETTOColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBRUTTONull() {
                return this.IsNull(this.tableCIKK_AR.BRUTTOColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetBRUTTONull() {
                this[this.tableCIKK_AR.BRUTTOColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTOLNull() {
                return this.IsNull(this.tableCIKK_AR.TOLColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetTOLNull() {
                this[this.tableCIKK_AR.TOLColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIGNull() {
                return this.IsNull(this.tableCIKK_AR.IGColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetIGNull() {
                this[this.tableCIKK_AR.IGColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNYOMTATVANull() {
                return this.IsNull(this.tableCIKK_AR.NYOMTATVAColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetNYOMTATVANull() {
                this[this.tableCIKK_AR.NYOMTATVAColumn] = System.Convert.DBNull;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public CIKKRow[] GetCIKKRows() {
                if ((this.Table.ChildRelations["CIKK_AR_CIKK"] == null)) {
                    return new CIKKRow[0];
                }
                else {
                    return ((CIKKRow[])(this.GetChildRows(this.Table.ChildRelations["CIKK_AR_CIKK"])));
                }
            }
        }
    }
}
