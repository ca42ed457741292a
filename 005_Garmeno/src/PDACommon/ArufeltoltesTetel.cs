using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using OpusControls;
using XmlUtils;
using XmlUtils.XmlControl;


namespace Garmeno.PDACommon
{
    /// <summary>
    /// Base control for goods-upload items. It adds no fields or controls of its own.
    /// </summary>
    public class ArufeltoltesTetel : Garmeno.Base.BaseControl
    {
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent creates the container, so it is disposed only when disposing is
            // true. It is skipped during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Fields
        private System.ComponentModel.IContainer components = null;
        #endregion


        #region Constructors
        public ArufeltoltesTetel()
            : base()
        {
            // This call is required by the XmlInfo designer.
            InitializeComponent();
        }
        #endregion

        #region ComponentDesigner generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }
        #endregion


    }
}
