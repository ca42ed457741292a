/*
 * Base type for label printers: holds the label set and the current label and a result callback,
 * with CimkePrint empty.
 */
using PrintLabel;
using XmlUtils;

namespace Garmeno.PrintLabel
{
    public class PrintBase
    {
        protected global::PrintLabel.label lab;
        public global::PrintLabel.labelroot labels;

        public global::PrintLabel.label curr_label;

        public delegate void UpdateUIDelegate(bool ok);
        public UpdateUIDelegate UpdateUIHandler;
        public virtual void CimkePrint()
        {
        }
    }
}
