using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ZaltaNix.Buttons
{
//'''' <summary>
//'''' Summary for ucFlatButton . 
//'''' </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]	
    public class ucFlatButton : Button
    {
        /// <summary>
        /// A flat button whose background follows four colours: normal, hover, focus and
        /// focus-with-hover. Checked keeps the hover colour after the mouse and focus leave, and
        /// the tooltip mirrors Text while AutoToolTip is true.
        /// </summary>
        public ucFlatButton() 
        {
            InitializeComponent();

            // Field initialisers have already run here, so this copies the DimGray default. A
            // BackColor set later while the button is neither hovered, focused nor checked, as the
            // designer sets it, replaces this copy, which hover, focus and Checked go back to.
            m_obackColor = m_backColor;

            //store the original _backColor value for the button
            if (m_autotool)
            {
                // Text is normally still empty at this point. Real text reaches the tooltip
                // through the Text setter when the designer assigns it.
                toolTip.SetToolTip(this, Text);
            }
        }


#region " Component Designer generated code "

        private System.Windows.Forms.ToolTip toolTip;
        private System.ComponentModel.IContainer components;

//Component overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

//NOTE: The following procedure is required by the Component Designer
//It can be modified using the Component Designer.
//Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

#endregion

        //stores the checked state of the button
        private bool m_checked = false;

        /// <summary>
        /// Hidden from the property grid, so it can only be set from code. Setting it recolours
        /// immediately, but hover and focus events overwrite the colour until both end.
        /// </summary>
        [Category("_Egyedi Paraméterek"), Browsable(false), DefaultValue(false), Description("Nyomógomb lebegő állapotban hagyása.")]
        public bool Checked
        {
            get
            {
                return m_checked;
            }
            set
            {
                //set the current _checked to the correct value
                m_checked = value;
                //If the button is checked then make it a different colour
                if (value)
                {
                    BackColor = m_hoverColor;
                }
                    
                else
                    BackColor = m_obackColor;
                this.Invalidate();
            }
        }

        //stores text for the tooltip
        private string m_tooltext = "";

        //set the text that will appear in the tooltip
        [Category("_Egyedi Paraméterek"), Description("Nyomógomb súgó szövege."), DefaultValue("")]
        public string TooltipText
        {
            get
            {
                return m_tooltext;
            }
            set
            {
                //set the value of the text to be used in the tooltip
                m_tooltext = value;
                // An empty string clears the tooltip, so AutoToolTip = false uses this setter to
                // remove it.
                toolTip.SetToolTip(this, value);
            }
        }

        //gets and sets the text. all we really need to do here is pass on the value of text to the tooltip if _autotool is true
        [Category("_Egyedi Paraméterek")]
        [DefaultValue("")]
        [Description("Nyomógomb szövege.")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                //set the base value of text to that chosen in the designer
                base.Text = value;
                //if the value of the TooltipText should correspond to the value of the text we pass it here
                if (m_autotool)
                {
                    // Manual TooltipText is overwritten on every Text change while AutoToolTip is
                    // true.
                    toolTip.SetToolTip(this, value);
                }
                    
            }
        }

        //flag to set true if the tooltip is intended to mirror the text
        private bool m_autotool = true;

        //a property to set the button tooltip to the same as its text
        [Category("_Egyedi Paraméterek"), Description("Automatikus tooltip szöveg képzése."), DefaultValue(true)]
        public bool AutoToolTip
        {
            get
            {
                return m_autotool;
            }
            set
            {
                //sets the value of the button tooltip to be the same as the current text
                m_autotool = value;
                // Turning AutoToolTip off also discards any manual TooltipText, so that text must
                // be set again afterwards.
                if (value)
                {
                    //_autotool will be true
                    TooltipText = Text;
                }
                    
                else
                    //value of autotool is false, clear the tooltip
                    TooltipText = "";
                this.Invalidate(true);
            }
        }

        //hold a value for whether or not the button has the focus
        private bool m_focus = false;
        //hold a value for whether or not the mouse is hovering over the button
        private bool m_mouseEntered = false;

        //stores a value for the backcolor of the button
        private Color m_backColor = Color.DimGray;
        //stores the original background color
        private Color m_obackColor = Color.DimGray;
        // ''' <summary>
        // ''' Get or set the colour of the background, by default dimgray.
        // ''' </summary>
        [DefaultValue(typeof(Color), "DimGray")]
        [Category("_Egyedi Paraméterek"), Description("BackColor for the button")]
        public override Color BackColor
        {
            get
            {
                return m_backColor;
            }
            set
            {
                // Only the fields are stored at run time and base.BackColor is left unchanged.
                // OnPaint fills with this getter, but no repaint is requested here, so a new
                // colour appears on the next paint.
                m_backColor = value;
                // Set outside hover, focus and Checked, it is the colour those states go back to.
                if (!m_mouseEntered && !m_focus && !m_checked)
                    m_obackColor = value;

                if (this.DesignMode)
                {
                    // In design mode base.BackColor is also set, so the designer surface shows the
                    // colour straight away.
                    base.BackColor = value;
                }
                
            }
        }


        //stores the color of the background while the button has the focus
        private Color m_highlightColor = Color.Gainsboro;

        // ''' <summary>
        // ''' Get or set the colour of the background while the button has the focus
        // ''' </summary>
        [Category("_Egyedi Paraméterek"), DefaultValue(typeof(Color), "Gainsboro"), Description("BackColor for the button when it has the focus.")]
        public Color HighlightColor
        {
            get
            {
                return m_highlightColor;
            }
            set
            {
                m_highlightColor = value;
            }
        }


        //holds a value for the hover color
        private Color m_hoverColor = Color.Silver;

        // ''' <summary>
        // ''' Get or set the colour of the backgournd when a mouse is hovering over the button.
        // ''' </summary>
        [Category("_Egyedi Paraméterek"), Description("BackColor for the button when the mouse is hovering over it."), DefaultValue(typeof(Color), "Silver")]
        public Color HoverColor
        {
            get
            {
                return m_hoverColor;
            }
            set
            {
                m_hoverColor = value;
            }
        }


        //holds a value for the  background color when a mouse hovers over a button which has focus
        private Color m_highlightHover = Color.DarkGray;

        // ''' <summary>
        // ''' Get or set the colour of the backgournd when a mouse is hovering over the button when it already has the focus.
        // ''' </summary>
        [DefaultValue(typeof(Color), "DarkGray")]
        [Category("_Egyedi Paraméterek"), Description("BackColor for the button when it has the focus and the mouse is hovering over it.")]
        public Color HighlightHoverColor
        {
            get
            {
                return m_highlightHover;
            }
            set
            {
                m_highlightHover = value;
            }
        }

        // ''' <summary>
        // ''' draw the background, the image and the button text
        // ''' </summary>
        // ''' <param name="pevent"></param>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            //If the button doesn't have the focus and the mouse isn't hovering just fill the background
            if (!m_focus && !m_mouseEntered)
            {
                // With neither focus nor hover, no border is drawn and the whole client area is
                // filled.
                pevent.Graphics.FillRectangle(new SolidBrush(BackColor), new Rectangle(0, 0, Width, Height));
            }
            else
            {
                //otherwise draw a border
                pevent.Graphics.DrawRectangle(new Pen(ForeColor, 0F), new Rectangle(0, 0, Width - 1, Height - 1));
                // This inset fill keeps the one-pixel border from the line above, so the order of
                // the two calls does not matter. With the Width - 1 rectangle, the border covers
                // columns 0 to Width - 1.
                pevent.Graphics.FillRectangle(new SolidBrush(BackColor), new Rectangle(1, 1, Width - 2, Height - 2));
            }


            //If the _image property is not nothing we will paint it here.
            if (this.Image != null)
            {
                //.Net allows disabled buttons to still display images, i don't think there is any easy setting to prevent this
                //therefore we will set up some code to provide this, we will grey out the image and return it, giving the impression the button is disabled.
                if (this.Enabled)
                {
                    //paint the image to align with the text
                    switch (this.ImageAlign)
                    {
                        case ContentAlignment.BottomCenter:
                                // The 5 px margin is used by all edge alignments. Integer division
                                // already floors the centring, for example (100 - 16) / 2 = 42, so
                                // Convert.ToInt32 only passes the int through.
                                pevent.Graphics.DrawImage(this.Image, Convert.ToInt32((Width - this.Image.Width) / 2), Height - this.Image.Height - 5, this.Image.Width, this.Image.Height);
                            break;
                        case ContentAlignment.BottomLeft:
                            pevent.Graphics.DrawImage(this.Image, 5, Height - this.Image.Height - 5, this.Image.Width, this.Image.Height);
                            break;
                        case ContentAlignment.BottomRight:
                            pevent.Graphics.DrawImage(this.Image, Width - this.Image.Width - 5, Height - this.Image.Height - 5, this.Image.Width, this.Image.Height);
                            break;
                        case ContentAlignment.MiddleCenter:
                            pevent.Graphics.DrawImage(this.Image, Convert.ToInt32((Width - this.Image.Width) / 2), Convert.ToInt32((Height - this.Image.Height) / 2), this.Image.Width, this.Image.Height);
                            break;
                        case ContentAlignment.MiddleLeft:
                            pevent.Graphics.DrawImage(this.Image, 5, Convert.ToInt32((Height - this.Image.Height) / 2), this.Image.Width, this.Image.Height);
                            break;
                        case ContentAlignment.MiddleRight:
                            pevent.Graphics.DrawImage(this.Image, Width - this.Image.Width - 5, Convert.ToInt32((Height - this.Image.Height) / 2), this.Image.Width, this.Image.Height);
                            break;
                        case ContentAlignment.TopCenter:
                            pevent.Graphics.DrawImage(this.Image, Convert.ToInt32((Width - this.Image.Width) / 2), 5, this.Image.Width, this.Image.Height);
                            break;
                        case ContentAlignment.TopLeft:
                            pevent.Graphics.DrawImage(this.Image, 5, 5, this.Image.Width, this.Image.Height);
                            break;
                        case ContentAlignment.TopRight:
                            pevent.Graphics.DrawImage(this.Image, Width - this.Image.Width - 5, 5, this.Image.Width, this.Image.Height);
                            break;
                        // Every ContentAlignment value is listed above, so this branch only runs
                        // for an out-of-range value. It resets ImageAlign to MiddleCenter and
                        // paints again, so the background and text are drawn twice in that pass.
                        default:
                            //if no value was specified, just alter it to default value 
                            //and recall this routine.
                            this.ImageAlign = ContentAlignment.MiddleCenter;
                            //recall the paint sequence
                            OnPaint(pevent);
                            break;
                    }
                    
                }
                else
                {
                    //draw the image as greyscale
                    ImageAttributes imageAttrib = new ImageAttributes();

                    //create a color matrix for the tranformation on an image
                    ColorMatrix colorMatrix = new ColorMatrix();

                    // Each output channel becomes the average of R, G and B. For example, (90,
                    // 150, 210) becomes 150 on all three channels, giving a grey image. Alpha and
                    // translation stay at identity.
                    colorMatrix.Matrix00 = 0.33333334f;
                    colorMatrix.Matrix01 = 0.33333334f;
                    colorMatrix.Matrix02 = 0.33333334f;
                    colorMatrix.Matrix10 = 0.33333334f;
                    colorMatrix.Matrix11 = 0.33333334f;
                    colorMatrix.Matrix12 = 0.33333334f;
                    colorMatrix.Matrix20 = 0.33333334f;
                    colorMatrix.Matrix21 = 0.33333334f;
                    colorMatrix.Matrix22 = 0.33333334f;

                    imageAttrib.SetColorMatrix(colorMatrix);
                    // The image keeps the place it has while enabled. As above, only an
                    // out-of-range value reaches the default branch.
                    switch (this.ImageAlign)
                    {
                        case ContentAlignment.TopCenter:
                            pevent.Graphics.DrawImage(this.Image, new Rectangle(Convert.ToInt32((Width - this.Image.Width) / 2), 5, this.Image.Width, this.Image.Height), 0, 0, this.Image.Width, this.Image.Height, GraphicsUnit.Pixel, imageAttrib);
                            break;
                        case ContentAlignment.MiddleCenter:
                            pevent.Graphics.DrawImage(this.Image, new Rectangle(Convert.ToInt32((Width - this.Image.Width) / 2), Convert.ToInt32((Height - this.Image.Height) / 2), this.Image.Width, this.Image.Height), 0, 0, this.Image.Width, this.Image.Height, GraphicsUnit.Pixel, imageAttrib);
                            break;
                        case ContentAlignment.BottomCenter:
                            pevent.Graphics.DrawImage(this.Image, new Rectangle(Convert.ToInt32((Width - this.Image.Width) / 2), Height - this.Image.Height - 5, this.Image.Width, this.Image.Height), 0, 0, this.Image.Width, this.Image.Height, GraphicsUnit.Pixel, imageAttrib);
                            break;
                        case ContentAlignment.BottomLeft:
                            pevent.Graphics.DrawImage(this.Image, new Rectangle(5, Height - this.Image.Height - 5, this.Image.Width, this.Image.Height), 0, 0, this.Image.Width, this.Image.Height, GraphicsUnit.Pixel, imageAttrib);
                            break;
                        case ContentAlignment.BottomRight:
                            pevent.Graphics.DrawImage(this.Image, new Rectangle(Width - this.Image.Width - 5, Height - this.Image.Height - 5, this.Image.Width, this.Image.Height), 0, 0, this.Image.Width, this.Image.Height, GraphicsUnit.Pixel, imageAttrib);
                            break;
                        case ContentAlignment.MiddleLeft:
                            pevent.Graphics.DrawImage(this.Image, new Rectangle(5, Convert.ToInt32((Height - this.Image.Height) / 2), this.Image.Width, this.Image.Height), 0, 0, this.Image.Width, this.Image.Height, GraphicsUnit.Pixel, imageAttrib);
                            break;
                        case ContentAlignment.MiddleRight:
                            pevent.Graphics.DrawImage(this.Image, new Rectangle(Width - this.Image.Width - 5, Convert.ToInt32((Height - this.Image.Height) / 2), this.Image.Width, this.Image.Height), 0, 0, this.Image.Width, this.Image.Height, GraphicsUnit.Pixel, imageAttrib);
                            break;
                        case ContentAlignment.TopLeft:
                            pevent.Graphics.DrawImage(this.Image, new Rectangle(5, 5, this.Image.Width, this.Image.Height), 0, 0, this.Image.Width, this.Image.Height, GraphicsUnit.Pixel, imageAttrib);
                            break;
                        case ContentAlignment.TopRight:
                            pevent.Graphics.DrawImage(this.Image, new Rectangle(Width - this.Image.Width - 5, 5, this.Image.Width, this.Image.Height), 0, 0, this.Image.Width, this.Image.Height, GraphicsUnit.Pixel, imageAttrib);
                            break;
                        default:
                            //if no value was specified, just alter it to default value 
                            //and recall this routine.
                            this.ImageAlign = ContentAlignment.MiddleCenter;
                            //recall the paint sequence
                            OnPaint(pevent);
                            break;

                    }
                }

            }

            //catch an object in order to save space for resources
            Brush fontBrush;

            //paint the text according to the text alignment
            if (this.Enabled)
            {
                // This brush is created on every paint and disposed at the end of OnPaint.
                fontBrush = new SolidBrush(this.ForeColor);
            }
            else
            {
                fontBrush = new SolidBrush(SystemColors.ControlDark);
            }

            // This check decides whether any text is measured and drawn.
            if (Text != null)
            {
                //make a measurement of the text
                SizeF measureit = pevent.Graphics.MeasureString(Text, this.Font);
                //if the text is narrower than the button we need to make some offset
                bool adjusttext = false;
                // adjusttext is true only when the measured text is narrower than the control.
                // Only the bottom and top alignments then reserve a text-height band, but no
                // offset is applied when the text already fills the width.
                if (Convert.ToInt32(measureit.Width) < Width)
                {
                    adjusttext = true;
                }

                //Create some parameters for the text
                StringFormat stringFormat = new StringFormat(StringFormat.GenericTypographic);
                // These assignments change a copy, so the shared GenericTypographic instance that
                // the property hands back stays as it is for other text drawing.
                stringFormat.Trimming = StringTrimming.Word;
                stringFormat.FormatFlags = StringFormatFlags.LineLimit;

                //Create  heigh and width source variables to be used in  the text rect creation
                int heightsource = 3;
                // widthsource is used as the top inset of the text rectangle, and heightsource as
                // the bottom inset.
                int widthsource = 3;

                switch (this.TextAlign)
                {
                    case ContentAlignment.BottomCenter: 
                        stringFormat.Alignment = StringAlignment.Center;
                        stringFormat.LineAlignment = StringAlignment.Far;
                        if (adjusttext)
                        {
                            heightsource = Convert.ToInt32(measureit.Height);
                        }
                        break;
                    case ContentAlignment.BottomLeft:
                        stringFormat.Alignment = StringAlignment.Near;
                        stringFormat.LineAlignment = StringAlignment.Far;
                        if (adjusttext)
                        {
                            heightsource = Convert.ToInt32(measureit.Height);
                        }
                        break;
                    case ContentAlignment.BottomRight:
                        stringFormat.Alignment = StringAlignment.Far;
                        stringFormat.LineAlignment = StringAlignment.Far;
                        if (adjusttext)
                        {
                            heightsource = Convert.ToInt32(measureit.Height);
                        }
                        break;
                    case ContentAlignment.MiddleCenter:
                        stringFormat.Alignment = StringAlignment.Center;
                        stringFormat.LineAlignment = StringAlignment.Center;
                        break;
                    case ContentAlignment.MiddleLeft:
                        stringFormat.Alignment = StringAlignment.Near;
                        stringFormat.LineAlignment = StringAlignment.Center;
                        break;
                    case ContentAlignment.MiddleRight:
                        stringFormat.Alignment = StringAlignment.Far;
                        stringFormat.LineAlignment = StringAlignment.Center;
                        break;
                    case ContentAlignment.TopCenter:
                        stringFormat.Alignment = StringAlignment.Center;
                        stringFormat.LineAlignment = StringAlignment.Near;
                        if (adjusttext)
                        {
                            // For top alignments the measured height replaces the 3 px top inset.
                            // For example, with Height 30, a 13 px text height and a 3 px bottom
                            // inset, the rectangle is y = 13 and height = 14.
                            widthsource = Convert.ToInt32(measureit.Height);
                        }
                        break;
                    case ContentAlignment.TopLeft:
                        stringFormat.Alignment = StringAlignment.Near;
                        stringFormat.LineAlignment = StringAlignment.Near;
                        if (adjusttext)
                        {
                            widthsource = Convert.ToInt32(measureit.Height);
                        }
                        break;
                    case ContentAlignment.TopRight:
                        stringFormat.Alignment = StringAlignment.Far;
                        stringFormat.LineAlignment = StringAlignment.Near;
                        if (adjusttext)
                        {
                            widthsource = Convert.ToInt32(measureit.Height);
                        }
                        break;
                }
                //add in offset for the height and width if necessary
                Rectangle newrect = new Rectangle(3, widthsource, Bounds.Width - 6, Bounds.Height - heightsource - widthsource);

                // Bounds.Width equals Width here, so the text rectangle has a 3 px inset on the
                // left and the right.
                pevent.Graphics.DrawString(Text, this.Font, fontBrush, newrect, stringFormat);
            }

            fontBrush.Dispose();
        }

        //raised when a mouse enters the button
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // The flag is set before the colour is chosen so that OnPaint draws the border for
            // hover.
            m_mouseEntered = true;
            //If the button has the focus, change to the _highlightHover colour
            if (m_focus)
            {
                // Assigning BackColor does not call Invalidate, so the new colour relies on the
                // base button repainting itself on mouse enter.
                BackColor = m_highlightHover;
            }
                
            else
                //else change to the _hoverColor
                BackColor = m_hoverColor;
        }

        //raised when the mouse exits the button
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            //_mouseEntered is set to false
            m_mouseEntered = false;
            //if the button has focus, set the back colour to the _highlightColor
            if (m_focus)
            {
                // While focused, leaving the mouse goes back to the focus colour, and Checked is
                // ignored until focus is lost.
                BackColor = m_highlightColor;
            }
                
            else
                //set the background colour to the _backColor
                if (!m_checked)
                {
                    //if the button isn't checked, make it the original colour
                    BackColor = m_obackColor;
                }
                else
                {
                    //if the button is checked, make it a different colour
                    BackColor = m_hoverColor;
                }
        }

        //when the control gets the focus..
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            //Set _hasFocus to true
            m_focus = true;
            //if _mouseEntered is true use the _highlightHover colour, else use the _highlightColor colour
            if (m_mouseEntered)
            {
                // Hover and focus together use the combined colour whichever event arrives first.
                // OnMouseEnter makes the same choice.
                BackColor = m_highlightHover;
            }
                
            else
                BackColor = m_highlightColor;
        }

        //when the button loses the focus
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            //Set _hasFocus to false
            m_focus = false;
            //if _mouseEntered is true 
            //then change the background to the _hoverColor 
            		//else change it back to its original colour, or the hover colour while checked
    			if (m_mouseEntered)
            {
                // The hover colour takes priority over the original colour and over Checked while
                // the pointer is still over the button.
                BackColor = m_hoverColor;
            }
    			else if (!m_checked)
            {
                BackColor = m_obackColor;
            }
            else
            {
                BackColor = m_hoverColor;
            }
        }
    }
}
