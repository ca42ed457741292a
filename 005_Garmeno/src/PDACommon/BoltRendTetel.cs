/*
 * Builds this screen's child controls by running the designer's InitializeComponent from the
 * constructor.
 */
namespace Garmeno.PDACommon
{
    public partial class BoltRendTetel : Garmeno.Base.BaseControl
    {
        public BoltRendTetel()
        {
            InitializeComponent();
        }
    }
}
