/*
 * Lays out the inherited system-information screen for a 320×320 area. InitializeComponent creates
 * no controls; it only restyles and moves ones from PDACommon.SystemInfo, hiding lblMem and
 * Tovabb.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Garmeno.MC3000
{
	public sealed class SystemInfo : PDACommon.SystemInfo
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The base class must already have created the controls that InitializeComponent restyles.
		/// </summary>
		public SystemInfo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.SuspendLayout();
			this.lblMem.BackColor = System.Drawing.Color.LightCyan;
			this.lblMem.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblMem.Location = new System.Drawing.Point(3, 287);
			this.lblMem.Size = new System.Drawing.Size(314, 21);
			this.lblMem.Text = "Memória";
			this.lblMem.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblMem.Visible = false;
			this.label3.BackColor = System.Drawing.Color.LightSteelBlue;
			this.label3.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(3, 126);
			this.label3.Size = new System.Drawing.Size(314, 25);
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblPDA.BackColor = System.Drawing.Color.LightSteelBlue;
			this.lblPDA.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblPDA.Location = new System.Drawing.Point(3, 151);
			this.lblPDA.Size = new System.Drawing.Size(314, 39);
			this.lblPDA.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblForditas.BackColor = System.Drawing.Color.LightSteelBlue;
			this.lblForditas.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblForditas.Location = new System.Drawing.Point(3, 101);
			this.lblForditas.Size = new System.Drawing.Size(314, 25);
			this.lblForditas.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblVerzio.BackColor = System.Drawing.Color.LightSteelBlue;
			this.lblVerzio.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblVerzio.Location = new System.Drawing.Point(3, 76);
			this.lblVerzio.Size = new System.Drawing.Size(314, 25);
			this.lblVerzio.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
			this.label2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(3, 51);
			this.label2.Size = new System.Drawing.Size(314, 25);
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblDatum.BackColor = System.Drawing.Color.LightSteelBlue;
			this.lblDatum.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.lblDatum.Location = new System.Drawing.Point(3, 26);
			this.lblDatum.Size = new System.Drawing.Size(314, 25);
			this.lblDatum.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
			this.label1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.label1.Size = new System.Drawing.Size(314, 25);
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Regisztralt.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Regisztralt.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.Regisztralt.Size = new System.Drawing.Size(317, 23);
			this.txtNyomtatoLicence.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNyomtatoLicence.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
			this.txtNyomtatoLicence.Location = new System.Drawing.Point(0, 224);
			this.txtNyomtatoLicence.Size = new System.Drawing.Size(140, 29);
			this.btnNyomtatoAktival.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
			this.btnNyomtatoAktival.Location = new System.Drawing.Point(146, 224);
			this.btnNyomtatoAktival.Size = new System.Drawing.Size(168, 29);
			this.btnNyomtatoAktival.Text = "Nyomtatót aktivál";
			this.lblNyomtato.BackColor = System.Drawing.Color.LightSteelBlue;
			this.lblNyomtato.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
			this.lblNyomtato.Location = new System.Drawing.Point(3, 190);
			this.lblNyomtato.Size = new System.Drawing.Size(311, 31);
			this.lblNyomtato.Visible = true;
			this.Vissza.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.Vissza.Location = new System.Drawing.Point(0, 287);
			this.Tovabb.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.Tovabb.Location = new System.Drawing.Point(217, 287);
			this.Tovabb.Visible = false;
			this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.egyeb2Button.Location = new System.Drawing.Point(167, 287);
			this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.egyebButton.Location = new System.Drawing.Point(126, 287);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Name = "SystemInfo";
			this.Size = new System.Drawing.Size(320, 320);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
