/*
 * The MC1000 layout of the shared EgyebMozgas view. It only repositions, resizes and restyles the
 * inherited controls to fit a 240x215 area. It also makes egyebButton and egyeb2Button visible in
 * the bottom row, between the "<" and ">" buttons.
 */
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using OpusControls;
using XmlUtils;
using XmlUtils.XmlControl;
using XmlUtils.XmlControl.Controls;

namespace Garmeno.MC1000
{
    public class EgyebMozgas : Garmeno.PDACommon.EgyebMozgas
    {
        #region Fields
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        public EgyebMozgas()
            : base()
        {
            // This call is required by the XmlInfo designer.
            InitializeComponent();
        }
        #endregion

        #region Methods
        #endregion
        #region ComponentDesigner generated code
        /// <summary>
        /// Changes the inherited controls between BeginInit and EndInit on bindingSource1, so the
        /// binding source is not reinitialised partway through the layout changes.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Rendelesszam
            // 
            this.Rendelesszam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rendelesszam.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Rendelesszam.Location = new System.Drawing.Point(121, 13);
            this.Rendelesszam.Size = new System.Drawing.Size(110, 35);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 19);
            this.label2.Size = new System.Drawing.Size(105, 25);
            this.label2.Text = "Biz.szám:";
            // 
            // RaktarLabel
            // 
            this.RaktarLabel.BackColor = System.Drawing.Color.Transparent;
            this.RaktarLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.RaktarLabel.Location = new System.Drawing.Point(3, 65);
            // 
            // Raktar
            // 
            this.Raktar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Raktar.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Raktar.Location = new System.Drawing.Point(92, 59);
            this.Raktar.Size = new System.Drawing.Size(139, 35);
            // 
            // Tetelszam
            // 
            this.Tetelszam.BackColor = System.Drawing.Color.Transparent;
            this.Tetelszam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tetelszam.Location = new System.Drawing.Point(130, 110);
            this.Tetelszam.Size = new System.Drawing.Size(100, 23);
            // 
            // TetelszamLabel
            // 
            this.TetelszamLabel.BackColor = System.Drawing.Color.Transparent;
            this.TetelszamLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.TetelszamLabel.Location = new System.Drawing.Point(3, 110);
            // 
            // Vissza
            // 
            this.Vissza.Location = new System.Drawing.Point(0, 180);
            this.Vissza.Size = new System.Drawing.Size(34, 35);
            this.Vissza.Text = "<";
            // 
            // Tovabb
            // 
            this.Tovabb.Location = new System.Drawing.Point(204, 180);
            this.Tovabb.Size = new System.Drawing.Size(34, 35);
            this.Tovabb.Text = ">";
            // 
            // egyebButton
            // 
            this.egyebButton.Location = new System.Drawing.Point(35, 180);
            this.egyebButton.Size = new System.Drawing.Size(84, 35);
            this.egyebButton.Visible = true;
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Location = new System.Drawing.Point(120, 180);
            this.egyeb2Button.Size = new System.Drawing.Size(82, 35);
            this.egyeb2Button.Visible = true;
            // 
            // EgyebMozgas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "EgyebMozgas";
            this.Size = new System.Drawing.Size(240, 215);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion      
    }
}
