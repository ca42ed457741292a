namespace Garmeno.PDACommon
{
	public class IFRogzito : Garmeno.Base.BaseControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public IFRogzito()
		{
			InitializeComponent();
		}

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
            this.components = new System.ComponentModel.Container();
            this.CsoportLabel = new System.Windows.Forms.Label();
            this.Csoportkod = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.Tetelszam = new System.Windows.Forms.Label();
            this.BizszamLabel = new System.Windows.Forms.Label();
            this.Bizonylatszam = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Size = new System.Drawing.Size(38, 33);
            this.Vissza.Text = "<";
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(204, 207);
            this.Tovabb.Size = new System.Drawing.Size(36, 33);
            this.Tovabb.Text = ">";
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(117, 207);
            this.egyeb2Button.Size = new System.Drawing.Size(85, 33);
            this.egyeb2Button.Text = "Módosít - 2";
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(40, 207);
            this.egyebButton.Size = new System.Drawing.Size(74, 33);
            this.egyebButton.Text = "Lezár - 0";
            // 
            // CsoportLabel
            // 
            this.CsoportLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.CsoportLabel.Location = new System.Drawing.Point(7, 77);
            this.CsoportLabel.Name = "CsoportLabel";
            this.CsoportLabel.Size = new System.Drawing.Size(129, 20);
            this.CsoportLabel.Text = "Csoportkód:";
            // 
            // Csoportkod
            // 
            this.Csoportkod.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Csoportkod.Location = new System.Drawing.Point(62, 100);
            this.Csoportkod.Name = "Csoportkod";
            this.Csoportkod.Size = new System.Drawing.Size(100, 26);
            this.Csoportkod.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(7, 146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 20);
            this.label1.Text = "Tételszám:";
            // 
            // Tetelszam
            // 
            this.Tetelszam.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Tetelszam.Location = new System.Drawing.Point(111, 146);
            this.Tetelszam.Name = "Tetelszam";
            this.Tetelszam.Size = new System.Drawing.Size(51, 20);
            this.Tetelszam.Text = "0";
            // 
            // BizszamLabel
            // 
            this.BizszamLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.BizszamLabel.Location = new System.Drawing.Point(7, 25);
            this.BizszamLabel.Name = "BizszamLabel";
            this.BizszamLabel.Size = new System.Drawing.Size(129, 20);
            this.BizszamLabel.Text = "Bizonylatszám:";
            // 
            // Bizonylatszam
            // 
            this.Bizonylatszam.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Bizonylatszam.Location = new System.Drawing.Point(62, 48);
            this.Bizonylatszam.Name = "Bizonylatszam";
            this.Bizonylatszam.Size = new System.Drawing.Size(100, 26);
            this.Bizonylatszam.TabIndex = 1;
            // 
            // IFRogzito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.BizszamLabel);
            this.Controls.Add(this.Bizonylatszam);
            this.Controls.Add(this.Tetelszam);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CsoportLabel);
            this.Controls.Add(this.Csoportkod);
            this.Name = "IFRogzito";
            this.Title = "Rögzítés";
            this.Controls.SetChildIndex(this.Csoportkod, 0);
            this.Controls.SetChildIndex(this.CsoportLabel, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.Tetelszam, 0);
            this.Controls.SetChildIndex(this.Bizonylatszam, 0);
            this.Controls.SetChildIndex(this.BizszamLabel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
		}
		public System.Windows.Forms.Label CsoportLabel;
		public System.Windows.Forms.TextBox Csoportkod;
		public System.Windows.Forms.BindingSource bindingSource1;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label Tetelszam;
		public System.Windows.Forms.Label BizszamLabel;
		public System.Windows.Forms.TextBox Bizonylatszam;
		#endregion
		 
	}
}
