/*
 * Property attribute read by UIFileEditor; Value false, together with FileNameAttribute, removes
 * the start directory from the chosen path.
 */
using System;

namespace XmlUtils.Editors {
    [AttributeUsage(AttributeTargets.Property)]
    internal class FullPathAttribute : System.Attribute {
        protected FullPathAttribute() {
        }
        public FullPathAttribute(bool value) {
            this.Value = value;
        }
        public bool Value { get; set; }

    }

}
