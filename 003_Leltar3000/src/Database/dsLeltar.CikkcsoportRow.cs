namespace Leltar3000.Database
{
    using System.Xml.Serialization;
    using System.Data;
    using System.Xml.Schema;

    public partial class dsLeltar : DataSet
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CIKKCSOPORTRow : DataRow {
            
            private CIKKCSOPORTDataTable tableCIKKCSOPORT;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal CIKKCSOPORTRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableCIKKCSOPORT = ((CIKKCSOPORTDataTable)(this.Table));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public long ID {
                get {
                    return ((long)(this[this.tableCIKKCSOPORT.IDColumn]));
                }
                set {
                    this[this.tableCIKKCSOPORT.IDColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string KOD {
                get {
                    return ((string)(this[this.tableCIKKCSOPORT.KODColumn]));
                }
                set {
                    this[this.tableCIKKCSOPORT.KODColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public string NEV {
                get {
                    return ((string)(this[this.tableCIKKCSOPORT.NEVColumn]));
                }
                set {
                    this[this.tableCIKKCSOPORT.NEVColumn] = value;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public CIKKRow CIKKRow {
                get {
                    return ((CIKKRow)(this.GetParentRow(this.Table.ParentRelations["CIKK_CIKKCSOPORT"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CIKK_CIKKCSOPORT"]);
                }
            }
        }
    }
}
