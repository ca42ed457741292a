/*
 * Header screen for an order document. It creates the document-number and partner code/name
 * inputs, an item-count label and three buttons, and lays them out beside the navigation buttons
 * inherited from the base control. The partner-picker and from-order buttons pass their clicks to
 * the Business object, which must be a RendFejClass for either handler to work.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using XmlUtils.XmlControl;
using XmlUtils.XmlControl.Controls;

namespace Garmeno.PDACommon
{
	/// <summary>
	/// BoltRendFej ablak UserControlja.
	/// </summary>
	public class BoltRendFej : Garmeno.Base.BaseControl
	{
		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.BindingSource bindingSource1;
		public System.Windows.Forms.TextBox Rendelesszam;
		public XmlButton PartnerInfo;
		public System.Windows.Forms.Label label2;
		public XmlButton PartnerValaszto;
		public System.Windows.Forms.Label lblPartner;
		public System.Windows.Forms.TextBox PartnerNev;
		public System.Windows.Forms.TextBox PartnerKod;
		public System.Windows.Forms.Label TetelszamLabel;
		public System.Windows.Forms.Label Tetelszam;
		public XmlButton Rendelesrol;
		public System.Windows.Forms.Label airbizszam;


		/// <summary>
		/// The container also owns bindingSource1, which was created with it, so disposing the
		/// container releases the binding source too.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))			
				components.Dispose();			
			base.Dispose(disposing);
		}

        /// <summary>
		/// Designer Support
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BoltRendFej));
            this.Rendelesszam = new System.Windows.Forms.TextBox();
            this.PartnerInfo = new XmlUtils.XmlControl.XmlButton();
            this.label2 = new System.Windows.Forms.Label();
            this.PartnerValaszto = new XmlUtils.XmlControl.XmlButton();
            this.lblPartner = new System.Windows.Forms.Label();
            this.PartnerNev = new System.Windows.Forms.TextBox();
            this.PartnerKod = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.TetelszamLabel = new System.Windows.Forms.Label();
            this.Tetelszam = new System.Windows.Forms.Label();
            this.Rendelesrol = new XmlUtils.XmlControl.XmlButton();
            this.airbizszam = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Vissza.Size = new System.Drawing.Size(73, 33);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tovabb.Location = new System.Drawing.Point(168, 217);
            this.Tovabb.Size = new System.Drawing.Size(82, 33);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(116, 217);
            this.egyeb2Button.Size = new System.Drawing.Size(46, 33);
            this.egyeb2Button.Text = "Módosít - 2";
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(84, 217);
            this.egyebButton.Size = new System.Drawing.Size(37, 33);
            this.egyebButton.Text = "Lezár - 0";
            // 
            // Rendelesszam
            // 
            this.Rendelesszam.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Rendelesszam.Location = new System.Drawing.Point(121, 36);
            this.Rendelesszam.MaxLength = 20;
            this.Rendelesszam.Name = "Rendelesszam";
            this.Rendelesszam.Size = new System.Drawing.Size(116, 23);
            this.Rendelesszam.TabIndex = 0;
            // 
            // PartnerInfo
            // 
            this.PartnerInfo.BackColor = System.Drawing.Color.Coral;
            this.PartnerInfo.ForeColorCustomize = true;
            this.PartnerInfo.ForeColorDisabled = System.Drawing.Color.Gray;
            this.PartnerInfo.Icon = ((System.Drawing.Image)(resources.GetObject("PartnerInfo.Icon")));
            this.PartnerInfo.Location = new System.Drawing.Point(200, 109);
            this.PartnerInfo.Name = "PartnerInfo";
            this.PartnerInfo.Size = new System.Drawing.Size(32, 32);
            this.PartnerInfo.TabIndex = 40;
            this.PartnerInfo.TabStop = false;
            this.PartnerInfo.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Right;
            this.PartnerInfo.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.GreenSysColors;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.Text = "Bizonylatszám:";
            // 
            // PartnerValaszto
            // 
            this.PartnerValaszto.BackColor = System.Drawing.Color.Blue;
            this.PartnerValaszto.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.PartnerValaszto.ForeColorCustomize = true;
            this.PartnerValaszto.ForeColorDisabled = System.Drawing.Color.Gray;
            this.PartnerValaszto.Location = new System.Drawing.Point(136, 109);
            this.PartnerValaszto.Name = "PartnerValaszto";
            this.PartnerValaszto.Size = new System.Drawing.Size(53, 32);
            this.PartnerValaszto.TabIndex = 39;
            this.PartnerValaszto.TabStop = false;
            this.PartnerValaszto.Text = "?";
            this.PartnerValaszto.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.PartnerValaszto.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.GreenSysColors;
            this.PartnerValaszto.Click += new System.EventHandler(this.PartnerValaszto_Click);
            // 
            // lblPartner
            // 
            this.lblPartner.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblPartner.Location = new System.Drawing.Point(3, 83);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.Size = new System.Drawing.Size(127, 23);
            this.lblPartner.Text = "Partner:";
            // 
            // PartnerNev
            // 
            this.PartnerNev.Enabled = false;
            this.PartnerNev.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.PartnerNev.Location = new System.Drawing.Point(3, 147);
            this.PartnerNev.Multiline = true;
            this.PartnerNev.Name = "PartnerNev";
            this.PartnerNev.Size = new System.Drawing.Size(234, 36);
            this.PartnerNev.TabIndex = 2;
            // 
            // PartnerKod
            // 
            this.PartnerKod.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.PartnerKod.Location = new System.Drawing.Point(3, 109);
            this.PartnerKod.MaxLength = 20;
            this.PartnerKod.Name = "PartnerKod";
            this.PartnerKod.Size = new System.Drawing.Size(127, 32);
            this.PartnerKod.TabIndex = 1;
            // 
            // TetelszamLabel
            // 
            this.TetelszamLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.TetelszamLabel.Location = new System.Drawing.Point(3, 186);
            this.TetelszamLabel.Name = "TetelszamLabel";
            this.TetelszamLabel.Size = new System.Drawing.Size(131, 24);
            this.TetelszamLabel.Text = "Tételszám:";
            // 
            // Tetelszam
            // 
            this.Tetelszam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.Tetelszam.Location = new System.Drawing.Point(121, 187);
            this.Tetelszam.Name = "Tetelszam";
            this.Tetelszam.Size = new System.Drawing.Size(111, 20);
            this.Tetelszam.Text = "0";
            // 
            // Rendelesrol
            // 
            this.Rendelesrol.ForeColorCustomize = true;
            this.Rendelesrol.ForeColorDisabled = System.Drawing.Color.Gray;
            this.Rendelesrol.Location = new System.Drawing.Point(23, 3);
            this.Rendelesrol.Name = "Rendelesrol";
            this.Rendelesrol.Size = new System.Drawing.Size(200, 28);
            this.Rendelesrol.TabIndex = 45;
            this.Rendelesrol.Text = "Bevét rendelésről";
            this.Rendelesrol.TextAlign = XmlUtils.XmlControl.ButtonAlignment.Left;
            this.Rendelesrol.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.GreenSysColors;
            this.Rendelesrol.Click += new System.EventHandler(this.Rendelesrol_Click);
            // 
            // airbizszam
            // 
            this.airbizszam.Location = new System.Drawing.Point(121, 62);
            this.airbizszam.Name = "airbizszam";
            this.airbizszam.Size = new System.Drawing.Size(116, 20);
            // 
            // BoltRendFej
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.airbizszam);
            this.Controls.Add(this.Rendelesrol);
            this.Controls.Add(this.PartnerInfo);
            this.Controls.Add(this.PartnerValaszto);
            this.Controls.Add(this.Tetelszam);
            this.Controls.Add(this.TetelszamLabel);
            this.Controls.Add(this.Rendelesszam);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblPartner);
            this.Controls.Add(this.PartnerNev);
            this.Controls.Add(this.PartnerKod);
            this.Name = "BoltRendFej";
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.PartnerKod, 0);
            this.Controls.SetChildIndex(this.PartnerNev, 0);
            this.Controls.SetChildIndex(this.lblPartner, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.Rendelesszam, 0);
            this.Controls.SetChildIndex(this.TetelszamLabel, 0);
            this.Controls.SetChildIndex(this.Tetelszam, 0);
            this.Controls.SetChildIndex(this.PartnerValaszto, 0);
            this.Controls.SetChildIndex(this.PartnerInfo, 0);
            this.Controls.SetChildIndex(this.Rendelesrol, 0);
            this.Controls.SetChildIndex(this.airbizszam, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

		/// <summary>
		/// BoltRendFej ablak konstruktora
		/// </summary>
		public BoltRendFej() : base () 
		{
			InitializeComponent();
		}

        private void PartnerValaszto_Click(object sender, System.EventArgs e)
        {
            (this.Business as Garmeno.Bolti.RendFejClass).Partnervalasztas();
        }

        private void Rendelesrol_Click(object sender, System.EventArgs e)
        {
            (this.Business as Garmeno.Bolti.RendFejClass).Rendelesrol();
        }

    }
}
