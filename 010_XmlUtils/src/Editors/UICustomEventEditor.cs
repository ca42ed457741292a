/*
 * Turns a property-grid button into a call to a delegate. GetEditStyle shows a modal button only
 * for writable properties. EditValue invokes the OnClick delegate taken from the property's
 * DelegateAttribute and returns its result as the new value. The delegate and the descriptor are
 * both cached on the first edit.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

using XmlUtils.XmlProperties;
namespace XmlUtils.Editors
{
    /// <summary>
    /// Summary description for UICustomEventEditor.
    /// </summary>
    public class UICustomEventEditor : UITypeEditor
    {
        /// <summary>
        /// Fetched once from the first edited property and reused afterwards, even if this editor
        /// instance later serves a property with a different DelegateAttribute.
        /// </summary>
        private OnClick m_MethodDelegate;
        private CustomProperty.CustomPropertyDescriptor m_sender;

        public UICustomEventEditor() : base ()
        {

        }

        public override UITypeEditorEditStyle
            GetEditStyle(ITypeDescriptorContext context)
        {
            if ((context != null) && (context.Instance != null) && (!context.PropertyDescriptor.IsReadOnly))
            {
                return UITypeEditorEditStyle.Modal;
            }
            return UITypeEditorEditStyle.None;
        }




        [RefreshPropertiesAttribute(RefreshProperties.All)]
        public override object EditValue(ITypeDescriptorContext context,
                                                IServiceProvider provider, object value)
        {
            if ((context == null) || (provider == null) || (context.Instance == null))
            {
                return base.EditValue(provider, value);
            }

            if (m_MethodDelegate == null)
            {
                // A property without DelegateAttribute leaves method null, and the next line then
                // throws NullReferenceException.
                DelegateAttribute method = (DelegateAttribute)context.PropertyDescriptor.Attributes[typeof(DelegateAttribute)];
                m_MethodDelegate = method.GetMethod;
            }
            if (m_sender == null)
            {
                m_sender = context.PropertyDescriptor as CustomProperty.CustomPropertyDescriptor;
            }

            // The delegate's return value replaces the edited value; the EventArgs argument is
            // always null.
            return m_MethodDelegate(m_sender, null);
        }

        [AttributeUsage(AttributeTargets.Property)]
        public class DelegateAttribute : Attribute
        {
            public DelegateAttribute(OnClick MethodDelegate)
            {
                GetMethod = MethodDelegate;
            }
            public OnClick GetMethod { get; private set; }

            protected DelegateAttribute()
            {
            }
        }

        public delegate object OnClick(object sender, EventArgs e);
    }


}
