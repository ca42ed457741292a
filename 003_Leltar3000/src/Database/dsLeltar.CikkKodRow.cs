namespace Leltar3000.Database
{
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Xml.Schema;

    public partial class dsLeltar : DataSet   
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CIKK_KODRow : DataRow {
            
            private CIKK_KODDataTable tableCIKK_KOD;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal CIKK_KODRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableCIKK_KOD = ((CIKK_KODDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public long ID {
                get {
                    return ((long)(this[this.tableCIKK_KOD.IDColumn]));
                }
                set {
                    this[this.tableCIKK_KOD.IDColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public long CIKK_ID {
                get {
                    return ((long)(this[this.tableCIKK_KOD.CIKK_IDColumn]));
                }
                set {
                    this[this.tableCIKK_KOD.CIKK_IDColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string TIPUS {
                get {
                    return ((string)(this[this.tableCIKK_KOD.TIPUSColumn]));
                }
                set {
                    this[this.tableCIKK_KOD.TIPUSColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string KOD {
                get {
                    return ((string)(this[this.tableCIKK_KOD.KODColumn]));
                }
                set {
                    this[this.tableCIKK_KOD.KODColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public short SZORZO {
                get {
                    return ((short)(this[this.tableCIKK_KOD.SZORZOColumn]));
                }
                set {
                    this[this.tableCIKK_KOD.SZORZOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string ME {
                get {
                    return ((string)(this[this.tableCIKK_KOD.MEColumn]));
                }
                set {
                    this[this.tableCIKK_KOD.MEColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public long SZALLITO {
                get {
                    try {
                        return ((long)(this[this.tableCIKK_KOD.SZALLITOColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SZALLITO\' in table \'CIKK_KOD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCIKK_KOD.SZALLITOColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSZALLITONull() {
                return this.IsNull(this.tableCIKK_KOD.SZALLITOColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetSZALLITONull() {
                this[this.tableCIKK_KOD.SZALLITOColumn] = System.Convert.DBNull;
            }
        }
    }
}
