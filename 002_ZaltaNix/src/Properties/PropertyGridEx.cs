using System.ComponentModel;
using System.Drawing;

namespace ZaltaNix.Properties
{
    /// <summary>
    /// Az XmlUtils paraméter gridje, kiegészítve a leírás panel képével (a FrmProperties állítja).
    /// </summary>
    public class PropertyGridEx : XmlUtils.XmlProperties.XmlPropertyGrid
    {
        private Image _docImage = null;

        /// <summary>
        /// A leírás panel címe előtt megjelenő kép; null esetén nincs kép.
        /// </summary>
        [DefaultValue(null)]
        public Image DocCommentImage
        {
            get { return _docImage; }
            set
            {
                _docImage = value;
                DocCommentTitle.Image = value;
                DocCommentTitle.ImageAlign = ContentAlignment.MiddleLeft;
            }
        }
    }
}
