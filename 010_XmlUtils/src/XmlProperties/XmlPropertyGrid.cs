using System.Reflection;
using System.Windows.Forms;
using XmlUtils.Drawing;

namespace XmlUtils.XmlProperties
{
    /// <summary>
    /// PropertyGrid, amely az Item gyűjtemény egyedi paramétereit mutatja, és elérhetővé teszi a saját
    /// toolbárját és leírás címkéit.
    /// </summary>
    public class XmlPropertyGrid : PropertyGrid
    {
        private readonly CustomPropertyCollection _item = new CustomPropertyCollection();
        private bool _showCustomProperties = false;
        private ColorTableEnum _visualStyle = ColorTableEnum.Custom;
        private ToolStrip _toolStrip;
        private Label _docTitle, _docDescription;

        /// <summary>
        /// A megjelenítendő paraméterek.
        /// </summary>
        public CustomPropertyCollection Item
        {
            get { return _item; }
        }

        /// <summary>
        /// Igaz esetén a grid az Item gyűjteményt mutatja.
        /// </summary>
        public bool ShowCustomProperties
        {
            get { return _showCustomProperties; }
            set
            {
                _showCustomProperties = value;
                this.SelectedObject = value ? _item : null;
            }
        }

        /// <summary>
        /// A címke oszlop méretezése a nevekhez (hamis: a grid saját elválasztóját tartja).
        /// </summary>
        public bool AutoSizeProperties { get; set; }

        /// <summary>
        /// A grid saját toolbárja.
        /// </summary>
        public ToolStrip ToolStrip
        {
            get
            {
                if (_toolStrip == null)
                    _toolStrip = InnerField<ToolStrip>(this, "toolStrip", "toolbar") ?? new ToolStrip();
                return _toolStrip;
            }
        }

        /// <summary>
        /// A leírás panel címe.
        /// </summary>
        public Label DocCommentTitle
        {
            get
            {
                if (_docTitle == null)
                    _docTitle = InnerField<Label>(this, "help_title_label") ?? InnerField<Label>(InnerField<Control>(this, "doccomment"), "m_labelTitle") ?? new Label();
                return _docTitle;
            }
        }

        /// <summary>
        /// A leírás panel szövege.
        /// </summary>
        public Label DocCommentDescription
        {
            get
            {
                if (_docDescription == null)
                    _docDescription = InnerField<Label>(this, "help_description_label") ?? InnerField<Label>(InnerField<Control>(this, "doccomment"), "m_labelDesc") ?? new Label();
                return _docDescription;
            }
        }

        /// <summary>
        /// Lapos (rendszer) rajzolású toolbár; különben a VisualStyle színsémája.
        /// </summary>
        public new bool DrawFlatToolbar
        {
            get { return base.DrawFlatToolbar; }
            set
            {
                base.DrawFlatToolbar = value;
                this.VisualStyle = _visualStyle;
            }
        }

        /// <summary>
        /// A toolbár színsémája (ha nem lapos a toolbár).
        /// </summary>
        public ColorTableEnum VisualStyle
        {
            get { return _visualStyle; }
            set
            {
                _visualStyle = value;
                if (this.DrawFlatToolbar) return;
                ProfessionalColorTable table = (value == ColorTableEnum.Office2007Blue) ? (ProfessionalColorTable)new ColorTableOffice2007Blue() : new ColorTableCustom();
                this.ToolStripRenderer = new ToolStripProfessionalRenderer(table) { RoundedEdges = false };
            }
        }

        /// <summary>
        /// Az Item változásai (új, törölt, elrejtett elemek) is megjelennek.
        /// </summary>
        public override void Refresh()
        {
            if (_showCustomProperties)
                this.SelectedObject = _item;
            base.Refresh();
        }

        /// <summary>
        /// Mono's PropertyGrid lays out its toolbar by docking, so a toolbar set to DockStyle.None (as the
        /// designer code does) would hide under the grid; .NET places it by hand either way.
        /// </summary>
        protected override void OnHandleCreated(System.EventArgs e)
        {
            if (System.Type.GetType("Mono.Runtime") != null && this.ToolStrip.Dock == DockStyle.None)
                this.ToolStrip.Dock = DockStyle.Top;
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// A PropertyGrid belső mezője (a .NET és a Mono más néven tartja).
        /// </summary>
        private static T InnerField<T>(object owner, params string[] names) where T : class
        {
            if (owner == null) return null;
            foreach (string name in names)
            {
                for (System.Type t = owner.GetType(); t != null; t = t.BaseType)
                {
                    FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                    if (fi != null) return fi.GetValue(owner) as T;
                }
            }
            return null;
        }
    }
}
