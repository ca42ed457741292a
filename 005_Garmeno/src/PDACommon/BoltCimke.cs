/*
 * A price-check screen built on BaseControl. It holds a code textbox, labels for the item name,
 * prices, stock and status, and three buttons that start hidden. Each button's click handler casts
 * Business to Garmeno.Base.Cimke and calls one of its operations: Tarol, Ataraz or
 * NyomtatoKereses. Vissza, Tovabb, egyebButton and egyeb2Button come from BaseControl and are only
 * restyled here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using XmlUtils.XmlControl;
using Garmeno.Base;
using OpusControls;
using Garmeno.PDACommon;
using Garmeno;



namespace Garmeno.PDACommon
{
	/// <summary>
	/// Bolti cimke.
	/// </summary>
    public class BoltCimke : Garmeno.Base.BaseControl
    {
        /// <summary>
        /// These fields are public so that device layouts such as MC1000.BoltCimke can restyle them
        /// after this constructor has run.
        /// </summary>
        public OpusControls.prTextbox KodTextbox;
        public OpusControls.prLabel Cikknev;
        public OpusControls.prLabel Fogyar;
        public OpusControls.prLabel Gongyoleg;
        public OpusControls.prLabel Akciosar;
        public OpusControls.prLabel AkciosLabel;
        public OpusControls.prLabel GongyolegLabel;
        public OpusControls.prLabel FogyarLabel;
        public OpusControls.prLabel MeLabel;
        public System.Windows.Forms.Label StatuszLabel;
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label Cikkszam;
        public XmlButton Nemletezo;
        public XmlButton btnAtaraz;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label keszletlabel;
        public System.Windows.Forms.Label akcErvlabel;
        public XmlButton btnNyomtato;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public BoltCimke()
        {
            InitializeComponent();
		}
    

		/// <summary>
		/// Regi komponensek felszabaditasa
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


        #region kódtervező által generált kód
        #endregion

        /// <summary>
        /// Each SetChildIndex(x, 0) call moves x to the front. Because the calls run in sequence,
        /// the last one (btnNyomtato) ends up topmost and Fogyar ends up lowest of the reordered
        /// controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.KodTextbox = new OpusControls.prTextbox();
            this.Cikknev = new OpusControls.prLabel();
            this.Fogyar = new OpusControls.prLabel();
            this.Gongyoleg = new OpusControls.prLabel();
            this.Akciosar = new OpusControls.prLabel();
            this.AkciosLabel = new OpusControls.prLabel();
            this.GongyolegLabel = new OpusControls.prLabel();
            this.FogyarLabel = new OpusControls.prLabel();
            this.MeLabel = new OpusControls.prLabel();
            this.StatuszLabel = new System.Windows.Forms.Label();
            this.Cikkszam = new System.Windows.Forms.Label();
            this.Nemletezo = new XmlUtils.XmlControl.XmlButton();
            this.btnAtaraz = new XmlUtils.XmlControl.XmlButton();
            this.label1 = new System.Windows.Forms.Label();
            this.keszletlabel = new System.Windows.Forms.Label();
            this.akcErvlabel = new System.Windows.Forms.Label();
            this.btnNyomtato = new XmlUtils.XmlControl.XmlButton();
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
            this.egyeb2Button.Text = "^ Száll.";
            this.egyeb2Button.Visible = true;
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyebButton.Location = new System.Drawing.Point(104, 207);
            this.egyebButton.Text = "^ Tételek";
            this.egyebButton.Visible = true;
            // 
            // KodTextbox
            // 
            this.KodTextbox.EnterNextControl = false;
            this.KodTextbox.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.KodTextbox.InputMode = OpusControls.prTextbox.ModeList.Normal;
            this.KodTextbox.LeftEscape = false;
            this.KodTextbox.Location = new System.Drawing.Point(3, 3);
            this.KodTextbox.MaxLength = 20;
            this.KodTextbox.Name = "KodTextbox";
            this.KodTextbox.Required = false;
            this.KodTextbox.Size = new System.Drawing.Size(234, 39);
            this.KodTextbox.TabIndex = 4;
            // 
            // Cikknev
            // 
            this.Cikknev.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Cikknev.Location = new System.Drawing.Point(3, 45);
            this.Cikknev.Name = "Cikknev";
            this.Cikknev.Size = new System.Drawing.Size(234, 48);
            // 
            // Fogyar
            // 
            this.Fogyar.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.Fogyar.Location = new System.Drawing.Point(126, 93);
            this.Fogyar.Name = "Fogyar";
            this.Fogyar.Size = new System.Drawing.Size(82, 23);
            // 
            // Gongyoleg
            // 
            this.Gongyoleg.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.Gongyoleg.Location = new System.Drawing.Point(126, 144);
            this.Gongyoleg.Name = "Gongyoleg";
            this.Gongyoleg.Size = new System.Drawing.Size(82, 23);
            // 
            // Akciosar
            // 
            this.Akciosar.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.Akciosar.Location = new System.Drawing.Point(126, 121);
            this.Akciosar.Name = "Akciosar";
            this.Akciosar.Size = new System.Drawing.Size(82, 23);
            // 
            // AkciosLabel
            // 
            this.AkciosLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.AkciosLabel.Location = new System.Drawing.Point(3, 121);
            this.AkciosLabel.Name = "AkciosLabel";
            this.AkciosLabel.Size = new System.Drawing.Size(100, 23);
            this.AkciosLabel.Text = "Akc.ár:";
            // 
            // GongyolegLabel
            // 
            this.GongyolegLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.GongyolegLabel.Location = new System.Drawing.Point(3, 144);
            this.GongyolegLabel.Name = "GongyolegLabel";
            this.GongyolegLabel.Size = new System.Drawing.Size(100, 23);
            this.GongyolegLabel.Text = "Göngy.ár:";
            // 
            // FogyarLabel
            // 
            this.FogyarLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.FogyarLabel.Location = new System.Drawing.Point(3, 93);
            this.FogyarLabel.Name = "FogyarLabel";
            this.FogyarLabel.Size = new System.Drawing.Size(100, 23);
            this.FogyarLabel.Text = "Fogyár:";
            // 
            // MeLabel
            // 
            this.MeLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.MeLabel.Location = new System.Drawing.Point(202, 82);
            this.MeLabel.Name = "MeLabel";
            this.MeLabel.Size = new System.Drawing.Size(38, 23);
            this.MeLabel.Text = "Me";
            // 
            // StatuszLabel
            // 
            this.StatuszLabel.BackColor = System.Drawing.Color.Black;
            this.StatuszLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.StatuszLabel.ForeColor = System.Drawing.Color.White;
            this.StatuszLabel.Location = new System.Drawing.Point(3, 174);
            this.StatuszLabel.Name = "StatuszLabel";
            this.StatuszLabel.Size = new System.Drawing.Size(229, 30);
            this.StatuszLabel.Text = "Árellenőrzés";
            this.StatuszLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Cikkszam
            // 
            this.Cikkszam.Location = new System.Drawing.Point(137, 45);
            this.Cikkszam.Name = "Cikkszam";
            this.Cikkszam.Size = new System.Drawing.Size(100, 20);
            this.Cikkszam.Visible = false;
            // 
            // Nemletezo
            // 
            this.Nemletezo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.Nemletezo.Location = new System.Drawing.Point(149, 173);
            this.Nemletezo.Name = "Nemletezo";
            this.Nemletezo.Size = new System.Drawing.Size(91, 27);
            this.Nemletezo.TabIndex = 14;
            this.Nemletezo.TabStop = false;
            this.Nemletezo.Text = "Tárol";
            this.Nemletezo.TextAlign = XmlUtils.XmlControl.ButtonAlignment.MiddleCenter;
            this.Nemletezo.Visible = false;
            this.Nemletezo.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Vörös;
            this.Nemletezo.Click += new System.EventHandler(this.Nemletezo_Click);
            // 
            // btnAtaraz
            // 
            this.btnAtaraz.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.btnAtaraz.Location = new System.Drawing.Point(149, 140);
            this.btnAtaraz.Name = "btnAtaraz";
            this.btnAtaraz.Size = new System.Drawing.Size(91, 27);
            this.btnAtaraz.TabIndex = 25;
            this.btnAtaraz.TabStop = false;
            this.btnAtaraz.Text = "Átáraz";
            this.btnAtaraz.TextAlign = XmlUtils.XmlControl.ButtonAlignment.MiddleCenter;
            this.btnAtaraz.Visible = false;
            this.btnAtaraz.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Vörös;
            this.btnAtaraz.Click += new System.EventHandler(this.btnAtaraz_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 170);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "Készlet:";
            // 
            // keszletlabel
            // 
            this.keszletlabel.Location = new System.Drawing.Point(126, 170);
            this.keszletlabel.Name = "keszletlabel";
            this.keszletlabel.Size = new System.Drawing.Size(100, 20);
            // 
            // akcErvlabel
            // 
            this.akcErvlabel.Location = new System.Drawing.Point(3, 190);
            this.akcErvlabel.Name = "akcErvlabel";
            this.akcErvlabel.Size = new System.Drawing.Size(234, 20);
            // 
            // btnNyomtato
            // 
            this.btnNyomtato.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.btnNyomtato.GradientColor = System.Drawing.Color.Red;
            this.btnNyomtato.GradientDownColor = System.Drawing.Color.Red;
            this.btnNyomtato.GradientShow = false;
            this.btnNyomtato.Location = new System.Drawing.Point(146, 108);
            this.btnNyomtato.Name = "btnNyomtato";
            this.btnNyomtato.Size = new System.Drawing.Size(91, 27);
            this.btnNyomtato.TabIndex = 25;
            this.btnNyomtato.TabStop = false;
            this.btnNyomtato.Text = "Nyomtató OK";
            this.btnNyomtato.TextAlign = XmlUtils.XmlControl.ButtonAlignment.MiddleCenter;
            this.btnNyomtato.Visible = false;
            this.btnNyomtato.VisualStyle = XmlUtils.XmlControl.ColorTableEnum.Barack;
            this.btnNyomtato.Click += new System.EventHandler(this.btnNyomtato_Click);
            // 
            // BoltCimke
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.btnNyomtato);
            this.Controls.Add(this.akcErvlabel);
            this.Controls.Add(this.keszletlabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnAtaraz);
            this.Controls.Add(this.Nemletezo);
            this.Controls.Add(this.Cikkszam);
            this.Controls.Add(this.StatuszLabel);
            this.Controls.Add(this.MeLabel);
            this.Controls.Add(this.AkciosLabel);
            this.Controls.Add(this.GongyolegLabel);
            this.Controls.Add(this.FogyarLabel);
            this.Controls.Add(this.KodTextbox);
            this.Controls.Add(this.Cikknev);
            this.Controls.Add(this.Akciosar);
            this.Controls.Add(this.Gongyoleg);
            this.Controls.Add(this.Fogyar);
            this.Name = "BoltCimke";
            this.Title = "Árellenőrzés";
            this.Controls.SetChildIndex(this.Fogyar, 0);
            this.Controls.SetChildIndex(this.Gongyoleg, 0);
            this.Controls.SetChildIndex(this.Akciosar, 0);
            this.Controls.SetChildIndex(this.Cikknev, 0);
            this.Controls.SetChildIndex(this.KodTextbox, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.FogyarLabel, 0);
            this.Controls.SetChildIndex(this.GongyolegLabel, 0);
            this.Controls.SetChildIndex(this.AkciosLabel, 0);
            this.Controls.SetChildIndex(this.MeLabel, 0);
            this.Controls.SetChildIndex(this.StatuszLabel, 0);
            this.Controls.SetChildIndex(this.Cikkszam, 0);
            this.Controls.SetChildIndex(this.Nemletezo, 0);
            this.Controls.SetChildIndex(this.btnAtaraz, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.keszletlabel, 0);
            this.Controls.SetChildIndex(this.akcErvlabel, 0);
            this.Controls.SetChildIndex(this.btnNyomtato, 0);
            this.ResumeLayout(false);

        }
        #region Base áltálánosított eseményei

		#endregion


        #region Az alkalmazásspecifikus események 

        #region Alap tevékenységek

        /// <summary>
        /// Business must be an Garmeno.Base.Cimke; the as-cast yields null otherwise.
        /// </summary>
        private void Nemletezo_Click(object sender, EventArgs e)
        {
            (Business as Garmeno.Base.Cimke).Tarol();
        }

        /// <summary>
        /// Like the other handlers, this only forwards the click to the Business object; the
        /// repricing work is done in Cimke.Ataraz.
        /// </summary>
        private void btnAtaraz_Click(object sender, EventArgs e)
        {
            (Business as Garmeno.Base.Cimke).Ataraz();
        }
        private void btnNyomtato_Click(object sender, EventArgs e)
        {
            (Business as Garmeno.Base.Cimke).NyomtatoKereses();
        }

		#endregion

		#endregion

    }
}
