/*
 * A ListBox subclass that adds only designer support: a component container made in
 * InitializeComponent and disposed with the control.
 */
using System.ComponentModel;
using System.Windows.Forms;


namespace ZaltaNix.Inputs
{
    public class ucListBox : System.Windows.Forms.ListBox
    {
        private System.ComponentModel.IContainer components = null;

        public ucListBox()
        {
            //This call is required by the Windows.Forms Component Designer.
            this.InitializeComponent();
        }

        /// <summary>
        /// Adding the control to the given container means disposing that container also disposes
        /// this control.
        /// </summary>
        public ucListBox(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            //This call is required by the Windows.Forms Component Designer.
            this.InitializeComponent();
        }

        /// <summary>
        /// The container is disposed only on explicit disposal, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
