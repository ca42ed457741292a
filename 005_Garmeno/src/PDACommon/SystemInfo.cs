/*
 * Builds a BaseControl screen of centered, fixed-position labels plus a text box and button, laid
 * out by InitializeComponent when the constructor runs. The SetChildIndex calls bring each control
 * to the front in turn, so the initially hidden lblNyomtato ends up above the text box and button
 * it overlaps.
 */
using System.Windows.Forms;
using Garmeno.Base;


namespace Garmeno.PDACommon
{
    public class SystemInfo : BaseControl
    {
        /// <summary>
        /// Public so derived screen classes can restyle and move these controls after the base
        /// constructor has laid them out.
        /// </summary>
        public System.Windows.Forms.Label lblMem;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lblPDA;
        public System.Windows.Forms.Label lblForditas;
        public System.Windows.Forms.Label lblVerzio;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblDatum;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label Regisztralt;
        public System.Windows.Forms.TextBox txtNyomtatoLicence;
        public System.Windows.Forms.Button btnNyomtatoAktival;
        public System.Windows.Forms.Label lblNyomtato;
        private System.ComponentModel.IContainer components = null;

        public SystemInfo()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.lblMem = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPDA = new System.Windows.Forms.Label();
            this.lblForditas = new System.Windows.Forms.Label();
            this.lblVerzio = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDatum = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Regisztralt = new System.Windows.Forms.Label();
            this.txtNyomtatoLicence = new System.Windows.Forms.TextBox();
            this.btnNyomtatoAktival = new System.Windows.Forms.Button();
            this.lblNyomtato = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Vissza
            // 
            this.Vissza.Font = new System.Drawing.Font("Tahoma", 14.0F, System.Drawing.FontStyle.Bold);
            // 
            // Tovabb
            // 
            this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14.0F, System.Drawing.FontStyle.Bold);
            // 
            // egyeb2Button
            // 
            this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14.0F, System.Drawing.FontStyle.Bold);
            // 
            // egyebButton
            // 
            this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14.0F, System.Drawing.FontStyle.Bold);
            // 
            // lblMem
            // 
            this.lblMem.Location = new System.Drawing.Point(3, 184);
            this.lblMem.Name = "lblMem";
            this.lblMem.Size = new System.Drawing.Size(234, 20);
            this.lblMem.Text = "label4";
            this.lblMem.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 14.0F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(237, 20);
            this.label3.Text = "PDA azonosító:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPDA
            // 
            this.lblPDA.Location = new System.Drawing.Point(0, 160);
            this.lblPDA.Name = "lblPDA";
            this.lblPDA.Size = new System.Drawing.Size(240, 20);
            this.lblPDA.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblForditas
            // 
            this.lblForditas.Location = new System.Drawing.Point(3, 105);
            this.lblForditas.Name = "lblForditas";
            this.lblForditas.Size = new System.Drawing.Size(240, 20);
            this.lblForditas.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblVerzio
            // 
            this.lblVerzio.Font = new System.Drawing.Font("Tahoma", 14.0F, System.Drawing.FontStyle.Bold);
            this.lblVerzio.Location = new System.Drawing.Point(0, 99);
            this.lblVerzio.Name = "lblVerzio";
            this.lblVerzio.Size = new System.Drawing.Size(240, 20);
            this.lblVerzio.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 14.0F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(0, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(240, 20);
            this.label2.Text = "Verziószám:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblDatum
            // 
            this.lblDatum.Font = new System.Drawing.Font("Tahoma", 14.0F, System.Drawing.FontStyle.Bold);
            this.lblDatum.Location = new System.Drawing.Point(3, 49);
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Size = new System.Drawing.Size(237, 20);
            this.lblDatum.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 14.0F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(0, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 23);
            this.label1.Text = "Utolsó adatátvétel:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Regisztralt
            // 
            this.Regisztralt.Font = new System.Drawing.Font("Tahoma", 14.0F, System.Drawing.FontStyle.Bold);
            this.Regisztralt.Location = new System.Drawing.Point(0, 0);
            this.Regisztralt.Name = "Regisztralt";
            this.Regisztralt.Size = new System.Drawing.Size(240, 23);
            this.Regisztralt.Text = "NEM REGISZTRÁLT";
            this.Regisztralt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtNyomtatoLicence
            // 
            this.txtNyomtatoLicence.Location = new System.Drawing.Point(3, 107);
            this.txtNyomtatoLicence.Name = "txtNyomtatoLicence";
            this.txtNyomtatoLicence.Size = new System.Drawing.Size(140, 23);
            this.txtNyomtatoLicence.TabIndex = 13;
            // 
            // btnNyomtatoAktival
            // 
            this.btnNyomtatoAktival.Location = new System.Drawing.Point(149, 107);
            this.btnNyomtatoAktival.Name = "btnNyomtatoAktival";
            this.btnNyomtatoAktival.Size = new System.Drawing.Size(88, 23);
            this.btnNyomtatoAktival.TabIndex = 14;
            this.btnNyomtatoAktival.Text = "Aktivál";
            // 
            // lblNyomtato
            // 
            this.lblNyomtato.Font = new System.Drawing.Font("Tahoma", 14.0F, System.Drawing.FontStyle.Regular);
            this.lblNyomtato.Location = new System.Drawing.Point(13, 105);
            this.lblNyomtato.Name = "lblNyomtato";
            this.lblNyomtato.Size = new System.Drawing.Size(215, 31);
            this.lblNyomtato.Text = "Nyomtató nincs aktiválva";
            this.lblNyomtato.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblNyomtato.Visible = false;
            // 
            // SystemInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lblNyomtato);
            this.Controls.Add(this.btnNyomtatoAktival);
            this.Controls.Add(this.txtNyomtatoLicence);
            this.Controls.Add(this.Regisztralt);
            this.Controls.Add(this.lblMem);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblPDA);
            this.Controls.Add(this.lblForditas);
            this.Controls.Add(this.lblVerzio);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblDatum);
            this.Controls.Add(this.label1);
            this.Name = "SystemInfo";
            this.Controls.SetChildIndex(this.Vissza, 0);
            this.Controls.SetChildIndex(this.Tovabb, 0);
            this.Controls.SetChildIndex(this.egyebButton, 0);
            this.Controls.SetChildIndex(this.egyeb2Button, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lblDatum, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.lblVerzio, 0);
            this.Controls.SetChildIndex(this.lblForditas, 0);
            this.Controls.SetChildIndex(this.lblPDA, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.lblMem, 0);
            this.Controls.SetChildIndex(this.Regisztralt, 0);
            this.Controls.SetChildIndex(this.txtNyomtatoLicence, 0);
            this.Controls.SetChildIndex(this.btnNyomtatoAktival, 0);
            this.Controls.SetChildIndex(this.lblNyomtato, 0);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
