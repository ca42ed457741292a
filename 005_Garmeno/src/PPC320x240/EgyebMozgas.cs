/*
 * Lays out the controls inherited from the common base class for a 240x295 screen, setting their
 * fonts, colours, positions and sizes. InitializeComponent also wires click handlers for Tovabb
 * and for the control itself. The constructor runs that layout once, and Dispose releases the
 * local component container before handing off to the base class.
 */
using System;
using Garmeno;

namespace Garmeno.PPC320x240
{
	public sealed class EgyebMozgas : Garmeno.PDACommon.EgyebMozgas
	{
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
			// The container is disposed only on an explicit Dispose call, while the base call
			// below runs on every path.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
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
			this.Rendelesszam.Location = new System.Drawing.Point(93, 9);
			this.Rendelesszam.Size = new System.Drawing.Size(146, 35);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
			this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(1, 17);
			this.label2.Size = new System.Drawing.Size(89, 20);
			this.label2.Text = "Biz.szám:";
			// 
			// RaktarLabel
			// 
			this.RaktarLabel.BackColor = System.Drawing.Color.LightSteelBlue;
			this.RaktarLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.RaktarLabel.Location = new System.Drawing.Point(1, 58);
			this.RaktarLabel.Size = new System.Drawing.Size(73, 24);
			// 
			// Raktar
			// 
			this.Raktar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Raktar.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
			this.Raktar.Location = new System.Drawing.Point(93, 52);
			this.Raktar.Size = new System.Drawing.Size(146, 35);
			// 
			// Tetelszam
			// 
			this.Tetelszam.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Tetelszam.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.Tetelszam.Location = new System.Drawing.Point(108, 103);
			// 
			// TetelszamLabel
			// 
			this.TetelszamLabel.BackColor = System.Drawing.Color.LightSteelBlue;
			this.TetelszamLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.TetelszamLabel.Location = new System.Drawing.Point(1, 103);
			this.TetelszamLabel.Size = new System.Drawing.Size(103, 23);
			// 
			// Vissza
			// 
			this.Vissza.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.Vissza.Location = new System.Drawing.Point(0, 260);
			this.Vissza.Size = new System.Drawing.Size(37, 35);
			this.Vissza.Text = "<";
			// 
			// Tovabb
			// 
			this.Tovabb.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.Tovabb.Location = new System.Drawing.Point(203, 260);
			this.Tovabb.Size = new System.Drawing.Size(37, 35);
			this.Tovabb.Text = ">";
			this.Tovabb.Click += new System.EventHandler(this.Tovabb_Click);
			// 
			// egyeb2Button
			// 
			this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.egyeb2Button.Location = new System.Drawing.Point(124, 260);
			this.egyeb2Button.Size = new System.Drawing.Size(76, 35);
			// 
			// egyebButton
			// 
			this.egyebButton.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.egyebButton.Location = new System.Drawing.Point(39, 260);
			this.egyebButton.Size = new System.Drawing.Size(83, 35);
			// 
			// EgyebMozgas
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Name = "EgyebMozgas";
			this.Size = new System.Drawing.Size(240, 295);
			this.Click += new System.EventHandler(this.EgyebMozgas_Click);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		public EgyebMozgas()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();

		}

		private void EgyebMozgas_Click(object sender, System.EventArgs e)
		{

		}

		private void Tovabb_Click(object sender, System.EventArgs e)
		{

		}

	}
}
