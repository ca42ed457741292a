/*
 * Subclasses the shared item control and restyles its inherited controls with this layout's
 * positions, fonts and colors.
 */
namespace Garmeno.MC3000
{
    public partial class BoltRendTetel : Garmeno.PDACommon.BoltRendTetel
    {
        public BoltRendTetel()
        {
            InitializeComponent();
        }
    }
}
