/*
 * Lets a property-grid value be chosen with a folder browser rooted at My Computer and opened at
 * XmlPropertiesManager.CurrentPath. The IsFullPath flag of the CustomProperty behind the
 * descriptor decides the result. The chosen folder is returned either as is or with the start
 * directory removed.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using XmlUtils.XmlProperties;

namespace XmlUtils.Editors
{
    /// <summary>
    /// Summary description for UIFolderEditor.
    /// </summary>
    public class UIFolderEditor : UITypeEditor
    {

        public UIFolderEditor() : base ()
        {

        }

        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Unlike UIFileEditor, this editor also offers the modal button for read-only
            // properties.
            if ((context != null) && (context.Instance != null))
            {
                return UITypeEditorEditStyle.Modal;
            }
            return UITypeEditorEditStyle.None;
        }

        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            
            if ((context == null) || (provider == null) || (context.Instance == null))
            {
                return base.EditValue(provider, value);
            }
            oEditorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            // The editor service is only checked for presence. Without it, the base behaviour
            // returns the value unchanged.
            if (oEditorService == null)
            {
                return base.EditValue(provider, value);
            }

            // These are direct casts, so descriptors or properties of other types throw
            // InvalidCastException.
            CustomProperty.CustomPropertyDescriptor props  = (CustomProperty.CustomPropertyDescriptor)context.PropertyDescriptor;
            CustomProperty prop = (CustomProperty)props.Property;

            string startDirectory = XmlPropertiesManager.CurrentPath;
            bool isFullPath = prop.IsFullPath;
            // The using block disposes the dialog on every path, including cancel.
            using (FolderBrowserDialog dlg = new FolderBrowserDialog()
            {
                ShowNewFolderButton = false,
                RootFolder = Environment.SpecialFolder.MyComputer,
                SelectedPath = startDirectory,
                Description = context.PropertyDescriptor.Description
            })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string fileName = dlg.SelectedPath;
                    if (!isFullPath)
                    {
                        // Replace removes every occurrence of the start directory: with start
                        // C:\Data, the choice C:\Data\Sub gives \Sub. A folder outside the start
                        // directory is returned whole.
                        value = fileName.Replace(startDirectory, "");
                    }
                    else
                    {
                        value = fileName;
                    }
                }
            }
            // Cancel returns the incoming value unchanged.
            return value;
        }

        private IWindowsFormsEditorService oEditorService;
    }
}
