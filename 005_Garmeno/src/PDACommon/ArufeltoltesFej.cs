/*
 * A BaseControl screen with a disabled date box and a multiline note box limited to 30 characters.
 * InitializeComponent lays them out and also sets the inherited Vissza, Tovabb, egyebButton and
 * egyeb2Button buttons to bold 14pt Tahoma.
 */
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using Garmeno.Base;
using Garmeno.Database;

namespace Garmeno.PDACommon
{
	public class ArufeltoltesFej : BaseControl
    {
        public System.Windows.Forms.TextBox txtMegjegyzes;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.BindingSource bindingSource1;
        public System.Windows.Forms.TextBox txtDatum;

        #region Dispose

        /// <summary>
        /// Disposes the container that InitializeComponent creates, which owns bindingSource1,
        /// before the base control cleans up.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtMegjegyzes = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.txtDatum = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            // 
            // txtMegjegyzes
            // 
            this.txtMegjegyzes.Location = new System.Drawing.Point(3, 153);
            this.txtMegjegyzes.MaxLength = 30;
            this.txtMegjegyzes.Multiline = true;
            this.txtMegjegyzes.Name = "txtMegjegyzes";
            this.txtMegjegyzes.Size = new System.Drawing.Size(231, 48);
            this.txtMegjegyzes.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "Dátum:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 24);
            this.label3.Text = "Megjegyzés:";
            // 
            // txtDatum
            // 
            this.txtDatum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDatum.Enabled = false;
            this.txtDatum.Location = new System.Drawing.Point(3, 39);
            this.txtDatum.Name = "txtDatum";
            this.txtDatum.Size = new System.Drawing.Size(231, 23);
            this.txtDatum.TabIndex = 7;
            // 
            // ArufeltoltesFej
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.txtDatum);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtMegjegyzes);
            this.Name = "ArufeltoltesFej";
            this.Controls.SetChildIndex(this.txtMegjegyzes, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtDatum, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Constructor

        public ArufeltoltesFej()
		{
			// Must run first, so the fields above and the inherited buttons' fonts are set up
			// before the control is used.
			InitializeComponent();
        }

        private IContainer components = null;
	}

	#endregion
}
