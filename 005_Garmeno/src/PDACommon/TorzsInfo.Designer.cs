namespace Garmeno.PDACommon
{
    public partial class TorzsInfo : Garmeno.Base.BaseControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label Partner;
        public System.Windows.Forms.Label Cikk;
        public System.Windows.Forms.Label CikkKod;
        public System.Windows.Forms.Label Utolso;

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


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.Partner = new System.Windows.Forms.Label();
            this.Cikk = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CikkKod = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Utolso = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Location = new System.Drawing.Point(0, 182);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(137, 182);
            this.Tovabb.Visible = false;
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(0, 147);
            this.egyeb2Button.Size = new System.Drawing.Size(240, 29);
            this.egyeb2Button.Text = "Minden adat törlése";
            this.egyeb2Button.Visible = true;
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(0, 118);
            this.egyebButton.Size = new System.Drawing.Size(240, 29);
            this.egyebButton.Text = "Lezárt adatok törlése";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(26, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 30);
            this.label1.Text = "Partner:";
            // 
            // Partner
            // 
            this.Partner.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.Partner.Location = new System.Drawing.Point(142, 25);
            this.Partner.Name = "Partner";
            this.Partner.Size = new System.Drawing.Size(89, 30);
            this.Partner.Text = "0";
            // 
            // Cikk
            // 
            this.Cikk.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.Cikk.Location = new System.Drawing.Point(142, 55);
            this.Cikk.Name = "Cikk";
            this.Cikk.Size = new System.Drawing.Size(89, 30);
            this.Cikk.Text = "0";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(26, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 30);
            this.label3.Text = "Cikk:";
            // 
            // CikkKod
            // 
            this.CikkKod.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.CikkKod.Location = new System.Drawing.Point(142, 85);
            this.CikkKod.Name = "CikkKod";
            this.CikkKod.Size = new System.Drawing.Size(89, 30);
            this.CikkKod.Text = "0";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(26, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 30);
            this.label5.Text = "Cikk kód:";
            // 
            // Utolso
            // 
            this.Utolso.Dock = System.Windows.Forms.DockStyle.Top;
            this.Utolso.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Utolso.Location = new System.Drawing.Point(0, 0);
            this.Utolso.Name = "Utolso";
            this.Utolso.Size = new System.Drawing.Size(240, 25);
            this.Utolso.Text = "0";
            this.Utolso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TorzsInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Utolso);
            this.Controls.Add(this.CikkKod);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cikk);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Partner);
            this.Controls.Add(this.label1);
            this.Name = "TorzsInfo";
            this.Size = new System.Drawing.Size(240, 215);
            this.Title = "Törzs info";
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.Partner, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.Cikk, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.CikkKod, 0);
            this.Controls.SetChildIndex(this.Utolso, 0);
            this.ResumeLayout(false);

        }
        #endregion

        public TorzsInfo()
        {
            InitializeComponent();
        }
    }
}
