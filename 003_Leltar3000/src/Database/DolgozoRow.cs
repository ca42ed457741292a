namespace Leltar3000.Database
{
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Xml.Schema;

    public partial class dsLeltar : DataSet  
    {        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DOLGOZORow : DataRow {
            
            private DOLGOZODataTable tableDOLGOZO;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal DOLGOZORow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableDOLGOZO = ((DOLGOZODataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public int ID {
                get {
                    return ((int)(this[this.tableDOLGOZO.IDColumn]));
                }
                set {
                    this[this.tableDOLGOZO.IDColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string KOD {
                get {
                    return ((string)(this[this.tableDOLGOZO.KODColumn]));
                }
                set {
                    this[this.tableDOLGOZO.KODColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string NEV {
                get {
                    return ((string)(this[this.tableDOLGOZO.NEVColumn]));
                }
                set {
                    this[this.tableDOLGOZO.NEVColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string KOD_NEV {
                get {
                    try {
                        return ((string)(this[this.tableDOLGOZO.KOD_NEVColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KOD_NEV\' in table \'DOLGOZO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDOLGOZO.KOD_NEVColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public bool IsKOD_NEVNull() {
                return this.IsNull(this.tableDOLGOZO.KOD_NEVColumn);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void SetKOD_NEVNull() {
                this[this.tableDOLGOZO.KOD_NEVColumn] = System.Convert.DBNull;
            }
        }
    }
}
