/*
 * Screen with one bold list box of label layout names, anchored on all four sides so it stretches
 * with the screen. The next button reads "Kiválaszt" and both extra buttons are hidden.
 */
using System;
using System.Windows.Forms;
using Garmeno.Base;

namespace Garmeno.PDACommon
{
    /// <summary>
    /// Label layout choice (PrintLabel.CimkeValaszto): the layouts of labels.xml in a list.
    /// </summary>
    public class BoltCimkeValaszto : BaseControl
    {
        public System.Windows.Forms.ListBox cimkeLista;

        public BoltCimkeValaszto()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.cimkeLista = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // cimkeLista
            // 
            this.cimkeLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cimkeLista.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.cimkeLista.Location = new System.Drawing.Point(0, 0);
            this.cimkeLista.Name = "cimkeLista";
            this.cimkeLista.Size = new System.Drawing.Size(240, 204);
            this.cimkeLista.TabIndex = 0;
            // 
            // BoltCimkeValaszto
            // 
            this.Tovabb.Text = "Kiválaszt";
            this.egyebButton.Visible = false;
            this.egyeb2Button.Visible = false;
            this.Controls.Add(this.cimkeLista);
            this.Name = "BoltCimkeValaszto";
            this.Title = "Címke választás";
            this.ResumeLayout(false);
        }
    }
}
