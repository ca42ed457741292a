/*
 * Property marker that makes UIFileEditor open a save dialog instead of an open dialog.
 */
using System;

namespace XmlUtils.Editors {
    [AttributeUsage(AttributeTargets.Property)]
    internal class FileSaveAttribute : System.Attribute {
        public FileSaveAttribute() {
        }
    }
}
