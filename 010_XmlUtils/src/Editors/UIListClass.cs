/*
 * Serializable text-and-value pair used as one entry of the UICheckListboxEditor data source. That
 * editor uses only Text, both as the label and as the stored selection.
 */
using System.Xml.Serialization;
namespace XmlUtils.Editors
{
    [System.Serializable]
    public class UIListClass
    {
        private string sValue = "";
        private string sText = string.Empty;

        /// <summary>
        /// The int and string values are kept separately. This constructor sets Value and leaves
        /// ValueString empty, while the string constructor sets ValueString and leaves Value at 0.
        /// </summary>
        public UIListClass(string text, int value)
        {
            this.sText = text;
            this.Value = value;
        }

        public UIListClass(string text, string value)
        {
            this.sText = text;
            this.sValue = value;
        }

        public UIListClass()
        {

        }

        public int Value { set; get; }

        public string ValueString
        {
            set
            {
                this.sValue = value;
            }
            get
            {
                return this.sValue;
            }
        }

        public string Text
        {
            set
            {
                this.sText = value;
            }

            get
            {
                return this.sText;
            }
        }
    }



}
