/*
 * Read-only grid bound through bindingSource1, with two radio buttons that choose its row order
 * through the business object's Sorrend. The inherited buttons get their fonts and texts here:
 * Tovabb reads Új and egyeb2Button is shown as Töröl.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Garmeno.PDACommon
{
    public class ArufeltoltesTallozo : Garmeno.Base.BaseControl
    {
        public OpusControls.prGrid prGrid1;
        public System.Windows.Forms.RadioButton rbRogzites;
        public System.Windows.Forms.RadioButton rbABC;
        public BindingSource bindingSource1;


        /// <summary>
        /// Both radio buttons are wired to this handler, so one switch can raise it once per
        /// button. Only rbABC.Checked is passed, and false means Rögzítés order.
        /// </summary>
        void rbRogzites_CheckedChanged(object sender, EventArgs e)
        {            
            (Business as Garmeno.Bolti.ArufeltoltesTallozoClass).Sorrend(rbABC.Checked);            
        }
        #region Component Designer generated code

        public ArufeltoltesTallozo()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArufeltoltesTallozo));
            this.prGrid1 = new OpusControls.prGrid();
            this.rbRogzites = new System.Windows.Forms.RadioButton();
            this.rbABC = new System.Windows.Forms.RadioButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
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
            this.Tovabb.Location = new System.Drawing.Point(170, 207);
            this.Tovabb.Size = new System.Drawing.Size(70, 33);
            this.Tovabb.Text = "Új";
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.egyeb2Button.Size = new System.Drawing.Size(45, 33);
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
            this.prGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;            
            this.prGrid1.Cols.Count = 0;            
            this.prGrid1.Cols.Fixed = 0;            
            this.prGrid1.Cols.MinSize = 210;
            this.prGrid1.DataSource = this.bindingSource1;
            this.prGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.prGrid1.ExtendedVisualStyle = true;
            this.prGrid1.ExtendLastCol = true;
            this.prGrid1.Font2 = null;
            this.prGrid1.LicensingInformation.LicenseToken = "<C1_LICENSE_TOKEN>";
            this.prGrid1.Location = new System.Drawing.Point(3, 43);
            this.prGrid1.Name = "prGrid1";            
            this.prGrid1.Rows.Count = 1;
            this.prGrid1.Rows.MinSize = 40;
            this.prGrid1.Size = new System.Drawing.Size(234, 158);
            this.prGrid1.StyleInfo = resources.GetString("prGrid1.StyleInfo");
            this.prGrid1.TabIndex = 4;
            // 
            // rbRogzites
            // 
            this.rbRogzites.Checked = true;           
            this.rbRogzites.Location = new System.Drawing.Point(4, 4);
            this.rbRogzites.Name = "rbRogzites";
            this.rbRogzites.Size = new System.Drawing.Size(100, 20);
            this.rbRogzites.TabIndex = 5;
            this.rbRogzites.Text = "Rögzítés";            
            this.rbRogzites.CheckedChanged += new System.EventHandler(this.rbRogzites_CheckedChanged);            
            // 
            // rbABC
            // 
            this.rbABC.Location = new System.Drawing.Point(128, 4);
            this.rbABC.Name = "rbABC";
            this.rbABC.Size = new System.Drawing.Size(100, 20);
            this.rbABC.TabIndex = 6;
            this.rbABC.TabStop = false;
            this.rbABC.Text = "ABC";            
            this.rbABC.CheckedChanged += new System.EventHandler(this.rbRogzites_CheckedChanged);
            // 
            // ArufeltoltesTallozo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.rbABC);
            this.Controls.Add(this.rbRogzites);
            this.Controls.Add(this.prGrid1);
            this.Name = "ArufeltoltesTallozo";
            this.Controls.SetChildIndex(this.prGrid1, 0);
            this.Controls.SetChildIndex(this.rbRogzites, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.rbABC, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
} 
