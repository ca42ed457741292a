/*
 * Upload-item browse control: a grid bound through bindingSource1 lists the rows, and three radio
 * buttons set their order by handing a code to Sorrend on the Business object. Business is cast to
 * Garmeno.Bolti.ArufeltoltesTetelTallozoClass each time, so the order change happens in that class
 * rather than in the grid. The inherited Tovabb and egyeb2Button buttons are relabelled "Új tétel"
 * and "Töröl", and egyeb2Button is made visible.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using OpusControls;

namespace Garmeno.PDACommon
{
	/// <summary>
	/// árufeltöltés tétel tallózó
	/// </summary>
	public class ArufeltoltesTetelTallozo : Garmeno.Base.BaseControl
	{

        #region Változók

        public OpusControls.prGrid prGrid1;
        public System.Windows.Forms.RadioButton rbRogzites;
        public System.Windows.Forms.RadioButton rbCikkcsoport;
        public System.Windows.Forms.RadioButton rbABC;
        /// <summary>
        /// The grid's data source; whatever Business binds here is what the grid shows.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
		private System.ComponentModel.IContainer components = null;

        #endregion


        #region Konstruktor, Destruktor

        public ArufeltoltesTetelTallozo()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArufeltoltesTetelTallozo));
            this.prGrid1 = new OpusControls.prGrid();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.rbRogzites = new System.Windows.Forms.RadioButton();
            this.rbCikkcsoport = new System.Windows.Forms.RadioButton();
            this.rbABC = new System.Windows.Forms.RadioButton();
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
            this.Tovabb.Text = "Új tétel";
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Location = new System.Drawing.Point(109, 207);
            this.egyeb2Button.Size = new System.Drawing.Size(29, 33);
            this.egyeb2Button.Text = "Töröl";
            this.egyeb2Button.Visible = true;
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            // 
            // prGrid1
            // 
            this.prGrid1.AllowEditing = false;
            this.prGrid1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.prGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            this.prGrid1.Cols.Count = 0;
            this.prGrid1.Cols.Fixed = 0;
            this.prGrid1.Cols.MinSize = 210;
            this.prGrid1.DataSource = this.bindingSource1;
            this.prGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.prGrid1.ExtendedVisualStyle = true;
            this.prGrid1.ExtendLastCol = true;
            this.prGrid1.Font2 = null;
            this.prGrid1.LicensingInformation.LicenseToken = "YOUR_LICENSE_TOKEN";
            this.prGrid1.Location = new System.Drawing.Point(0, 43);
            this.prGrid1.Name = "prGrid1";
            this.prGrid1.Rows.Count = 1;
            this.prGrid1.Rows.MinSize = 40;
            this.prGrid1.Size = new System.Drawing.Size(240, 158);
            this.prGrid1.StyleInfo = resources.GetString("prGrid1.StyleInfo");
            this.prGrid1.TabIndex = 5;
            // 
            // rbRogzites
            // 
            this.rbRogzites.Checked = true;
            this.rbRogzites.Location = new System.Drawing.Point(3, 3);
            this.rbRogzites.Name = "rbRogzites";
            this.rbRogzites.Size = new System.Drawing.Size(80, 20);
            this.rbRogzites.TabIndex = 6;
            this.rbRogzites.Text = "Rögzítés";
            this.rbRogzites.CheckedChanged += new System.EventHandler(this.rbRogzites_CheckedChanged);
            // 
            // rbCikkcsoport
            // 
            this.rbCikkcsoport.Location = new System.Drawing.Point(89, 3);
            this.rbCikkcsoport.Name = "rbCikkcsoport";
            this.rbCikkcsoport.Size = new System.Drawing.Size(100, 20);
            this.rbCikkcsoport.TabIndex = 7;
            this.rbCikkcsoport.TabStop = false;
            this.rbCikkcsoport.Text = "Cikkcsoport";
            this.rbCikkcsoport.CheckedChanged += new System.EventHandler(this.rbCikkcsoport_CheckedChanged);
            // 
            // rbABC
            // 
            this.rbABC.Location = new System.Drawing.Point(137, 17);
            this.rbABC.Name = "rbABC";
            this.rbABC.Size = new System.Drawing.Size(100, 20);
            this.rbABC.TabIndex = 8;
            this.rbABC.TabStop = false;
            this.rbABC.Text = "ABC";
            this.rbABC.CheckedChanged += new System.EventHandler(this.rbABC_CheckedChanged);
            // 
            // ArufeltoltesTetelTallozo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.rbABC);
            this.Controls.Add(this.rbCikkcsoport);
            this.Controls.Add(this.rbRogzites);
            this.Controls.Add(this.prGrid1);
            this.Name = "ArufeltoltesTetelTallozo";
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.prGrid1, 0);
            this.Controls.SetChildIndex(this.rbRogzites, 0);
            this.Controls.SetChildIndex(this.rbCikkcsoport, 0);
            this.Controls.SetChildIndex(this.rbABC, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #region Események

        /// <summary>
        /// CheckedChanged fires on both the button being checked and the one being unchecked, so
        /// the Checked test lets only the newly selected button call Sorrend, once per switch.
        /// rbRogzites starts checked, but no Sorrend(0) call is made until the user switches back
        /// to it.
        /// </summary>
        private void rbRogzites_CheckedChanged(object sender, EventArgs e)
        {
            if (rbRogzites.Checked)
            {
                (Business as Garmeno.Bolti.ArufeltoltesTetelTallozoClass).Sorrend(0);
            }
        }

        private void rbCikkcsoport_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCikkcsoport.Checked)
            {
                (Business as Garmeno.Bolti.ArufeltoltesTetelTallozoClass).Sorrend(2);
            }
        }

        /// <summary>
        /// Codes are not in on-screen order: Rögzítés sends 0, ABC sends 1 and Cikkcsoport sends 2.
        /// </summary>
        private void rbABC_CheckedChanged(object sender, EventArgs e)
        {
            if (rbABC.Checked)
            {
                (Business as Garmeno.Bolti.ArufeltoltesTetelTallozoClass).Sorrend(1);
            }
        }
        #endregion


    }
}
