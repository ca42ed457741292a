/*
 * Provides a property-grid drop-down editor that stores a multi-selection as one comma-separated
 * string. EditValue fills one checked list box, kept for the editor's lifetime, from the
 * UIListClass array in UICheckListboxDatasource. It checks each item whose Text appears in the
 * current value. After the drop-down closes, the checked texts are joined back into a string. That
 * string is written to the CustomProperty behind the descriptor and also returned. The nested
 * attributes carry the data source and options on the edited property.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using XmlUtils.XmlProperties;

namespace XmlUtils.Editors
{
    /// <summary>
    /// Summary description for UICheckListboxEditor.
    /// </summary>
    internal class UICheckListboxEditor : UITypeEditor
    {
        public UICheckListboxEditor()
        {
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if ((context != null) && (context.Instance != null))
            {
                // The flag is set here and never reset in this class, so after one marked property
                // it stays true for this editor instance.
                UICheckListboxIsDropDownResizable resizeble = (UICheckListboxIsDropDownResizable)context.PropertyDescriptor.Attributes[typeof(UICheckListboxIsDropDownResizable)];
                if (resizeble != null)
                {
                    this.bIsDropDownResizable = true;
                }
                return UITypeEditorEditStyle.DropDown;
            }
            return UITypeEditorEditStyle.None;

        }

        /// <summary>
        /// Átdefiniálom az IsDrodDownResize metódust hogy a ChekedListBox
        /// átméretezhető legyen a Design nézetben.
        /// </summary>
        public override bool IsDropDownResizable
        {
            get
            {
                return bIsDropDownResizable;
            }
        }

        private bool bIsDropDownResizable = false;

        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public override object EditValue(ITypeDescriptorContext context,
                                                IServiceProvider provider, object value)
        {
            

            // Without a context, provider or owning instance there is nothing to edit, and the
            // base implementation returns the value unchanged.
            if ((context == null) || (provider == null) || (context.Instance == null))
            {
                return base.EditValue(provider, value);
            }

            // Ha nincs hozzáférésünk a Windows System editor servicehez akkor
            // visszatérünk a metódussal.
            oEditorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (oEditorService != null)
            {
                // These are direct casts, so a descriptor that is not a CustomPropertyDescriptor,
                // or a Property that is not a CustomProperty, throws InvalidCastException.
                CustomProperty.CustomPropertyDescriptor props = (CustomProperty.CustomPropertyDescriptor)context.PropertyDescriptor;
                CustomProperty prop = (CustomProperty)props.Property;


                UICheckListboxDatasource dataSource = (UICheckListboxDatasource)context.PropertyDescriptor.Attributes[typeof(UICheckListboxDatasource)];
                UICheckListboxValueMember valueMember = (UICheckListboxValueMember)context.PropertyDescriptor.Attributes[typeof(UICheckListboxValueMember)];
                UICheckListboxDisplayMember displayMember = (UICheckListboxDisplayMember)context.PropertyDescriptor.Attributes[typeof(UICheckListboxDisplayMember)];

                // A null value throws here. An empty string passes and splits into one empty
                // entry, which matches no item.
                if (value == null)
                {
                    throw new NullReferenceException("Not assign value! [Editor]");
                }

                string cValue = value.ToString();
                // Splitting does not trim spaces: "A, B" yields "A" and " B", so an item with text
                // B is left unchecked.
                string[] s_array = cValue.Split(',');

                if (dataSource != null)
                {
                    // The list is cleared and refilled only when a data source attribute exists.
                    // Otherwise it shows the items left from the previous edit, because oList
                    // lives as long as the editor.
                    oList.Items.Clear();
                    foreach (UIListClass LB_List in (UIListClass[])dataSource.Value)
                    {
                        // Matching is exact and case-sensitive on Text through Array.IndexOf. For
                        // example, value "A,C" over items A, B and C checks A and C.
                        oList.Items.Add(LB_List.Text, (Array.IndexOf(s_array, LB_List.Text) == -1) ? false : true);
                    }
                }

                oList.BindingContextChanged += new EventHandler(oList_BindingContextChanged);
                bClose = false;
                // DropDownControl blocks until the drop-down closes, so the code below reads the
                // user's final check states.
                oEditorService.DropDownControl(oList);

                {
                    // If no item is checked, the property is reset to its DefaultValue rather than
                    // set to an empty string.
                    if (oList.CheckedIndices.Count > 0)
                    {
                        // Beírjuk az ellenörzött elemeket.
                        if (oList.CheckedItems != null)
                        {
                            string cSeletedValue = "";
                            foreach (string s in oList.CheckedItems)
                            {
                                // Each text gets a trailing comma, and the last comma is trimmed
                                // below: A and C give "A,C," and then "A,C".
                                cSeletedValue += string.Format("{0},", s);
                            }
                            if (cSeletedValue.Length > 0)
                            {
                                cSeletedValue = cSeletedValue.Remove(cSeletedValue.Length - 1, 1);
                            }
                            // The new string is written to the CustomProperty directly, not only
                            // returned to the grid.
                            prop.Value = cSeletedValue;
                        }
                    }
                    else
                    {
                        // Bealllítjuk a default -os értéket
                        prop.Value = prop.DefaultValue;
                    }
                    // Ha az érték változott, akkor beállítjuk
                    if (!value.Equals(prop.Value))
                    {
                        value = prop.Value;
                    }

                    bClose = true;
                    oEditorService.CloseDropDown();
                }
            }
            else
            {
                return base.EditValue(provider, value);
            }

            return value;
        }

        private void oList_BindingContextChanged(object sender, EventArgs e)
        {
            if (!bClose) return;
        }

        private IWindowsFormsEditorService oEditorService;
        private bool bClose;

        /// <summary>
        /// One control is reused for every edit made through this editor instance.
        /// </summary>
        private UICheckedListBoxControl oList = new UICheckedListBoxControl();

        #region Helper Classes
        /// <summary>
        /// Helper osztály amelyen csak az Attribútumok vannak amelyek
        /// segítségével megadjuk a Property ből indított DataBindinget.
        /// Az attribútumok a Designer nézetben állíthatók be!
        /// </summary>

        [AttributeUsage(AttributeTargets.Property)]
        public class UICheckListboxDatasource : Attribute
        {
            /// <summary>
            /// Stores the object passed in. EditValue later casts it to UIListClass[], so any other
            /// type fails there.
            /// </summary>
            public UICheckListboxDatasource(ref object Datasource)
            {
                this.Value = Datasource;
            }
            protected UICheckListboxDatasource()
            {
            }
            public object Value
            {
                get;
                private set;
            }
        }

        [AttributeUsage(AttributeTargets.Property)]
        public class UICheckListboxValueMember : Attribute
        {
            public UICheckListboxValueMember(string ValueMember)
            {
                this.Value = ValueMember;
            }
            protected UICheckListboxValueMember()
            {
            }

            public string Value
            {
                get;
                set;
            }
        }

        [AttributeUsage(AttributeTargets.Property)]
        public class UICheckListboxDisplayMember : Attribute
        {
            public UICheckListboxDisplayMember(string DisplayMember)
            {
                this.Value = DisplayMember;
            }
            protected UICheckListboxDisplayMember()
            {
            }
            public string Value
            {
                get;
                set;
            }

        }

        /// <summary>
        /// Marker only: its presence makes GetEditStyle switch the drop-down to resizable.
        /// </summary>
        [AttributeUsage(AttributeTargets.Property)]
        public class UICheckListboxIsDropDownResizable : Attribute
        {
        }
        #endregion Helper Classes
    }
}
