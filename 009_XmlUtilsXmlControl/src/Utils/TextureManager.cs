/*
 * Keeps one shared set of TextureBrush objects for button backgrounds in four states (normal,
 * pressed, selected and disabled), built from the colour table of the active style. LoadButtons
 * paints each state's gradient into a 160×96 and an 80×48 bitmap and stores a brush for each,
 * keyed by the state name and by "KB" plus the state name. SetStyle switches styles by calling
 * Close, which disposes and removes the brushes, and then Open, which rebuilds them. GetTexture
 * returns the cached brush for a state, and GetColorBlend gives the four-stop blend behind each
 * state.
 */
using System;
using System.Collections;
using System.Drawing;
using XmlUtils.XmlControl.Controls;
using XmlUtils.XmlControl.Drawing;

namespace XmlUtils.XmlControl.Utils
{
    public class TextureManager
    {
        #region TextureManager Instance

        private static TextureManager _instance = new TextureManager();
        public static TextureManager Instance
        {
            get { return _instance; }
        }

        #endregion

        #region Class Constructor & Destructor

        /// <summary>
        /// The style starts as Custom. Because _ct is null at this point on a fresh instance, the
        /// table and the filled texture map are always created here.
        /// </summary>
        public TextureManager()
        {
            _style = ColorTableEnum.Custom;
            if (_ct == null)
            {
                _ct = GraphicsManager.GetColorTable(_style);
                _textures = new Hashtable();
                LoadButtons();
            }
        }

        /// <summary>
        /// Disposes the cached brushes when an instance is collected; the static singleton stays
        /// reachable through _instance.
        /// </summary>
        ~TextureManager()
        {
            Close();
        }

        #endregion
       

        /// <summary>
        /// The style the current map was built for; ActiveStyle and SetStyle compare against it.
        /// </summary>
        private ColorTableEnum _style;     
        private XmlControlColorTable _ct;
        /// <summary>
        /// Keys are strings, not TextureEnum values, so every insert and lookup goes through the
        /// enum's ToString name.
        /// </summary>
        private Hashtable _textures;
  
        /// <summary>
        /// Rebuilds the colour table and a filled map only when there is no filled map yet or the
        /// style differs. Calling it again with the same style keeps the current textures.
        /// </summary>
        public void Open(ColorTableEnum style)
        {
            // After Close the map is empty, so Open rebuilds even when the style is unchanged.
            if (_textures == null || _textures.Count == 0 || _style != style)
            {
                _style = style;
                _ct = GraphicsManager.GetColorTable(_style);
                _textures = new Hashtable();
                // LoadButtons uses Hashtable.Add, which throws on a key already present, so it is
                // only run on a freshly made map.
                LoadButtons();
            }
        }

        /// <summary>
        /// Disposes every cached brush and empties the map, so a later Open fills it again.
        /// </summary>
        public void Close()
        {
            if (_textures != null)
            {
                // Every value is cast to TextureBrush, and LoadButtons stores nothing else.
                foreach (TextureBrush t in _textures.Values)
                    t.Dispose();
                _textures.Clear();
            }
        }

        public TextureBrush GetTexture(TextureEnum type)
        {
            // Looks up the enum's name, the same key LoadButtons gives the 160×96 brush of that
            // state.
            if (_textures.Contains(type.ToString()))
                return (TextureBrush)_textures[type.ToString()];
            else
                throw new NullReferenceException(string.Format("Not defined texture! {0}", type));
        }


        public static ColorTableEnum ActiveStyle
        {
            // Reads the singleton's style, not that of any other instance made through the public
            // constructor.
            get { return _instance._style; }
        }


        public static void SetStyle(ColorTableEnum style)
        {
            // Returning early keeps the existing brushes; otherwise Close empties the map, so the
            // Open that follows always rebuilds.
            if (style == TextureManager.ActiveStyle)
                return;
            TextureManager.Instance.Close();
            TextureManager.Instance.Open(style);
        }

