using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace XmlUtils
{
    /// <summary>
    /// Az összehasonlítás módja.
    /// </summary>
    public enum XmlCompareTypeEnum
    {
        /// <summary>
        /// Node-ok, attribútumok és értékeik: a hiányzó node-ok és attribútumok bekerülnek, az eltérő
        /// attribútum értékek az új fájlból frissülnek.
        /// </summary>
        Node_Attribute_Value,

        /// <summary>
        /// Ellenőrzés és pótlás: a hiányzó node-ok és attribútumok bekerülnek, az eltérő értékek csak a
        /// jelentésbe kerülnek.
        /// </summary>
        CHECK_APPLY
    }

    /// <summary>
    /// Két Xml fájl összevetése és az új fájl elemeinek beillesztése a régibe (pl. ujparameter.xml → parameter.xml).
    /// </summary>
    public static class XmlCompare
    {
        private static List<string> _ignore = new List<string>();

        /// <summary>
        /// Ezeket az attribútumokat nem veti össze és nem veszi át (pl. "value": a beállított értékek maradnak).
        /// </summary>
        public static List<string> IgnoreAttribute
        {
            get { return _ignore; }
            set { _ignore = value ?? new List<string>(); }
        }

        /// <summary>
        /// A newFile elemeit beilleszti az origFile-ba. Az elemeket a keyAttribute (pl. "id") párosítja, ahol
        /// nincs ilyen attribútum, ott a név és a sorrend. Az eltéréseket az sb-be írja.
        /// save: a módosított origFile mentése; backup: mentés előtt origFile másolata "*.bak" néven.
        /// Igaz, ha a két fájl nem tért el.
        /// </summary>
        public static bool AssertAreEqualInsert(string newFile, string origFile, StringBuilder sb, XmlCompareTypeEnum type, string keyAttribute, bool save, bool backup)
        {
            XmlDocument newDoc = new XmlDocument();
            newDoc.XmlResolver = null;
            newDoc.Load(newFile);
            XmlDocument origDoc = new XmlDocument();
            origDoc.XmlResolver = null;
            origDoc.Load(origFile);

            bool equal = Merge(newDoc.DocumentElement, origDoc.DocumentElement, origDoc.DocumentElement.Name, sb, type, keyAttribute);
            if (!equal && save)
            {
                if (backup)
                    File.Copy(origFile, origFile + ".bak", true);
                origDoc.Save(origFile);
            }
            return equal;
        }

        private static bool Merge(XmlElement newElem, XmlElement origElem, string path, StringBuilder sb, XmlCompareTypeEnum type, string keyAttribute)
        {
            bool equal = true;
            // attribútumok
            foreach (XmlAttribute na in newElem.Attributes)
            {
                if (_ignore.Contains(na.Name)) continue;
                XmlAttribute oa = origElem.Attributes[na.Name];
                if (oa == null)
                {
                    sb.AppendLine(string.Format("{0}: új attribútum {1}=\"{2}\"", path, na.Name, na.Value));
                    origElem.SetAttribute(na.Name, na.Value);
                    equal = false;
                }
                else if (oa.Value != na.Value)
                {
                    sb.AppendLine(string.Format("{0}: eltérő attribútum {1}=\"{2}\" (új: \"{3}\")", path, na.Name, oa.Value, na.Value));
                    if (type == XmlCompareTypeEnum.Node_Attribute_Value)
                        oa.Value = na.Value;
                    equal = false;
                }
            }
            // gyermek elemek
            Dictionary<string, int> unkeyed = new Dictionary<string, int>();
            foreach (XmlNode n in newElem.ChildNodes)
            {
                XmlElement nc = n as XmlElement;
                if (nc == null) continue;
                XmlElement match = null;
                string key = nc.GetAttribute(keyAttribute);
                string childPath;
                if (nc.HasAttribute(keyAttribute))
                {
                    childPath = string.Format("{0}/{1}[{2}={3}]", path, nc.Name, keyAttribute, key);
                    foreach (XmlNode o in origElem.ChildNodes)
                    {
                        XmlElement oc = o as XmlElement;
                        if (oc != null && oc.Name == nc.Name && oc.HasAttribute(keyAttribute) && oc.GetAttribute(keyAttribute) == key)
                        {
                            match = oc;
                            break;
                        }
                    }
                }
                else
                {
                    // kulcs nélkül a k. azonos nevű, kulcs nélküli elem a párja
                    int k;
                    unkeyed.TryGetValue(nc.Name, out k);
                    unkeyed[nc.Name] = k + 1;
                    childPath = string.Format("{0}/{1}[{2}]", path, nc.Name, k);
                    foreach (XmlNode o in origElem.ChildNodes)
                    {
                        XmlElement oc = o as XmlElement;
                        if (oc != null && oc.Name == nc.Name && !oc.HasAttribute(keyAttribute) && k-- == 0)
                        {
                            match = oc;
                            break;
                        }
                    }
                }
                if (match == null)
                {
                    sb.AppendLine(string.Format("{0}: új elem", childPath));
                    origElem.AppendChild(origElem.OwnerDocument.ImportNode(nc, true));
                    equal = false;
                }
                else if (!Merge(nc, match, childPath, sb, type, keyAttribute))
                {
                    equal = false;
                }
            }
            return equal;
        }
    }
}
