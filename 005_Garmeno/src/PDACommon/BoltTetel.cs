/*
 * Builds an item-detail control that shows article number, name, prices, base unit and an editable
 * quantity on top of BaseControl's navigation buttons. Every text change in Mennyiseg is forwarded
 * to the Business object's MennyValt. On validation, a quantity containing '+' is evaluated as an
 * arithmetic sum and replaced by the result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using OpusControls;
using Garmeno.Base;
using Garmeno.Bolti;


namespace Garmeno.PDACommon
{
	public class BoltTetel : BaseControl
  {
    /// <summary>
    /// Stripped from the end before evaluation, so an unfinished entry such as "3+2+" becomes
    /// "3+2".
    /// </summary>
    char[] muveletek = new char[] { '+', '-' };
    protected OpusControls.prLabel FogyarLabel;
    protected OpusControls.prLabel AkciosLabel;
    protected OpusControls.prLabel GogyolegLabel;
    public System.Windows.Forms.BindingSource bindingSource1;
    private System.ComponentModel.IContainer components = null;
    public OpusControls.prLabel Cikkszam;
    public OpusControls.prLabel Cikknev;
    public OpusControls.prLabel MELabel;
    public OpusControls.prTextbox Mennyiseg;
    public prLabel Fogyar;
    public prLabel Akciosar;
    public prLabel Gongyoleg;
    public prLabel AlapMenny;
    public prLabel AlapMeLabel;
    public prLabel AlapMe;

    public System.Windows.Forms.Label Earlabel;
    public System.Windows.Forms.Label labelKeszletText;
    public System.Windows.Forms.Label labelKeszlet;

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if( components != null )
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
      this.components = new System.ComponentModel.Container();
      this.Cikkszam = new OpusControls.prLabel();
      this.Cikknev = new OpusControls.prLabel();
      this.MELabel = new OpusControls.prLabel();
      this.Mennyiseg = new OpusControls.prTextbox();
      this.FogyarLabel = new OpusControls.prLabel();
      this.Fogyar = new prLabel();
      this.Akciosar = new prLabel();
      this.AkciosLabel = new OpusControls.prLabel();
      this.Gongyoleg = new prLabel();
      this.GogyolegLabel = new OpusControls.prLabel();
      this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
      this.AlapMenny = new OpusControls.prLabel();
      this.AlapMeLabel = new OpusControls.prLabel();
      this.AlapMe = new OpusControls.prLabel();
      this.Earlabel = new System.Windows.Forms.Label();
      this.labelKeszletText = new System.Windows.Forms.Label();
      this.labelKeszlet = new System.Windows.Forms.Label();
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
      // 
      // egyeb2Button
      // 
      this.egyeb2Button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      // 
      // egyebButton
      // 
      this.egyebButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      // 
      // Cikkszam
      // 
      this.Cikkszam.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
      this.Cikkszam.Location = new System.Drawing.Point(0, 16);
      this.Cikkszam.Name = "Cikkszam";
      this.Cikkszam.Size = new System.Drawing.Size(240, 26);
      this.Cikkszam.TextAlign = ContentAlignment.TopCenter;
      // 
      // Cikknev
      // 
      this.Cikknev.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
      this.Cikknev.Location = new System.Drawing.Point(0, 42);
      this.Cikknev.Name = "Cikknev";
      this.Cikknev.Size = new System.Drawing.Size(240, 48);
      this.Cikknev.TextAlign = ContentAlignment.TopCenter;
      // 
      // MELabel
      // 
      this.MELabel.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
      this.MELabel.Location = new System.Drawing.Point(181, 197);
      this.MELabel.Name = "MELabel";
      this.MELabel.Size = new System.Drawing.Size(57, 33);
      // 
      // Mennyiseg
      // 
      this.Mennyiseg.EnterNextControl = false;
      this.Mennyiseg.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
      this.Mennyiseg.InputMode = OpusControls.prTextbox.ModeList.Numeric;
      this.Mennyiseg.LeftEscape = false;
      this.Mennyiseg.Location = new System.Drawing.Point(59, 191);
      this.Mennyiseg.MaxLength = 15;
      this.Mennyiseg.Name = "Mennyiseg";
      this.Mennyiseg.Required = false;
      this.Mennyiseg.Size = new System.Drawing.Size(118, 39);
      this.Mennyiseg.TabIndex = 6;
      this.Mennyiseg.TextChanged += this.Mennyiseg_TextChanged;
      this.Mennyiseg.Validating += this.Mennyiseg_Validating;
      // 
      // FogyarLabel
      // 
      this.FogyarLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      this.FogyarLabel.Location = new System.Drawing.Point(6, 86);
      this.FogyarLabel.Name = "FogyarLabel";
      this.FogyarLabel.Size = new System.Drawing.Size(100, 27);
      this.FogyarLabel.Text = "Fogy.ár:";
      // 
      // Fogyar
      // 
      this.Fogyar.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      this.Fogyar.Location = new System.Drawing.Point(112, 86);
      this.Fogyar.Name = "Fogyar";
      this.Fogyar.Size = new System.Drawing.Size(128, 27);
      this.Fogyar.TextAlign = ContentAlignment.TopRight;
      // 
      // Akciosar
      // 
      this.Akciosar.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      this.Akciosar.Location = new System.Drawing.Point(112, 113);
      this.Akciosar.Name = "Akciosar";
      this.Akciosar.Size = new System.Drawing.Size(128, 27);
      this.Akciosar.TextAlign = ContentAlignment.TopRight;
      // 
      // AkciosLabel
      // 
      this.AkciosLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      this.AkciosLabel.Location = new System.Drawing.Point(6, 113);
      this.AkciosLabel.Name = "AkciosLabel";
      this.AkciosLabel.Size = new System.Drawing.Size(114, 27);
      this.AkciosLabel.Text = "Akciós ár:";
      // 
      // Gongyoleg
      // 
      this.Gongyoleg.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      this.Gongyoleg.Location = new System.Drawing.Point(112, 140);
      this.Gongyoleg.Name = "Gongyoleg";
      this.Gongyoleg.Size = new System.Drawing.Size(128, 27);
      this.Gongyoleg.TextAlign = ContentAlignment.TopRight;
      // 
      // GogyolegLabel
      // 
      this.GogyolegLabel.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      this.GogyolegLabel.Location = new System.Drawing.Point(6, 140);
      this.GogyolegLabel.Name = "GogyolegLabel";
      this.GogyolegLabel.Size = new System.Drawing.Size(107, 27);
      this.GogyolegLabel.Text = "Göngy. ár:";
      // 
      // AlapMenny
      // 
      this.AlapMenny.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.AlapMenny.Location = new System.Drawing.Point(95, 167);
      this.AlapMenny.Name = "AlapMenny";
      this.AlapMenny.Size = new System.Drawing.Size(50, 23);
      this.AlapMenny.TextAlign = ContentAlignment.TopRight;
      // 
      // AlapMeLabel
      // 
      this.AlapMeLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.AlapMeLabel.Location = new System.Drawing.Point(13, 167);
      this.AlapMeLabel.Name = "AlapMeLabel";
      this.AlapMeLabel.Size = new System.Drawing.Size(80, 23);
      this.AlapMeLabel.Text = "Alapme:";
      // 
      // AlapMe
      // 
      this.AlapMe.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.AlapMe.Location = new System.Drawing.Point(175, 167);
      this.AlapMe.Name = "AlapMe";
      this.AlapMe.Size = new System.Drawing.Size(57, 23);
      // 
      // Earlabel
      // 
      this.Earlabel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
      this.Earlabel.Location = new System.Drawing.Point(3, 197);
      this.Earlabel.Name = "Earlabel";
      this.Earlabel.Size = new System.Drawing.Size(52, 33);
      this.Earlabel.Text = "Eár:";
      this.Earlabel.Visible = false;
      // 
      // labelKeszletText
      // 
      this.labelKeszletText.Location = new System.Drawing.Point(190, 90);
      this.labelKeszletText.Name = "labelKeszletText";
      this.labelKeszletText.Size = new System.Drawing.Size(42, 20);
      this.labelKeszletText.Text = "Készlet:";
      this.labelKeszletText.Visible = false;
      // 
      // labelKeszlet
      // 
      this.labelKeszlet.Location = new System.Drawing.Point(190, 113);
      this.labelKeszlet.Name = "labelKeszlet";
      this.labelKeszlet.Size = new System.Drawing.Size(42, 20);
      this.labelKeszlet.Text = "0";
      this.labelKeszlet.Visible = false;

      // 
      // BoltTetel
      // 
      this.AutoScaleMode = AutoScaleMode.Inherit;
      this.Controls.Add(this.labelKeszlet);
      this.Controls.Add(this.labelKeszletText);
      this.Controls.Add(this.Earlabel);
      this.Controls.Add(this.AlapMe);
      this.Controls.Add(this.AlapMenny);
      this.Controls.Add(this.AlapMeLabel);
      this.Controls.Add(this.Gongyoleg);
      this.Controls.Add(this.GogyolegLabel);
      this.Controls.Add(this.Akciosar);
      this.Controls.Add(this.AkciosLabel);
      this.Controls.Add(this.Fogyar);
      this.Controls.Add(this.FogyarLabel);
      this.Controls.Add(this.Mennyiseg);
      this.Controls.Add(this.MELabel);
      this.Controls.Add(this.Cikknev);
      this.Controls.Add(this.Cikkszam);
      this.Name = "BoltTetel";
      this.Controls.SetChildIndex(this.egyeb2Button, 0);
      this.Controls.SetChildIndex(this.egyebButton, 0);
      this.Controls.SetChildIndex(this.Cikkszam, 0);
      this.Controls.SetChildIndex(this.Vissza, 0);
      this.Controls.SetChildIndex(this.Tovabb, 0);
      this.Controls.SetChildIndex(this.Cikknev, 0);
      this.Controls.SetChildIndex(this.MELabel, 0);
      this.Controls.SetChildIndex(this.Mennyiseg, 0);
      this.Controls.SetChildIndex(this.FogyarLabel, 0);
      this.Controls.SetChildIndex(this.Fogyar, 0);
      this.Controls.SetChildIndex(this.AkciosLabel, 0);
      this.Controls.SetChildIndex(this.Akciosar, 0);
      this.Controls.SetChildIndex(this.GogyolegLabel, 0);
      this.Controls.SetChildIndex(this.Gongyoleg, 0);
      this.Controls.SetChildIndex(this.AlapMeLabel, 0);
      this.Controls.SetChildIndex(this.AlapMenny, 0);
      this.Controls.SetChildIndex(this.AlapMe, 0);
      this.Controls.SetChildIndex(this.Earlabel, 0);
      this.Controls.SetChildIndex(this.labelKeszletText, 0);
      this.Controls.SetChildIndex(this.labelKeszlet, 0);
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    #region Constructor

    public BoltTetel()
    {
      InitializeComponent();
    }

    #endregion

    /// <summary>
    /// Business must be a LeltarTetelClass; any other type makes the as-cast null and this call
    /// throw.
    /// </summary>
    private void Mennyiseg_TextChanged(object sender, EventArgs e)
    {
      (Business as LeltarTetelClass).MennyValt(this.Mennyiseg.Text);
    }

    private void Mennyiseg_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Only entries with '+' are evaluated; a plain number is left as typed. Example: "2+3+"
      // trims to "2+3", evaluates to 5 and becomes "5".
      if (this.Mennyiseg.Text != string.Empty && this.Mennyiseg.Text.Contains("+"))
      {

        this.Mennyiseg.Text = this.Mennyiseg.Text.TrimEnd(muveletek);
        try
        {
          EB.Math.Function f = new EB.Math.Function();
          f.Parse(this.Mennyiseg.Text);
          f.Infix2Postfix();
          f.EvaluatePostfix();
          decimal osszeg = Convert.ToDecimal(f.Result);
          // Assigning Text raises Mennyiseg_TextChanged again, so MennyValt also receives the
          // computed total.
          this.Mennyiseg.Text = osszeg.ToString();
        }
        catch
        {
          // a text that gives no number is left for Tovabb_Click to refuse
        }
      }

    }
  }
}
