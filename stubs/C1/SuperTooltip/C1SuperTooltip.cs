// Stand-in for ComponentOne C1.Win.C1SuperTooltip: tooltips for controls, shown by a ToolTip.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1SuperTooltip
{
    public class C1SuperTooltip : Component
    {
        private readonly ToolTip _tip = new ToolTip();

        public C1SuperTooltip() { }

        public C1SuperTooltip(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public int AutoPopDelay { get { return _tip.AutoPopDelay; } set { _tip.AutoPopDelay = value; } }
        public bool IsBalloon { get { return _tip.IsBalloon; } set { _tip.IsBalloon = value; } }
        public Font Font { get; set; }
        public bool RoundedCorners { get; set; }

        /// <summary>Sets the tip shown over a control; the tip may be written as simple HTML, shown as plain text.</summary>
        public void SetToolTip(Control control, string text)
        {
            _tip.SetToolTip(control, StripTags(text));
        }

        private static string StripTags(string s)
        {
            if (string.IsNullOrEmpty(s)) return s;
            s = System.Text.RegularExpressions.Regex.Replace(s, "<br\\s*/?>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(s, "<[^>]+>", ""));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
