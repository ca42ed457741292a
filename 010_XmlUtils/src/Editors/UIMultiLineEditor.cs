/*
 * Provides a drop-down multi-line text editor for strings that store line breaks as literal
 * backslash-r-backslash-n escapes. EditValue converts those escapes to real line breaks in one
 * control kept for the editor's lifetime. It shows the control through the editor service and
 * converts the text back when it changed. The nested marker attribute makes the drop-down
 * resizable through GetEditStyle.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace XmlUtils.Editors
{
    /// <summary>
    /// Summary description for UIMultiLineEditor.
    /// </summary>
    internal class UIMultiLineEditor : UITypeEditor
    {
        public UIMultiLineEditor()
        {
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            if ((context != null) && (context.Instance != null))
            {
                UITextBoxIsDropDownResizable resizeble =
                    (UITextBoxIsDropDownResizable)context.PropertyDescriptor.Attributes
                                                            [typeof(UITextBoxIsDropDownResizable)];
                if (resizeble != null)
                {
                    // The flag is set and never reset, so it stays true for later properties
                    // edited by this instance.
                    this.bIsDropDownResizable = true;
                }
                return UITypeEditorEditStyle.DropDown;
            }
            return UITypeEditorEditStyle.None;

        }

        /// <summary>
        /// Átdefiniálom az IsDrodDownResize metódust hogy a szövegdoboz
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
            if ((context == null) || (provider == null) || (context.Instance == null))
            {
                return base.EditValue(provider, value);
            }

            // Ha nincs hozzáférésünk a Windows System editor servicehez akkor
            // visszatérünk a metódussal.
            oEditorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (oEditorService != null)
            {
                // A null value leaves the control holding the text of the previous edit.
                if (value != null)
                {
                    // Only the exact escape sequence is converted: the stored text a\r\nb, six
                    // characters, becomes a and b on two lines.
                    oText.Text = ((string)value).Replace(@"\r\n", "\r\n");
                    oText.SelectionLength = 0;
                }

                // DropDownControl blocks until the drop-down closes, so oText then holds the
                // user's final text.
                oEditorService.DropDownControl(oText);
                // The stored, escaped form is compared with the unescaped control text. Any value
                // containing an escape therefore counts as changed and is re-escaped to the same
                // string.
                if ((string)value != oText.Text)
                {
                    string cText = oText.Text;
                    // Real line breaks become literal escapes again, so two lines a and b are
                    // stored as a\r\nb on a single line.
                    value = cText.Replace("\r\n", @"\r\n");
                }
                oEditorService.CloseDropDown();
            }
            else
            {
                return base.EditValue(provider, value);
            }

            return value;
        }

        private IWindowsFormsEditorService oEditorService;

        private UIMultiLineEditorControl oText = new UIMultiLineEditorControl();

        #region Helper Classes
        /// <summary>
        /// Marker only: its presence makes GetEditStyle set the drop-down to resizable.
        /// </summary>
        [AttributeUsage(AttributeTargets.Property)]
        public class UITextBoxIsDropDownResizable : Attribute
        {
        }
        #endregion Helper Classes
    }
}
