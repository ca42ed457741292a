using System.Windows.Forms;
using System.Drawing;
using Garmeno.Base;

namespace Garmeno.PDACommon
{
    public class NemLetezoKod : BaseControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Label Kod;
        public System.Windows.Forms.TextBox Szoveg;
        public System.Windows.Forms.TextBox Mennyiseg;
        public System.Windows.Forms.Label Kodlabel;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.BindingSource bindingSource1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Kodlabel = new System.Windows.Forms.Label();
            this.Kod = new System.Windows.Forms.Label();
            this.Szoveg = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Mennyiseg = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.SuspendLayout();
            // 
            // Kodlabel
            // 
            this.Kodlabel.Location = new System.Drawing.Point(3, 18);
            this.Kodlabel.Name = "Kodlabel";
            this.Kodlabel.Size = new System.Drawing.Size(37, 20);
            this.Kodlabel.Text = "Kód:";
            // 
            // Kod
            // 
            this.Kod.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Kod.Location = new System.Drawing.Point(46, 10);
            this.Kod.Name = "Kod";
            this.Kod.Size = new System.Drawing.Size(191, 28);
            // 
            // Szoveg
            // 
            this.Szoveg.Location = new System.Drawing.Point(0, 80);
            this.Szoveg.MaxLength = 30;
            this.Szoveg.Name = "Szoveg";
            this.Szoveg.Size = new System.Drawing.Size(237, 23);
            this.Szoveg.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 20);
            this.label2.Text = "Szöveg:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 20);
            this.label3.Text = "Mennyiség:";
            // 
            // Mennyiseg
            // 
            this.Mennyiseg.Location = new System.Drawing.Point(75, 120);
            this.Mennyiseg.Multiline = true;
            this.Mennyiseg.Name = "Mennyiseg";
            this.Mennyiseg.Size = new System.Drawing.Size(162, 25);
            this.Mennyiseg.TabIndex = 12;
            // 
            // NemLetezoKod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.Mennyiseg);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Szoveg);
            this.Controls.Add(this.Kod);
            this.Controls.Add(this.Kodlabel);
            this.Name = "NemLetezoKod";
            this.Title = "Nem létező kód";
            this.Controls.SetChildIndex(this.Kodlabel, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.Kod, 0);
            this.Controls.SetChildIndex(this.Szoveg, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.Mennyiseg, 0);
            this.ResumeLayout(false);
        }
        #endregion

        public NemLetezoKod()
        {
            InitializeComponent();
        }
    }
}