        public XmlControlColorBlend GetColorBlend(TextureEnum type)
        {
            XmlControlColorBlend c = new XmlControlColorBlend();
            // Values not listed here fall through and return the blend as new XmlControlColorBlend
            // made it, with no Positions or Colors set by this method.
            switch (type)
            {
                case TextureEnum.BTNNOTENABLE:
                    // PaintRatio appears twice, so the colour jumps from Middle to MiddleEnd at
                    // that point instead of blending. Example: with PaintRatio 0.5 the first half
                    // runs from Begin to Middle and the second half from MiddleEnd to End.
                    c.Positions = new float[] {
				0.0f,
				_ct.PaintRatio,
				_ct.PaintRatio,
				1.0f };
                    // Disabled buttons use the normal-state colours, each passed through
                    // Greyscale.
                    c.Colors = new Color[]{
				GraphicsManager.Greyscale(_ct.ButtonGradientBegin),
				GraphicsManager.Greyscale(_ct.ButtonGradientMiddle),
				GraphicsManager.Greyscale(_ct.ButtonGradientMiddleEnd),
				GraphicsManager.Greyscale(_ct.ButtonGradientEnd) };
                    break;
                case TextureEnum.BTNNORMAL:
                    c.Positions = new float[] {
				0.0f,
				_ct.PaintRatio,
				_ct.PaintRatio,
				1.0f };
                    c.Colors = new Color[]{
				_ct.ButtonGradientBegin,
				_ct.ButtonGradientMiddle,
				_ct.ButtonGradientMiddleEnd,
				_ct.ButtonGradientEnd };
                    break;
                case TextureEnum.BTNSELECTED:
                    c.Positions = new float[] {
				0.0f,
				_ct.PaintRatio,
				_ct.PaintRatio,
				1.0f };
                    c.Colors = new Color[]{
				_ct.ButtonSelectedGradientBegin,
				_ct.ButtonSelectedGradientMiddle,
				_ct.ButtonSelectedGradientMiddleEnd,
				_ct.ButtonSelectedGradientEnd };
                    break;
                case TextureEnum.BTNPRESSED:
                    c.Positions = new float[] {
				0.0f,
				_ct.PaintRatio,
				_ct.PaintRatio,
				1.0f };
                    c.Colors = new Color[]{
				_ct.ButtonPressedGradientBegin,
				_ct.ButtonPressedGradientMiddle,
				_ct.ButtonPressedGradientMiddleEnd,
				_ct.ButtonPressedGradientEnd };
                    break;
            }
            return c;
        }
  

        #region Background widths

        private void LoadButtons()
        {
            // Two fixed bitmap sizes, the second half the first in each direction; the "KB" keys
            // hold the 80×48 brushes.
            Rectangle r160 = new Rectangle(0, 0, 160, 96);
            Rectangle r80 = new Rectangle(0, 0, 80, 48);

            // The bitmaps and graphics are disposed when LoadButtons returns; only the brushes are
            // kept in the map.
            using (Bitmap img160 = new Bitmap(r160.Width, r160.Height))
            {
                using (Bitmap img80 = new Bitmap(r80.Width, r80.Height))
                {
                    using (Graphics gr160 = Graphics.FromImage(img160))
                    {
                        using (Graphics gr80 = Graphics.FromImage(img80))
                        {
                            // Each blend is filled into both bitmaps, and each brush is created
                            // right after its fill, before the next state repaints the same
                            // bitmap.
                            XmlControlColorBlend c = GetColorBlend(TextureEnum.BTNNORMAL);
                            Gradient.FillRectangle(gr160, r160, c);
                            _textures.Add(TextureEnum.BTNNORMAL.ToString(), new TextureBrush(img160));
                            Gradient.FillRectangle(gr80, r80, c);
                            _textures.Add("KB" + TextureEnum.BTNNORMAL.ToString(), new TextureBrush(img80));


                            c = GetColorBlend(TextureEnum.BTNPRESSED);
                            Gradient.FillRectangle(gr160, r160, c);
                            _textures.Add(TextureEnum.BTNPRESSED.ToString(), new TextureBrush(img160));
                            Gradient.FillRectangle(gr80, r80, c);
                            _textures.Add("KB" + TextureEnum.BTNPRESSED.ToString(), new TextureBrush(img80));


                            c = GetColorBlend(TextureEnum.BTNSELECTED);
                            Gradient.FillRectangle(gr160, r160, c);
                            _textures.Add(TextureEnum.BTNSELECTED.ToString(), new TextureBrush(img160));
                            Gradient.FillRectangle(gr80, r80, c);
                            _textures.Add("KB" + TextureEnum.BTNSELECTED.ToString(), new TextureBrush(img80));

                            c = GetColorBlend(TextureEnum.BTNNOTENABLE);
                            Gradient.FillRectangle(gr160, r160, c);
                            _textures.Add(TextureEnum.BTNNOTENABLE.ToString(), new TextureBrush(img160));
                            Gradient.FillRectangle(gr80, r80, c);
                            _textures.Add("KB" + TextureEnum.BTNNOTENABLE.ToString(), new TextureBrush(img80));
                        }
                    }
                }
            }
        }

        #endregion

    }
}
