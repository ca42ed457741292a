/*
 * Adapts the shared browser form to a 240x215 layout: the designer code resizes the grid and
 * restyles and repositions the radio buttons and buttons, all inherited from the base form, and
 * the constructor then lowers the grid's fixed rows.
 */
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using  Garmeno.PDACommon;


namespace Garmeno.MC1000
{
    public class Biztallozo : PDACommon.Biztallozo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Biztallozo()
        {
    		InitializeComponent();
            
            // Runs after InitializeComponent, so it overrides the designer's Rows.Fixed = 1; with
            // Rows.Count = 1 the one row becomes an ordinary row instead of a fixed header.
            prGrid1.Rows.Fixed = 0;
        }          

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Biztallozo));
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // prGrid1
            // 
            this.prGrid1.BackColor = System.Drawing.Color.White;
            this.prGrid1.Cols.Count = 1;
            this.prGrid1.Rows.Count = 1;
            this.prGrid1.Rows.Fixed = 1;
            this.prGrid1.Rows.MinSize = 40;
            this.prGrid1.Size = new System.Drawing.Size(240, 157);
            this.prGrid1.StyleInfo = resources.GetString("prGrid1.StyleInfo");
            this.prGrid1.SupportInfo = "gwC0AMcA2QBsABYBQgHDAAwBSQFqANwA7QDjAFAAUAAtAZEAJQGbAJwAzwBkAGkARAAxAQ==";
            // 
            // radioButton1
            // 
            this.radioButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.radioButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // radioButton2
            // 
            this.radioButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.radioButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // radioButton3
            // 
            this.radioButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.radioButton3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            // 
            // radioButton4
            // 
            this.radioButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.radioButton4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // Vissza
            // 
            this.Vissza.Location = new System.Drawing.Point(0, 191);
            this.Vissza.Size = new System.Drawing.Size(85, 23);
            // 
            // Tovabb
            // 
            this.Tovabb.Location = new System.Drawing.Point(158, 191);
            this.Tovabb.Size = new System.Drawing.Size(82, 23);
            // 
            // egyebButton
            // 
            this.egyebButton.Location = new System.Drawing.Point(87, 191);
            this.egyebButton.Size = new System.Drawing.Size(69, 23);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Location = new System.Drawing.Point(169, 180);
            // 
            // Biztallozo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "Biztallozo";
            this.Size = new System.Drawing.Size(240, 215);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

		}		
		#endregion
	}
}
