
namespace XmlUtils.XmlControl.Controls
{
    /// <summary>
    /// Provides data for the click event of a <see cref="XmlControlMenuItem" />.
    /// </summary>
    public class XmlControlMenuItemEventArgs : XmlControlEventArgsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="XmlControlMenuItemEventArgs" /> class.
        /// </summary>
        public XmlControlMenuItemEventArgs() { }

        /// <summary>
        /// Gets or sets the referenced <see cref="XmlControlMenuItem" />.
        /// </summary>
        public XmlControlMenuItem MenuItem { get; set; }
    }
}
