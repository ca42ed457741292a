/*
 * Keeps one shared, name-keyed register of views for the whole program. Add stores a view under
 * its Name, and the indexer reads it back.
 */
using System.Collections.Generic;

namespace XmlUtils.Data
{
    /// <summary>
    /// A program lekérdezései név szerint. Ismeretlen névre null.
    /// </summary>
    public sealed class XmlDataManager
    {
        private static readonly XmlDataManager _instance = new XmlDataManager();
        private readonly Dictionary<string, XmlView> _views = new Dictionary<string, XmlView>();

        private XmlDataManager() { }

        public static XmlDataManager Instance { get { return _instance; } }

        public void Add(XmlView view)
        {
            // Assigning by key replaces an earlier view with the same name instead of throwing. A
            // null Name throws, because Dictionary keys cannot be null. Names are compared
            // case-sensitively.
            _views[view.Name] = view;
        }

        public XmlView this[string name]
        {
            get
            {
                XmlView view;
                // The null check is needed because TryGetValue throws on a null key. Here a null
                // or unknown name both yield null.
                return name != null && _views.TryGetValue(name, out view) ? view : null;
            }
        }
    }
}
