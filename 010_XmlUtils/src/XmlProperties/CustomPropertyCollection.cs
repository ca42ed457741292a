/*
 * Lets a PropertyGrid show a list of CustomProperty items as if they were the properties of one
 * object. The grid selects the collection, and GetProperties builds a new descriptor for each
 * visible item on every call, so current settings and Visible flags apply. All other
 * type-descriptor queries go to TypeDescriptor's default lookup for this object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace XmlUtils.XmlProperties
{
    /// <summary>
    /// A property grid-ben megjelenő egyedi paraméterek gyűjteménye. A grid a gyűjteményt választja ki,
    /// és annak tulajdonságaiként a látható (Visible) elemeket látja.
    /// </summary>
    public class CustomPropertyCollection : Collection<CustomProperty>, ICustomTypeDescriptor
    {
        /// <summary>
        /// Az elem indexe név szerint; -1, ha nincs ilyen.
        /// </summary>
        public int IndexOf(string name)
        {
            // This is a linear search by case-sensitive name. With duplicate names, the first one
            // wins.
            for (int i = 0; i < this.Count; i++)
                if (this[i].Name == name) return i;
            return -1;
        }

        #region ICustomTypeDescriptor
        /// <summary>
        /// The attribute filter is ignored: every visible item is returned regardless of the grid's
        /// filter. Hidden items are left out but stay in the collection.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            List<PropertyDescriptor> list = new List<PropertyDescriptor>();
            foreach (CustomProperty cp in this)
                if (cp.Visible)
                    list.Add(new CustomProperty.CustomPropertyDescriptor(cp));
            return new PropertyDescriptorCollection(list.ToArray());
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(null);
        }

        /// <summary>
        /// Passing true to TypeDescriptor skips this class's custom descriptor. Without it, these
        /// calls would re-enter this implementation.
        /// </summary>
        public AttributeCollection GetAttributes() { return TypeDescriptor.GetAttributes(this, true); }
        public string GetClassName() { return TypeDescriptor.GetClassName(this, true); }
        public string GetComponentName() { return TypeDescriptor.GetComponentName(this, true); }
        public TypeConverter GetConverter() { return TypeDescriptor.GetConverter(this, true); }
        public EventDescriptor GetDefaultEvent() { return TypeDescriptor.GetDefaultEvent(this, true); }
        /// <summary>
        /// Null means the grid selects no property first.
        /// </summary>
        public PropertyDescriptor GetDefaultProperty() { return null; }
        public object GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(this, editorBaseType, true); }
        public EventDescriptorCollection GetEvents(Attribute[] attributes) { return TypeDescriptor.GetEvents(this, attributes, true); }
        public EventDescriptorCollection GetEvents() { return TypeDescriptor.GetEvents(this, true); }
        /// <summary>
        /// The collection owns every property, so the grid passes it as the component. The
        /// descriptors ignore that argument.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd) { return this; }
        #endregion
    }
}
