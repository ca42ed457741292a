/*
 * Holds one editable value for a PropertyGrid together with its display and editor settings. The
 * nested descriptor turns those settings into attributes, a converter and an editor, and routes
 * grid reads and writes through Value. For a single-choice list, setting Value also selects the
 * matching list item. The descriptor copies its attributes when it is built, so setting changes
 * show only in descriptors built afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml;
using XmlUtils.Editors;

namespace XmlUtils.XmlProperties
{
    /// <summary>
    /// Egy paraméter (Xml item) a property grid-ben: érték, alapérték, megjelenítés és szerkesztő beállítások.
    /// </summary>
    public class CustomProperty
    {
        private object _value;

        public CustomProperty(string name, object value, bool readOnly, string category, string description, bool visible)
        {
            this.Name = name;
            // The field is set directly, not through the Value setter. So SelectedItem and
            // SelectedValue are not synced at construction; they sync only on a later assignment.
            this._value = value;
            // a betöltéskori érték (visszavonáshoz)
            this.OldValue = value;
            this.IsReadOnly = readOnly;
            this.Category = category;
            this.Description = description;
            this.Visible = visible;
        }

        #region Properties
        public string Name { get; set; }
        public string Title { get; set; }
        public bool TitleDisplayText { get; set; }
        public bool IsReadOnly { get; set; }
        public string Category { get; set; }
        public string Description { get; set; }
        public bool Visible { get; set; }
        public bool IsHide { get; set; }
        public bool IsFullPath { get; set; }
        public object OldValue { get; set; }
        public object DefaultValue { get; set; }
        public Type DefaultType { get; set; }
        public XmlNode Node { get; set; }
        public object Tag { get; set; }

        /// <summary>
        /// "SINGLE": lenyíló lista a Datasource-ból, "MULTI": pipálós lista (UICheckListboxEditor).
        /// </summary>
        public string ListBoxType { get; set; }
        public object Datasource { get; set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public object SelectedValue { get; set; }
        public object SelectedItem { get; set; }
        public bool IsDropdownResizable { get; set; }
        public UITypeEditor CustomEditor { get; set; }
        public TypeConverter CustomTypeConverter { get; set; }
        public bool UseFileNameEditor { get; set; }
        public string FileNameFilter { get; set; }
        public FileDialogType FileNameDialogType { get; set; }
        /// <summary>
        /// A fájl szerkesztő csak a fájl nevét adja vissza (mappa nélkül).
        /// </summary>
        public bool IsFileNameShow { get; set; }
        public BrowsableTypeConverter.LabelStyle BrowsableLabelStyle { get; set; }

        /// <summary>
        /// Az érték. Egyszeres listánál a megjelenített szöveg; beállításkor a SelectedItem és SelectedValue
        /// a lista azonos szövegű eleme lesz.
        /// </summary>
        public object Value
        {
            get { return _value; }
            set
            {
                _value = value;
                // Only the first item whose display text equals the value's text is taken,
                // compared through Convert.ToString. If no item matches, SelectedItem and
                // SelectedValue keep their earlier values.
                if (IsSingleList)
                {
                    foreach (object item in ListItems())
                    {
                        if (Convert.ToString(GetMember(item, DisplayMember)) == Convert.ToString(value))
                        {
                            SelectedItem = item;
                            SelectedValue = GetMember(item, ValueMember);
                            break;
                        }
                    }
                }
            }
        }
        #endregion

        #region List helpers
        private bool IsSingleList
        {
            // Any ListBoxType other than exactly "MULTI", including null, counts as single once a
            // Datasource is set.
            get { return Datasource != null && ListBoxType != "MULTI"; }
        }

        private IEnumerable ListItems()
        {
            // ListBindingHelper resolves list sources such as a DataTable to their bound list.
            // Anything that is not enumerable becomes an empty list, so callers never get null.
            IEnumerable list = ListBindingHelper.GetList(Datasource) as IEnumerable;
            return list ?? new object[0];
        }

        private static object GetMember(object item, string member)
        {
            // When the member is empty or not found, the item itself is used. For example, a list
            // of plain strings needs no DisplayMember, and each string is both text and value.
            if (item == null || string.IsNullOrEmpty(member)) return item;
            // TypeDescriptor also finds the column properties of a DataRowView, so DisplayMember
            // can name a table column.
            PropertyDescriptor pd = TypeDescriptor.GetProperties(item)[member];
            return pd == null ? item : pd.GetValue(item);
        }

        /// <summary>
        /// Egyszeres lista: a lista elemeinek szövegei közül lehet választani.
        /// </summary>
        private class ListConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
            /// <summary>
            /// Exclusive values make the grid offer only the list texts, with no free typing.
            /// </summary>
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                List<string> values = new List<string>();
                // The converter holds no state of its own. It reaches its property through the
                // grid's context, and without that context it offers an empty list.
                CustomPropertyDescriptor pd = context == null ? null : context.PropertyDescriptor as CustomPropertyDescriptor;
                if (pd != null)
                    foreach (object item in pd.Property.ListItems())
                        values.Add(Convert.ToString(GetMember(item, pd.Property.DisplayMember)));
                return new StandardValuesCollection(values);
            }
        }
        #endregion

        /// <summary>
        /// A CustomProperty leírója, ezen keresztül olvassa és írja a grid az értéket.
        /// </summary>
        public class CustomPropertyDescriptor : PropertyDescriptor
        {
            private readonly XmlUtils.XmlProperties.CustomProperty _property;

            /// <summary>
            /// BuildAttributes is static because it runs inside the base constructor call, before
            /// _property is assigned.
            /// </summary>
            public CustomPropertyDescriptor(XmlUtils.XmlProperties.CustomProperty property)
                : base(property.Name, BuildAttributes(property))
            {
                _property = property;
            }

            public XmlUtils.XmlProperties.CustomProperty Property
            {
                get { return _property; }
            }

            /// <summary>
            /// Ugyanaz, mint a Property (a ZaltaNix szerkesztő ezen a néven éri el).
            /// </summary>
            public object CustomProperty
            {
                get { return _property; }
            }

            private static Attribute[] BuildAttributes(XmlUtils.XmlProperties.CustomProperty p)
            {
                List<Attribute> attrs = new List<Attribute>();
                attrs.Add(new CategoryAttribute(p.Category));
                attrs.Add(new DescriptionAttribute(p.Description));
                attrs.Add(new ReadOnlyAttribute(p.IsReadOnly));
                if (p.IsDropdownResizable)
                {
                    attrs.Add(new UICheckListboxEditor.UICheckListboxIsDropDownResizable());
                    attrs.Add(new UIMultiLineEditor.UITextBoxIsDropDownResizable());
                }
                if (p.Datasource != null)
                {
                    // The attribute constructor takes its argument by ref, and a property cannot
                    // be passed by ref, so the value is copied into a local first.
                    object ds = p.Datasource;
                    attrs.Add(new UICheckListboxEditor.UICheckListboxDatasource(ref ds));
                    attrs.Add(new UICheckListboxEditor.UICheckListboxValueMember(p.ValueMember));
                    attrs.Add(new UICheckListboxEditor.UICheckListboxDisplayMember(p.DisplayMember));
                }
                if (p.UseFileNameEditor)
                {
                    if (!string.IsNullOrEmpty(p.FileNameFilter))
                        attrs.Add(new FileDialogFilterAttribute(p.FileNameFilter));
                    if (p.FileNameDialogType == FileDialogType.SaveFileDialog)
                        attrs.Add(new FileSaveAttribute());
                    // These two attributes are added only when IsFileNameShow is false.
                    if (!p.IsFileNameShow)
                    {
                        attrs.Add(new FileNameAttribute());
                        attrs.Add(new FullPathAttribute(p.IsFullPath));
                    }
                }
                return attrs.ToArray();
            }

            public override string DisplayName
            {
                // An empty or null Title falls back to Name.
                get { return string.IsNullOrEmpty(_property.Title) ? _property.Name : _property.Title; }
            }

            public override Type ComponentType
            {
                get { return typeof(CustomPropertyCollection); }
            }

            public override bool IsReadOnly
            {
                get { return _property.IsReadOnly; }
            }

            public override Type PropertyType
            {
                get
                {
                    // The type follows the current value, so it can change after each assignment.
                    // A null value falls back to DefaultType, and then to string.
                    if (_property.Value != null) return _property.Value.GetType();
                    return _property.DefaultType ?? typeof(string);
                }
            }

            public override TypeConverter Converter
            {
                get
                {
                    // A custom converter takes precedence. Otherwise a single-choice list gets the
                    // list converter, and anything else gets the converter for PropertyType.
                    if (_property.CustomTypeConverter != null) return _property.CustomTypeConverter;
                    if (_property.IsSingleList) return new ListConverter();
                    return base.Converter;
                }
            }

            public override object GetEditor(Type editorBaseType)
            {
                // Only UITypeEditor requests are redirected, with a custom editor first and the
                // file editor second. Any other editor type goes to the base lookup.
                if (editorBaseType == typeof(UITypeEditor))
                {
                    if (_property.CustomEditor != null) return _property.CustomEditor;
                    if (_property.UseFileNameEditor) return new UIFileEditor();
                }
                return base.GetEditor(editorBaseType);
            }

            public override object GetValue(object component)
            {
                // The component argument is ignored. Every value lives in the CustomProperty
                // itself.
                return _property.Value;
            }

            public override void SetValue(object component, object value)
            {
                // Going through Value keeps the list selection in sync. OnValueChanged then
                // notifies listeners such as the grid.
                _property.Value = value;
                OnValueChanged(component, EventArgs.Empty);
            }

            public override bool CanResetValue(object component)
            {
                // Reset is offered only when there is a default to restore and the item is
                // editable.
                return _property.DefaultValue != null && !_property.IsReadOnly;
            }

            public override void ResetValue(object component)
            {
                SetValue(component, _property.DefaultValue);
            }

            /// <summary>
            /// Az alapértéktől eltérő érték vastagon látszik.
            /// </summary>
            public override bool ShouldSerializeValue(object component)
            {
                // Comparison uses object.Equals, so the types must match. A boxed 5 equals a
                // default of 5, but the string "5" against an int 5 counts as changed.
                return !object.Equals(_property.Value, _property.DefaultValue);
            }
        }
    }
}
