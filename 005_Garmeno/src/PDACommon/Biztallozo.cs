/*
 * Lists records in a grid bound through bindingSource1, with radio buttons that narrow the rows by
 * filtering on the NYITAS_DATUMA and LEZARVA columns. Filters change only while fejclass on the
 * BiztallozoClass in Business is null. Because the buttons share a parent, checking one unchecks
 * the others.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using OpusControls;
using Garmeno.Base;
using System.Drawing.Drawing2D;
using Garmeno.Bolti;

namespace Garmeno.PDACommon;

public class Biztallozo : BaseControl
{
    public BindingSource bindingSource1;

    public prGrid prGrid1;

    public RadioButton radioButton1;

    public RadioButton radioButton2;

    public RadioButton radioButton3;

    public RadioButton radioButton4;

    private IContainer components = null;

    public Biztallozo()
    {
        InitializeComponent();
    }

    private void Vissza_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Keeps only rows whose NYITAS_DATUMA is set and whose LEZARVA is null. When fejclass is
    /// non-null, the current filter stays as it is.
    /// </summary>
    public void radioButton1_CheckedChanged(object sender, EventArgs e)
    {
        if (radioButton1.Checked && ((BiztallozoClass)Business).fejclass == null)
        {
            bindingSource1.Filter = "NYITAS_DATUMA IS NOT NULL AND LEZARVA IS NULL";
        }
    }

    /// <summary>
    /// Keeps only rows where both NYITAS_DATUMA and LEZARVA are set.
    /// </summary>
    private void radioButton2_CheckedChanged(object sender, EventArgs e)
    {
        if (radioButton2.Checked && ((BiztallozoClass)Business).fejclass == null)
        {
            bindingSource1.Filter = "NYITAS_DATUMA IS NOT NULL AND LEZARVA IS NOT NULL";
        }
    }

    /// <summary>
    /// An empty filter string removes the restriction, so every row of the bound list is shown.
    /// </summary>
    public void radioButton4_CheckedChanged(object sender, EventArgs e)
    {
        if (radioButton4.Checked && ((BiztallozoClass)Business).fejclass == null)
        {
            bindingSource1.Filter = "";
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// radioButton4 is checked before its handler is attached, so construction applies no filter.
    /// radioButton3 is hidden and has no handler.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(Biztallozo));
        prGrid1 = new prGrid();
        bindingSource1 = new BindingSource(components);
        radioButton1 = new RadioButton();
        radioButton2 = new RadioButton();
        radioButton3 = new RadioButton();
        radioButton4 = new RadioButton();
        ((ISupportInitialize)bindingSource1).BeginInit();
        SuspendLayout();
        Vissza.Font = new Font("Tahoma", 14f, FontStyle.Bold);
        Vissza.Location = new Point(0, 260);
        Vissza.Size = new Size(85, 35);
        Vissza.Click += new EventHandler(Vissza_Click);
        Tovabb.BackDownColor = Color.RoyalBlue;
        Tovabb.Font = new Font("Tahoma", 14f, FontStyle.Bold);
        Tovabb.ForeDownColor = Color.Yellow;
        Tovabb.Location = new Point(158, 260);
        Tovabb.Size = new Size(82, 35);
        egyeb2Button.Font = new Font("Tahoma", 14f, FontStyle.Bold);
        egyeb2Button.Location = new Point(169, 260);
        egyebButton.BackDownColor = Color.RoyalBlue;
        egyebButton.Font = new Font("Tahoma", 14f, FontStyle.Bold);
        egyebButton.ForeDownColor = Color.Red;
        egyebButton.Location = new Point(87, 260);
        egyebButton.Size = new Size(69, 35);
        egyebButton.Text = "Törlés";
        egyebButton.Visible = true;
        prGrid1.AllowEditing = false;
        prGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        prGrid1.AutoResize = false;
        prGrid1.BackColor = Color.LightSteelBlue;
        prGrid1.ClipSeparators = "\t\r";
        prGrid1.Col = -2;
        prGrid1.ColSel = -2;
        prGrid1.ComboList = null;
        prGrid1.DataSource = bindingSource1;
        prGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
        prGrid1.EditMask = null;
        prGrid1.ExtendedVisualStyle = true;
        prGrid1.ExtendLastCol = true;
        prGrid1.Font = new Font("Tahoma", 12f, FontStyle.Bold);
        prGrid1.Font2 = new Font("Tahoma", 9f, FontStyle.Bold | FontStyle.Italic);
        prGrid1.LeftCol = -1;
        prGrid1.Location = new Point(0, 28);
        prGrid1.Name = "prGrid1";
        prGrid1.Redraw = true;
        prGrid1.Row = -1;
        prGrid1.RowSel = -1;
        prGrid1.ScrollPosition = new Point(0, 0);
        prGrid1.ScrollTrack = true;
        prGrid1.Size = new Size(240, 226);
        prGrid1.StyleInfo = resources.GetString("prGrid1.StyleInfo");
        prGrid1.TabIndex = 3;
        prGrid1.TopRow = -1;
        radioButton1.BackColor = Color.Transparent;
        radioButton1.Font = new Font("Tahoma", 9f, FontStyle.Regular);
        radioButton1.Location = new Point(78, 2);
        radioButton1.Name = "radioButton1";
        radioButton1.Size = new Size(80, 20);
        radioButton1.TabIndex = 1;
        radioButton1.TabStop = false;
        radioButton1.Text = "2 - Nyitott";
        radioButton1.CheckedChanged += new EventHandler(radioButton1_CheckedChanged);
        radioButton2.BackColor = Color.Transparent;
        radioButton2.Font = new Font("Tahoma", 9f, FontStyle.Regular);
        radioButton2.Location = new Point(162, 3);
        radioButton2.Name = "radioButton2";
        radioButton2.Size = new Size(76, 20);
        radioButton2.TabIndex = 2;
        radioButton2.TabStop = false;
        radioButton2.Text = "3 - Lezárt";
        radioButton2.CheckedChanged += new EventHandler(radioButton2_CheckedChanged);
        radioButton3.Location = new Point(165, 28);
        radioButton3.Name = "radioButton3";
        radioButton3.Size = new Size(75, 20);
        radioButton3.TabIndex = 7;
        radioButton3.TabStop = false;
        radioButton3.Text = "Átadott";
        radioButton3.Visible = false;
        radioButton4.BackColor = Color.Transparent;
        radioButton4.Checked = true;
        radioButton4.Font = new Font("Tahoma", 9f, FontStyle.Regular);
        radioButton4.Location = new Point(3, 2);
        radioButton4.Name = "radioButton4";
        radioButton4.Size = new Size(69, 20);
        radioButton4.TabIndex = 0;
        radioButton4.TabStop = false;
        radioButton4.Text = "1 - Mind";
        radioButton4.CheckedChanged += new EventHandler(radioButton4_CheckedChanged);
        AutoScaleDimensions = new SizeF(96f, 96f);
        AutoScaleMode = AutoScaleMode.Dpi;
        Controls.Add(radioButton4);
        Controls.Add(radioButton3);
        Controls.Add(radioButton2);
        Controls.Add(prGrid1);
        Controls.Add(radioButton1);
        Name = "Biztallozo";
        Size = new Size(240, 295);
        Title = "Bizonylatok";
        Controls.SetChildIndex(radioButton1, 0);
        Controls.SetChildIndex(prGrid1, 0);
        Controls.SetChildIndex(egyebButton, 0);
        Controls.SetChildIndex(egyeb2Button, 0);
        Controls.SetChildIndex(Vissza, 0);
        Controls.SetChildIndex(Tovabb, 0);
        Controls.SetChildIndex(radioButton2, 0);
        Controls.SetChildIndex(radioButton3, 0);
        Controls.SetChildIndex(radioButton4, 0);
        ((ISupportInitialize)bindingSource1).EndInit();
        ResumeLayout(false);
    }
}
