/*
 * Plays sounds and describes Explorer-style list view items, alongside the enums, delegates and
 * interfaces that other controls share. Sounds plays either a file name or an in-memory byte
 * buffer through the native PlaySound entry point. Click loads a resource stream into that buffer
 * before calling Play. ExpListItem wraps a CShItem and gets its text and icon index from it. It
 * pushes its cut or normal look to the native list view and loads its thumbnail only when first
 * asked. The remaining enums give several names to the same underlying values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Data;
using Microsoft.Win32;
using System.Runtime.InteropServices;

using System.Management;

namespace ZaltaNix
{
    /// <summary>
    /// A hangok lejátszására szolgáló osztály.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Sounds
    {
        /// <summary>
        /// Two imports bind the same native PlaySound entry so it can take a path string or a raw
        /// byte array as its first argument.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "PlaySound", SetLastError = true)]
        private static extern int WCE_PlaySound(string szSound, IntPtr hMod, int flags);

        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "PlaySound", SetLastError = true)]
        private static extern int WCE_PlaySoundBytes(byte[] szSound, IntPtr hMod, int flags);

        /// <summary>
        /// Holds the whole sound in memory; Play uses it only when _fileName is empty.
        /// </summary>
        private byte[] _soundBytes = null;
        /// <summary>
        /// Pins the buffer from the latest byte playback; it is freed only when the next byte
        /// playback starts.
        /// </summary>
        private GCHandle _playingHandle;
        private string _fileName = "";
        private bool _silent = false;


        public Sounds()
        { }

        public Sounds(string filename)
        {
            _fileName = filename;
        }

        /// <summary>
        /// Reads the stream from its current position into a buffer sized by stream.Length, so the
        /// stream must report a length.
        /// </summary>
        public Sounds(System.IO.Stream stream)
        {
            _soundBytes = new byte[stream.Length];
            stream.Read(_soundBytes, 0, (int)stream.Length);
        }

        /// <summary>
        /// Chooses the file-name path when a name is set, otherwise the byte-buffer path; any
        /// exception is swallowed, so a failed playback is silent to callers.
        /// </summary>
        public void Play()
        {
            try
            {
                if (_silent) return;

                // Normalises a null name so the Length check below cannot throw.
                if (_fileName == null) _fileName = "";     
                
                if (_fileName.Length > 0) 
                    WCE_PlaySound(_fileName, (System.IntPtr)0, 0x00001 | 0x20000);
                  else
                {
                    // The old pin is kept until after the new call, so the buffer of a sound that
                    // may still be playing is not released early.
                    GCHandle previous = _playingHandle;
                    // Pins the array so the garbage collector cannot move it while native code may
                    // still read it after the call returns; with no buffer the handle stays
                    // unallocated.
                    _playingHandle = _soundBytes != null ? GCHandle.Alloc(_soundBytes, GCHandleType.Pinned) : default(GCHandle);
                    // Frees the previous pin in finally, so it is released even if the native call
                    // throws.
                    try { WCE_PlaySoundBytes(_soundBytes, (System.IntPtr)0, 0x0001 | 0x0004); }
                    finally { if (previous.IsAllocated) previous.Free(); }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Each call re-reads the resource into a fresh array and replaces _soundBytes, then plays
        /// it unless Silent is set.
        /// </summary>
        public void Click()
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Stream _stream = Properties.Resources.clickerx;

            if (_stream != null)
            {
                _soundBytes = new byte[_stream.Length];
                _stream.Read(_soundBytes, 0, (int)_stream.Length);
                Play();
            }
        }

        /// <summary>
        /// When true, Play returns at once, covering both file and buffer playback.
        /// </summary>
        [System.ComponentModel.Category("Egyedi Paraméterek")]
        [System.ComponentModel.Description("A lejátszás elnémítása.")]
        [System.ComponentModel.DefaultValue(false)]
        public bool Silent
        {
            get { return _silent; }
            set { _silent = value; }
        }
    }


}

namespace ZaltaNix.Browser
{
    /// <summary>
    /// Builds a list view row from a shell item: the display name serves as text and tooltip, and
    /// the icon index comes from the system image list.
    /// </summary>
    [System.Runtime.InteropServices.Guid("f34715c9-0720-4794-bd6f-64d222f9a67e")]
    [System.ComponentModel.Browsable(false)]
    public class ExpListItem : ListViewItem
    {
        /// <summary>
        /// Set after a failed extraction so the Thumbnail getter stops retrying and returns null.
        /// </summary>
        protected bool noThumbnail = false;
        private ExpListItemState m_state = ExpListItemState.Normal;

        /// <summary>
        /// The item must not be null, because its DisplayName is read immediately.
        /// </summary>
        public ExpListItem(CShItem item)
        {
            m_item = item;
            Text = item.DisplayName;
            ToolTipText = item.DisplayName;
            this.ImageIndex = Browser.SystemImageListManager.GetIconIndex(m_item, false, false);
        }

        public ExpListItem()
        {
        }

        /// <summary>
        /// Replacing the shell item refreshes text, tooltip and icon and drops the cached thumbnail
        /// so the next read extracts it again.
        /// </summary>
        public CShItem CShItem
        {
            get => m_item;
            set
            {
                m_item = value;
                Text = value.DisplayName;
                ToolTipText = value.DisplayName;
                ImageIndex = Browser.SystemImageListManager.GetIconIndex(m_item, false, false);
                m_thumbnail = null;
            }
        }


        private ExpList ListView => (ExpList)base.ListView;


        public ExpList ExpList => (ExpList)base.ListView;

        /// <summary>
        /// Does nothing when the item is not yet in an ExpList; otherwise it sends an item-state
        /// message with the item's index and records the new state only if the message succeeds.
        /// </summary>
        public virtual ExpListItemState State
        {
            get => m_state;
            set
            {
                if (ExpList == null)
                {
                    return;
                }
                ListViewAPI.LVITEM lviItem = default(ListViewAPI.LVITEM);
                lviItem.mask = 8;
                switch (value)
                {
                    // Normal writes state 0, but only bits named in stateMask change, so a hidden
                    // item with a mask of 0 keeps its current look.
                    case ExpListItemState.Normal:
                        lviItem.state = 0;
                        if (!m_item.IsHidden)
                        {
                            lviItem.stateMask = 4;
                        }
                        break;
                    // State -1 sets every bit, but the mask limits the change to the single bit 4.
                    case ExpListItemState.Cut:
                        lviItem.state = -1;
                        lviItem.stateMask = 4;
                        break;
                }
                if (ListViewAPI.SendMessage(ExpList.Handle, 4139, ExpList.Items.IndexOf(this), ref lviItem))
                {
                    m_state = value;
                }
            }
        }

        private CShItem m_item;
        private System.Drawing.Image m_thumbnail;

        [System.ComponentModel.Browsable(false)]
        public System.Drawing.Image Thumbnail
        {
            // Loads lazily: the first read with no cached image calls GetThumbnail, and later
            // reads return the cache or null.
            get
            {
                if (noThumbnail)
                {
                    return null;
                }
                if (m_thumbnail == null)
                {
                    GetThumbnail();
                }
                return m_thumbnail;
            }
            set => m_thumbnail = value;
        }


        /// <summary>
        /// Always calls the extractor, even after an earlier failure, and sets noThumbnail when it
        /// gets null.
        /// </summary>
        public Image GetThumbnail()
        {
            m_thumbnail = ThumbNail.ExtractThumbNail(CShItem);
            if (m_thumbnail == null)
            {
                noThumbnail = true;
            }
            return m_thumbnail;
        }

        /// <summary>
        /// Copies the thumbnail through the getter, so cloning an item with no cached image can
        /// trigger extraction.
        /// </summary>
        public override object Clone()
        {
            var ret = new ExpListItem(m_item);
            ret.Thumbnail = this.Thumbnail;
            return ret;
        }

    }


    public enum ExpComboStyle
    {
        CurrentFolder,
        AllFolders
    }

    public enum ExpListItemState
    {
        Normal,
        Cut
    }

    /// <summary>
    /// Modes of display of the ExpList
    /// </summary>
    public enum ExpListView
    {
        /// <summary>
        /// Values are explicit, so each mode keeps its number even if members are reordered.
        /// </summary>
        LargeIcon = 0,
        Details = 1,
        SmallIcon = 2,
        List = 3,
        Tile = 4,
        Thumbnail = 5,
    }

    public enum Language
    {
        English = 0,
        Deutsch = 1,
        OperatingSystem = 2
    }

    /// <summary>
    /// Types of ExpListColumn
    /// </summary>
    public enum ExpListColumnType
    {
        None = 0,
        Name,
        Extension,
        Size,
        Type,
        Modified,
        Created,
        Path,
        CustomText,
        CustomDate,
        CustomNumeric
    }

    /// <summary>
    /// The dialog's type (open or save)
    /// </summary>
    public enum DialogTypeEnum
    {
        Open,
        Save
    }


    /// <summary>
    /// Methods are laid out in declaration order as IUnknown-based vtable slots, so GetLocation
    /// must stay before Extract.
    /// </summary>
    [ComImport, Guid("BB2E617C-0920-11d1-9A0B-00C04FC2D6C1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IExtractImage
    {
        void GetLocation([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszPathBuffer, Int32 cch, ref Int32 pdwPriority, ref Size prgSize, Int32 dwRecClrDepth, ref Int32 pdwFlags);
        void Extract(out IntPtr phBmpThumbnail);
    }

}


namespace ZaltaNix.Inputs
{
    public delegate void ucAddMultiComboColumnHandler(object sender, ucMultiComboColumnCollectionEventArgs e);
    public delegate void ucRemoveMultiComboColumnHandler(object sender, ucMultiComboColumnCollectionEventArgs e);
    public delegate void ucChangeMultiComboColumnDisplayHandler(object sender, ucMultiComboColumnEventAgrs e);
}


namespace ZaltaNix
{
    [System.ComponentModel.ToolboxItem(false)]
    public delegate void ClickedEvent(object sender, ClickedEventArgs e);
    [System.ComponentModel.ToolboxItem(false)]
    public delegate void StandardEvent(object sender, StandardEventArgs e);

	#region TableAdapters

	/// <summary>
	/// Táblaadapterek interfésze.
	/// </summary>
	public interface ITableAdapter
	{
		TableAdatperAdd DataAdapter { get; }
		System.Data.IDbConnection DbConnection { get; set; }
	}

	#endregion

	/// <summary>
	/// DataView azonosítására szolgáló enumeráció.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
    public enum ControlDataInfoEnum
	{
		All,
		Insert,
		Update,
		Delete
    }

	[System.ComponentModel.ToolboxItem(false)]
	public enum ControlDataInfoDateEnum
	{
		Short,
		Long
	}

    /// <summary>
    /// A DataView műveletének azonosítására szolgáló enumerátor.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public enum ControlDataModifyEnum
    {
        None,
        Insert,
        Update,
        Delete
    }

    /// <summary>
    /// Számoláshoz szükséges műveletek enumerátora.
    /// </summary>
    public enum ControlDataComputeEnum
    {
        None,
        Sum,
        Count,
        Avg,
        /// <summary>
        /// A None másik neve (a MainTains így hívja).
        /// </summary>
        DefaultNull = None
    }


	/// <summary>
	/// Values are explicit with gaps (10, 21–23), and each alias shares a value with its base
	/// member; for example, Inserting equals Insert, which is 1.
	/// </summary>
	public enum EventTypeEnums
	{
		None = 0,
		Insert = 1,
		Update = 2,
		Delete = 3,
		Save = 4,
		Undo = 5,
		Print = 6,
		Cancel = 10,
		GroupBy = 21,
		Filter = 22,
		Sort = 23,
		// Names the MainTains grid uses for the same events.
		DefaultNull = None,
		Inserting = Insert,
		Updating = Update,
		Deleting = Delete,
		Printing = Print,
		GroupByClickedEvent = GroupBy,
		FilterClickedEvent = Filter
	}


	public enum LockTypeEnum
	{
		None,
		Transaction,
		Full
	}

	/// <summary>
	/// Additív formák exportálási módjait reprezentáló osztály
	/// </summary>
	[Flags()]
	public enum ExportTypeEnum
	{
		/// <summary>
		/// Members are single bits, so modes combine; for example, Excel | PDF gives 10, and None
		/// (0) means no export.
		/// </summary>
		None = 0,
		DelimitedFile = 1,
		Excel = 2,
		Html = 4,
		PDF = 8,
		RTF = 16
	}



}


namespace ZaltaNix.Buttons
{
    /// <summary>
    /// Down is Up plus 180, so the two values point in opposite directions.
    /// </summary>
    struct Angle
    {
        public const float Up = 50;
        public const float Down = 230;
    }
}

namespace ZaltaNix.Inputs
{
    /// <summary>
    /// A pdaLabel-ként kezelt kontrollok stílusait tartalmazó felsorolás típus.
    /// </summary>
    public enum LabelPDAStyle
    {
        /// <summary>
        /// Felirat tartalmazó fejléc stílus
        /// </summary>
        FejlecStilus,
        /// <summary>
        /// Beviteli mező stílus
        /// </summary>
        SzovegDoboz,
        /// <summary>
        /// Beviteli mező stílus
        /// </summary>
        SzovegDoboz31,
        /// <summary>
        /// Normál felirat stílus
        /// </summary>
        FeliratBlack,
        FeliratBlackKozepes,
        FeliratKicsi,
        FeliratKicsi2,
        InformacioKicsi,
        InformacioKozepes,
        InformacioKicsiBF,
        InformacioKozepesCenter,
        InformacioKozepesMini,
        FeliratKicsiJI,
        FeliratBlackJI,
        /// <summary>
        /// Beviteli mező stílus
        /// </summary>
        SzovegDoboz32,

        // Names the Leltar3000 screens use, each for the style with the same font and colours.
        Article = InformacioKicsi,
        /// <summary>
        /// Because these aliases share values with earlier members, converting a value back to text
        /// may yield either name.
        /// </summary>
        Name = InformacioKozepesMini,
        Header = FejlecStilus,
        Std_Info_White = FejlecStilus,
        Normal = FejlecStilus,
        Code = FejlecStilus,
        Cikkszam = FejlecStilus,
        ValueBox = SzovegDoboz31,
        Ctr_Info = SzovegDoboz31,
        LargeBold1 = SzovegDoboz31,
        Mennyiseg = SzovegDoboz31,
        Medium1 = SzovegDoboz,
        Fejlec = SzovegDoboz,
        Label = FeliratKicsi,
        SmallCaption = FeliratKicsiJI,
        Caption = FeliratBlack,
        Normal0 = FeliratKicsi2
    }
}

namespace ZaltaNix.Properties
{
    /// <summary>
    /// A FileDialog-ok lehetséges módjait tartalmazza. 
    /// </summary>
    public enum FileDialogType
    {
        /// <summary>
        /// Fájl megnyitása típusú párbeszédablak.
        /// </summary>
        LoadFileDialog,
        /// <summary>
        /// Fájl mentése típusú párbeszédablak.
        /// </summary>
        SaveFileDialog
    }
}

namespace ZaltaNix.ToolStrip
{
    /// <summary>
    /// A saját toolstrip-re vonatkozik. Ez nem ToolStripRenderMode-ként funkcionál.
    /// </summary>
    public enum ucToolStripRenderMode
    {
        None,
        /// <summary>
        /// A ToolStrip-en belül az Office2007-re van állítva.
        /// </summary>
        Office2007,
        Professional
    }
}
