/*
 * Property marker that makes UIFileEditor return the chosen path rather than only the file name.
 */
using System;

namespace XmlUtils.Editors {
    [AttributeUsage(AttributeTargets.Property)]
    internal class FileNameAttribute : System.Attribute {
        public FileNameAttribute() {
        }
    }
}
