/*
 * Lets a property-grid string be picked with a file dialog that starts in
 * XmlPropertiesManager.CurrentPath. Attributes on the property control the dialog and the result.
 * FileSaveAttribute switches to a save dialog, and FileDialogFilterAttribute sets the filter.
 * FileNameAttribute and FullPathAttribute decide whether the result is the file name alone, the
 * full path, or a path relative to the start directory.
 */
using System;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;

using XmlUtils.XmlProperties;
namespace XmlUtils.Editors
{
    /// <summary>
    /// Summary description for UIFileEditor.
    /// </summary>
    internal class UIFileEditor : UITypeEditor
    {

        public UIFileEditor() : base ()
        {

        }

        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            if ((context != null) && (context.Instance != null) && (!context.PropertyDescriptor.IsReadOnly))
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
            string startDirectory = XmlPropertiesManager.CurrentPath;
            FileDialog dlg;
            if (context.PropertyDescriptor.Attributes[typeof(FileSaveAttribute)] == null)
            {
                dlg = new OpenFileDialog();
            }
            else
            {
                dlg = new SaveFileDialog();
            }
            dlg.Title = context.PropertyDescriptor.DisplayName;
            // The value is cast to string, so a non-string value throws InvalidCastException.
            dlg.FileName = (string)value;

            FileDialogFilterAttribute atribute = (FileDialogFilterAttribute)context.PropertyDescriptor.Attributes[typeof(FileDialogFilterAttribute)];
            if (atribute != null)
            {
                dlg.Filter = atribute.Filter;
            }
            dlg.InitialDirectory = startDirectory;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string fileName = dlg.FileName;
                // Without FileNameAttribute only the name part is kept, so C:\Data\a.xml becomes
                // a.xml.
                if (context.PropertyDescriptor.Attributes[typeof(FileNameAttribute)] == null)
                {
                    value = Path.GetFileName(fileName);
                }
                else
                {
                    FullPathAttribute atri = (FullPathAttribute)context.PropertyDescriptor.Attributes[typeof(FullPathAttribute)];
                    // Only an explicit FullPath(false) shortens the path. Replace removes every
                    // occurrence of the start directory, so with start C:\Data the choice
                    // C:\Data\x\a.xml becomes \x\a.xml.
                    if (atri != null && !atri.Value)
                    {
                        fileName = fileName.Replace(startDirectory, "");
                    }
                    value = fileName;
                }
            }

            // On cancel the incoming value is returned unchanged; the dialog is disposed in both
            // cases.
            dlg.Dispose();

            
            
            return value;
        }
    }
}
