namespace XmlUtils.Data.SQLQuery.Parameter
{
    /// <summary>
    /// Egy lekérdezés paramétere: neve (pl. "@kod") és értéke
    /// </summary>
    public class QueryParameter
    {
        public QueryParameter(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public string Value { get; set; }
    }
}
