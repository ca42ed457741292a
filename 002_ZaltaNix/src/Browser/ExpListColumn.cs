/*
 * Implements a list-view column header for the ExpList control. Each column knows which kind of
 * file information it shows and keeps two menu items, one for toggling the column and one for
 * sorting by it, in step with its caption. Setting ColumnType assigns a caption and width and,
 * once the column sits in a list, refreshes every item's text for it. Setting Visible outside
 * design mode adds the column to or removes it from the parent's Columns and raises ColumnAdded or
 * ColumnRemoved. The parent list comes from the constructor or is picked up lazily from the
 * inherited ListView the first time it is needed.
 */
using System;
using Microsoft.Win32;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ZaltaNix.Browser
{
	/// <summary>
	/// COM-visible with no generated class interface and a fixed GUID; the designer treats
	/// ColumnAdded as the default event.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None) , Guid("46D8DD31-3972-4370-97DB-80C4D262CE66") , DefaultEvent("ColumnAdded") , ] 
	public class ExpListColumn : ColumnHeader
	{
		#region Fields
		/// <summary>
		/// Header captions for the built-in column types; the two Context strings are shorter
		/// labels used only for the sort menu item of the date columns.
		/// </summary>
		private const string MSG_NAME = "Név";
		private const string MSG_PATH = "Elérési útvonal";
		private const string MSG_TYPE = "Típus";
		private const string MSG_SIZE = "Méret";
		private const string MSG_MODIFIED = "Módosítás dátuma";
		private const string MSG_ModifiedContext = "Módosítva";
		private const string MSG_CREATED = "Létrehozás dátuma";
		private const string MSG_CreatedContext = "Létrehozva";
		private const string MSG_EXTENSION = "Kiterjesztés";
		/// <summary>
		/// Both menu items are created once by Initialize and must exist before Text is assigned,
		/// because the Text setter writes through to them.
		/// </summary>
		internal ToolStripMenuItem  sortMenuItem ;
		internal ToolStripMenuItem  contextMenuItem ;
		/// <summary>
		/// Only stored and returned here; nothing in this class reads it.
		/// </summary>
		private            bool            m_customGrouping = false ;
		private ExpListColumnType m_columnType ;
		private ExpList m_expList ;
		private IComparer m_sorter ;
		/// <summary>
		/// Backing delegates for the two events; the custom accessors below only combine and remove
		/// handlers on them.
		/// </summary>
		private EventHandler ColumnAddedEvent;
		private EventHandler ColumnRemovedEvent;
		/// <summary>
		/// Starts true; the flag is stored even in design mode, where ShowColumn is not called.
		/// </summary>
		private bool            m_visible = true ;
		#endregion
		
		#region Events

		/// <summary>
		/// The ColumnAdded event occurs when the column has been added to the ExpList.
		/// </summary>
		
		public event EventHandler ColumnAdded
		{
			add
			{
				ColumnAddedEvent += value;
			}
			remove
			{
				ColumnAddedEvent -= value;
			}
		}

		/// <summary>
		/// The ColumnRemoved event occurs when the column is removed from the ExpList.
		/// </summary>
		
		public event EventHandler ColumnRemoved
		{
			add
			{
				ColumnRemovedEvent += value;
			}
			remove
			{
				ColumnRemovedEvent -= value;
			}
		}

		#endregion //Events
				
		#region Properties
		
		/// <summary>
		/// Sets the file information that will be displayed in this column.
		/// </summary>
		
		[ 
			Category("Behavior") , 
			Description("Sets the file information that will be displayed in this column") , 
			DefaultValue( typeof( ExpListColumnType ), "None" ) , 
		]
		public ExpListColumnType ColumnType
		{
			get
			{
				return m_columnType;
			}
			set
			{
				// Order matters: Initialize first rewrites caption and width for the new type, and
				// only then are existing items refreshed to match it.
				m_columnType = value;
				Initialize();
				// Until the column is placed in a list there is nothing to refresh; the cast
				// expects the hosting ListView to be an ExpList and throws otherwise.
				if( m_expList == null )
				{
					if( base.ListView == null )
					{
						return ;
					}
					m_expList = ( ExpList ) base.ListView;
				}
				// Index is negative while the header is not part of a Columns collection, so items
				// are refreshed only for an attached column.
				if( this.Index < 0 )
				{
					return ;
				}

				// SetItemText is handed each item together with this column, so every row gets a
				// chance to update its text for this column under the new type.
				foreach( ExpListItem expItem in m_expList.Items )
				{
					m_expList.SetItemText( expItem, this );
				}
			}
		}
		
		/// <summary>
		/// Indicates whether the column manages its own grouping.
		/// </summary>
		
		[  DefaultValue(false) , Browsable( false)  ]
		public bool CustomGrouping
		{
			get
			{
				return m_customGrouping;
			}
			set
			{
				m_customGrouping = value;
			}
		}

		/// <summary>
		/// Gets the ExpList in which this column is located.
		/// </summary>
		
		[ Browsable( false) ]
		public ExpList ExpList
		{
			get
			{
				return m_expList;
			}
			set
			{
				m_expList = value;
			}
		}

		/// <summary>
		/// Gets or sets the implementation of IComparer to perform a custom comparison between two ListViewItems.
		/// </summary>

		[ Browsable( false) , DefaultValue( null ) ]
		public IComparer ExpListItemSorter
		{
			get
			{
				return m_sorter;
			}
			set
			{
				m_sorter = value;
			}
		}

		/// <summary>
		/// Hides the inherited ListView and returns the cached m_expList, which may be null; code
		/// that needs the real host therefore calls base.ListView explicitly.
		/// </summary>
		private ExpList ListView
		{
			get
			{
				return m_expList;
			}
		}
		
		/// <summary>
		/// Gets or sets the text of this ExpListColumn.
		/// </summary>
		
		[ Category("Appearance") , Description("The Text shown on the ColumnHeader and the ContextMenu Items") , ]
		public new string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				// The same caption is copied to both menu items; Initialize relies on this and
				// then overrides the sort item's text for date columns.
				base.Text = value;
				contextMenuItem.Text = value;
				sortMenuItem.Text = value;
			}
		}

		/// <summary>
		/// Gets or sets whether the column is currently visible in the parent ExpList. All columns are always visible in design mode.
		/// </summary>

		[ 
			Category("Behavior") ,
			DefaultValue( true ) , 
			Description("Gets or sets whether the column is currently visible in the parent ExpList (all columns are always visible in design mode)") , 
		]
		public virtual bool Visible
		{
			get
			{
				return m_visible ;
			}
			set
			{
				m_visible = value;
				// In design mode the column stays in the collection, so every column remains
				// visible in the designer; only the flag changes.
				if( !this.DesignMode )
				{
					ShowColumn( value );
				}
			}
		}

		#endregion //Properties
		
		#region Constructors & Destructors
		
		[ 
			EditorBrowsable( EditorBrowsableState.Never) , 
			Browsable( false) ,
		]
		public ExpListColumn()
		{
			// Going through the ColumnType setter runs Initialize, which creates the menu items;
			// the second Initialize call finds them already set and creates nothing new.
			ColumnType = ExpListColumnType.None;
			Initialize();
		}

		public ExpListColumn( ExpList parent) : this( parent ,  ExpListColumnType.None )
		{
		}

		/// <summary>
		/// Initializes a new instace of the class.
		/// </summary>
		
		public ExpListColumn( ExpList parent ,  ExpListColumnType type)
		{
			// The parent is stored before ColumnType is set so the setter can refresh items if the
			// column is already in that list's Columns.
			m_expList = parent;
			ColumnType = type;
			Initialize();
		}

		#endregion //Constructors & Destructors
		
		#region Methods
		
		private void Initialize()
		{
			// The null checks make Initialize safe to repeat: each ColumnType change reuses the
			// same two items, and their Click handlers are attached only once.
			if( contextMenuItem == null )
			{
				contextMenuItem = new ToolStripMenuItem();
				contextMenuItem.Click += new EventHandler(m_contextMenuItem_Click );
				// Tag points back to the column so code holding only the menu item can reach it.
				contextMenuItem.Tag = this;
			}
			if( sortMenuItem == null )
			{
				sortMenuItem = new ToolStripMenuItem();
				sortMenuItem.Click += new EventHandler(m_sortMenuItem_Click);
			}
			// None and any unlisted type leave caption and width unchanged; the three custom types
			// get an empty caption and width 130.
			switch( m_columnType )
			{
				case ExpListColumnType.Name:
					this.Text = MSG_NAME;
					this.Width = 130;
					break;
				case ExpListColumnType.Extension:
					this.Text = MSG_EXTENSION;
					this.Width = 35;
					break;
				case ExpListColumnType.Path:
					this.Text = MSG_PATH;
					this.Width = 185;
					break;
				case ExpListColumnType.Type:
					this.Text = MSG_TYPE;
					this.Width = 90;
					break;
				case ExpListColumnType.Size:
					this.Text = MSG_SIZE;
					this.Width = 50;
					// Sizes are right-aligned; other types keep whatever alignment the header
					// already had.
					this.TextAlign = HorizontalAlignment.Right;
					break;
				case ExpListColumnType.Modified:
					this.Text = MSG_MODIFIED;
					// Must follow the Text assignment above, which has just set the sort item to
					// the long caption.
					this.sortMenuItem.Text = MSG_ModifiedContext;
					this.Width = 85;
					break;
				case ExpListColumnType.Created:
					this.Text = MSG_CREATED;
					this.sortMenuItem.Text = MSG_CreatedContext;
					this.Width = 85;
					break;
				case ExpListColumnType.CustomDate:
					this.Text = "";
					this.Width = 130;
					break;
				case ExpListColumnType.CustomNumeric:
					this.Text = "";
					this.Width = 130;
					break;
				case ExpListColumnType.CustomText:
					this.Text = "";
					this.Width = 130;
					break;
			}
		}


		/// <summary>
		/// Reapplies only the captions of the built-in types, leaving widths untouched and the text
		/// of custom or None columns as it is.
		/// </summary>
		internal void SetText()
		{
			switch( m_columnType )
			{
				case ExpListColumnType.Name:
					this.Text = MSG_NAME;
					break;
				case ExpListColumnType.Extension:
					this.Text = MSG_EXTENSION;
					break;
				case ExpListColumnType.Path:
					this.Text = MSG_PATH;
					break;
				case ExpListColumnType.Type:
					this.Text = MSG_TYPE;
					break;
				case ExpListColumnType.Size:
					this.Text = MSG_SIZE;
					break;
				case ExpListColumnType.Modified:
					this.Text = MSG_MODIFIED;
					this.sortMenuItem.Text = MSG_ModifiedContext;
					break;
				case ExpListColumnType.Created:
					this.Text = MSG_CREATED;
					this.sortMenuItem.Text = MSG_CreatedContext;
					break;
			}
		}

		/// <summary>
		/// One instance per column; its Click is called after each menu action.
		/// </summary>
		private Sounds m_sounds = new Sounds();

		private void m_contextMenuItem_Click(object sender, EventArgs e)
		{
			// A checked item is treated as a shown column, so clicking it hides the column and
			// clicking an unchecked one shows it.
			Visible = !contextMenuItem.Checked;
			m_sounds.Click();
		}

		private void m_sortMenuItem_Click(object sender, EventArgs e)
		{
			// Needs m_expList to be set. Only a repeat click on the column already sorted
			// ascending reverses it, so clicks go Ascending, Descending, Ascending, and picking a
			// different column always starts at Ascending.
			if( this == m_expList.SortColumn && m_expList.SortOrder == SortOrder.Ascending )
			{
				m_expList.SortByColumn( this ,  SortOrder.Descending );
			}
			else
			{
				m_expList.SortByColumn( this ,  SortOrder.Ascending );
			}
			m_sounds.Click();
		}
		
		/// <summary>
		/// Raises the ColumnAdded event.
		/// </summary>

		protected virtual void OnColumnAdded(EventArgs e)
		{
			// Handlers receive the column itself as sender.
			if (ColumnAddedEvent!=null) ColumnAddedEvent(this, e) ;
		}

		/// <summary>
		/// Raises the ColumnRemoved event.
		/// </summary>

		protected virtual void OnColumnRemoved(EventArgs e)
		{
			if (ColumnRemovedEvent!=null) ColumnRemovedEvent(this, e) ;
		}

		/// <summary>
		/// Adding is skipped when the column is already present; removing skips the event when
		/// the column is absent.
		/// </summary>
		private void ShowColumn( bool show )
		{
			// Same lazy lookup of the parent as in ColumnType; with no host list, showing or
			// hiding does nothing.
			if( m_expList == null )
			{
				if( base.ListView == null )
				{
					return ;
				}
				m_expList = ( ExpList ) base.ListView;
			}
			if( show )
			{
				// Checking first keeps the column from being added twice and stops ColumnAdded
				// from firing when nothing changed.
				if( m_expList.Columns.IndexOf( this ) >= 0 )
				{
					return ;
				}
				// Add appends, so a column shown again ends up in the last position.
				m_expList.Columns.Add( this );
				OnColumnAdded( new EventArgs() );
			}
			else
			{
				if( m_expList.Columns.IndexOf( this ) < 0 )
				{
					return ;
				}
				m_expList.Columns.Remove( this );
				OnColumnRemoved( new EventArgs() );
			}
		}

		#endregion //Methods
	}
}
