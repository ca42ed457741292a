/*
 * Subclasses the shared item control, keeping its behavior and only repositioning, resizing and
 * restyling its inherited controls for a 240 by 215 layout.
 */
namespace Garmeno.MC1000
{
	public class BoltTetel : PDACommon.BoltTetel
	{
		private System.ComponentModel.IContainer components = null;

		public BoltTetel()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// The null check guards the dispose call, because nothing here assigns the container.
			if( disposing && ( components != null ) )
				components.Dispose();

			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			( ( System.ComponentModel.ISupportInitialize )( this.bindingSource1 ) ).BeginInit();
			this.SuspendLayout();
			// 
			// FogyarLabel
			// 
			this.FogyarLabel.BackColor = System.Drawing.Color.Transparent;
			this.FogyarLabel.Font = new System.Drawing.Font( "Tahoma", 12F, System.Drawing.FontStyle.Bold );
			this.FogyarLabel.Location = new System.Drawing.Point( 3, 74 );
			this.FogyarLabel.Size = new System.Drawing.Size( 60, 22 );
			this.FogyarLabel.Text = "Fogy:";
			// 
			// AkciosLabel
			// 
			this.AkciosLabel.BackColor = System.Drawing.Color.Transparent;
			this.AkciosLabel.Font = new System.Drawing.Font( "Tahoma", 12F, System.Drawing.FontStyle.Bold );
			this.AkciosLabel.Location = new System.Drawing.Point( 3, 100 );
			this.AkciosLabel.Size = new System.Drawing.Size( 60, 22 );
			this.AkciosLabel.Text = "Akc:";
			// 
			// GogyolegLabel
			// 
			this.GogyolegLabel.BackColor = System.Drawing.Color.Transparent;
			this.GogyolegLabel.Font = new System.Drawing.Font( "Tahoma", 12F, System.Drawing.FontStyle.Bold );
			this.GogyolegLabel.Location = new System.Drawing.Point( 3, 126 );
			this.GogyolegLabel.Size = new System.Drawing.Size( 60, 22 );
			this.GogyolegLabel.Text = "Gön:";
			// 
			// Cikkszam
			// 
			this.Cikkszam.BackColor = System.Drawing.Color.Transparent;
			this.Cikkszam.Font = new System.Drawing.Font( "Tahoma", 14F, System.Drawing.FontStyle.Regular );
			this.Cikkszam.Location = new System.Drawing.Point( 2, 3 );
			this.Cikkszam.Size = new System.Drawing.Size( 238, 24 );
			// 
			// Cikknev
			// 
			this.Cikknev.BackColor = System.Drawing.Color.Transparent;
			this.Cikknev.Font = new System.Drawing.Font( "Tahoma", 14F, System.Drawing.FontStyle.Bold );
			this.Cikknev.Location = new System.Drawing.Point( 2, 27 );
			this.Cikknev.Size = new System.Drawing.Size( 238, 42 );
			// 
			// MELabel
			// 
			this.MELabel.BackColor = System.Drawing.Color.Transparent;
			this.MELabel.Font = new System.Drawing.Font( "Tahoma", 14F, System.Drawing.FontStyle.Bold );
			this.MELabel.Location = new System.Drawing.Point( 203, 159 );
			this.MELabel.Size = new System.Drawing.Size( 39, 24 );
			// 
			// Mennyiseg
			// 
			this.Mennyiseg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Mennyiseg.Font = new System.Drawing.Font( "Tahoma", 20F, System.Drawing.FontStyle.Bold );
			this.Mennyiseg.Location = new System.Drawing.Point( 60, 151 );
			this.Mennyiseg.Size = new System.Drawing.Size( 142, 39 );
			// 
			// Fogyar
			// 
			this.Fogyar.BackColor = System.Drawing.Color.Transparent;
			this.Fogyar.Font = new System.Drawing.Font( "Tahoma", 14F, System.Drawing.FontStyle.Bold );
			this.Fogyar.Location = new System.Drawing.Point( 60, 74 );
			this.Fogyar.Size = new System.Drawing.Size( 92, 22 );
			// 
			// Akciosar
			// 
			this.Akciosar.BackColor = System.Drawing.Color.Transparent;
			this.Akciosar.Font = new System.Drawing.Font( "Tahoma", 14F, System.Drawing.FontStyle.Bold );
			this.Akciosar.Location = new System.Drawing.Point( 60, 100 );
			this.Akciosar.Size = new System.Drawing.Size( 92, 22 );
			// 
			// Gongyoleg
			// 
			this.Gongyoleg.BackColor = System.Drawing.Color.Transparent;
			this.Gongyoleg.Font = new System.Drawing.Font( "Tahoma", 14F, System.Drawing.FontStyle.Bold );
			this.Gongyoleg.Location = new System.Drawing.Point( 60, 126 );
			this.Gongyoleg.Size = new System.Drawing.Size( 92, 22 );
			// 
			// AlapMenny
			// 
			this.AlapMenny.BackColor = System.Drawing.Color.Transparent;
			this.AlapMenny.Font = new System.Drawing.Font( "Tahoma", 10F, System.Drawing.FontStyle.Bold );
			this.AlapMenny.Location = new System.Drawing.Point( 167, 106 );
			this.AlapMenny.Size = new System.Drawing.Size( 62, 16 );
			this.AlapMenny.Visible = false;
			// 
			// AlapMeLabel
			// 
			this.AlapMeLabel.BackColor = System.Drawing.Color.Transparent;
			this.AlapMeLabel.Font = new System.Drawing.Font( "Tahoma", 10F, System.Drawing.FontStyle.Bold );
			this.AlapMeLabel.Location = new System.Drawing.Point( 167, 80 );
			this.AlapMeLabel.Size = new System.Drawing.Size( 62, 16 );
			this.AlapMeLabel.Visible = false;
			// 
			// AlapMe
			// 
			this.AlapMe.BackColor = System.Drawing.Color.Transparent;
			this.AlapMe.Font = new System.Drawing.Font( "Tahoma", 10F, System.Drawing.FontStyle.Bold );
			this.AlapMe.Location = new System.Drawing.Point( 167, 132 );
			this.AlapMe.Size = new System.Drawing.Size( 62, 16 );
			this.AlapMe.Visible = false;
			// 
			// Earlabel
			// 
			this.Earlabel.BackColor = System.Drawing.Color.Transparent;
			this.Earlabel.Font = new System.Drawing.Font( "Tahoma", 16F, System.Drawing.FontStyle.Bold );
			this.Earlabel.Location = new System.Drawing.Point( 3, 157 );
			// 
			// Vissza
			// 
			this.Vissza.Font = new System.Drawing.Font( "Tahoma", 12F, System.Drawing.FontStyle.Bold );
			this.Vissza.Location = new System.Drawing.Point( 0, 193 );
			this.Vissza.Size = new System.Drawing.Size( 108, 22 );
			this.Vissza.Text = "< Vissza";
			this.Vissza.Visible = false;
			// 
			// Tovabb
			// 
			this.Tovabb.Font = new System.Drawing.Font( "Tahoma", 12F, System.Drawing.FontStyle.Bold );
			this.Tovabb.Location = new System.Drawing.Point( 132, 193 );
			this.Tovabb.Size = new System.Drawing.Size( 108, 22 );
			this.Tovabb.Text = "Tovább >";
			this.Tovabb.Visible = false;
			// 
			// egyebButton
			// 
			this.egyebButton.Location = new System.Drawing.Point( 80, 193 );
			// 
			// egyeb2Button
			// 
			this.egyeb2Button.Location = new System.Drawing.Point( 115, 193 );
			// 
			// BoltTetel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 192 ) ) ) ), ( ( int )( ( ( byte )( 192 ) ) ) ), ( ( int )( ( ( byte )( 192 ) ) ) ) );
			this.Name = "BoltTetel";
			this.Size = new System.Drawing.Size( 240, 215 );
			( ( System.ComponentModel.ISupportInitialize )( this.bindingSource1 ) ).EndInit();
			this.ResumeLayout( false );
		}
		#endregion
	}
}
