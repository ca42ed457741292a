// Stand-in for ComponentOne C1.C1DataExtender.C1DataViewSet: a component holding views over a data
// set, usable as a binding source; the stand-in's set holds no views until a DataSet is given.
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace C1.C1DataExtender
{
    public class C1DataViewSet : Component, ISupportInitialize, IListSource
    {
        public C1DataViewSet() { DiagramXML = ""; }

        public C1DataViewSet(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        /// <summary>The data set whose tables the views show.</summary>
        public DataSet DataSet { get; set; }

        /// <summary>The stored view diagram.</summary>
        public string DiagramXML { get; set; }

        public bool ContainsListCollection { get { return DataSet != null; } }

        public IList GetList()
        {
            return DataSet != null ? (IList)((IListSource)DataSet).GetList() : new ArrayList();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
