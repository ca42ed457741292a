using System.Collections.Generic;
using XmlUtils.Data.SQLQuery.Parameter;

namespace XmlUtils.Data
{
    /// <summary>
    /// Egy névvel elérhető lekérdezés (a vezérlők DatabaseInfo/View eleme erre hivatkozik) és a
    /// paraméterei, sorrendben.
    /// </summary>
    public class XmlView
    {
        public XmlView(string name, string commandText)
        {
            Name = name;
            CommandText = commandText;
            Parameters = new List<QueryParameter>();
        }

        public string Name { get; private set; }
        public string CommandText { get; private set; }
        public List<QueryParameter> Parameters { get; private set; }
    }
}
