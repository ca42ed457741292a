using System.ComponentModel;

namespace XmlUtils.XmlProperties
{
    /// <summary>
    /// Kibontható (al-tulajdonságokkal rendelkező) értékek konvertere a property grid-ben.
    /// </summary>
    public class BrowsableTypeConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// A kibontható érték címkéjének megjelenítése (lsNormal: az érték saját szövege).
        /// </summary>
        public enum LabelStyle
        {
            lsNormal
        }
    }
}
