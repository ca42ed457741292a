/*
 * Property attribute carrying a file-dialog filter string, which UIFileEditor copies into its
 * dialog's Filter.
 */
using System;

namespace XmlUtils.Editors {
    [AttributeUsage(AttributeTargets.Property)]
    internal class FileDialogFilterAttribute : System.Attribute {
        private string _filter = "Minden fájl (*.*)|*.*";

        public string Filter {
            get {
                return _filter;
            }
        }

        public FileDialogFilterAttribute(string filter) {
            _filter = filter;
        }

        /// <summary>
        /// The parameterless form keeps the all-files default filter.
        /// </summary>
        protected FileDialogFilterAttribute() {
        }
    }
}
