/*
 * Implements a file open and save dialog form: the location combo cbExplorer picks a folder,
 * lvExplorer (attached to that combo) lists its contents, and the name box, type filter and OK
 * button turn a choice into FileName or FileNames. Every change of combo selection goes through
 * cbExplorer_SelectedIndexChanged, which records back and forward history unless Back or Forward
 * have set m_navigate, and updates the toolbar and shortcut buttons. OK carries DialogResult.OK,
 * so pressing it closes the form unless bOk_Clicked sets m_cancel, which FrmFiles_FormClosing
 * consumes to keep the dialog open. DialogType should be set before the form loads, because
 * SetStrings reads it during Load to label OK and the title. View, columns, folder, size and
 * sorting can be saved to and restored from a DataSet, an XML file or a registry key.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZaltaNix.Browser;
using Microsoft.Win32;
using System.IO;
using System.Data;
using System.Runtime.InteropServices;
using ZaltaNix.Buttons;
using ZaltaNix.ToolStrip;

namespace ZaltaNix.Forms
{
	/// <summary>
	/// Summary description for FrmFiles.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultProperty("SelectedItems")]
	[DefaultEvent("SelectedFolderChanged")]
	public class FrmFiles : FrmBase
	{
		/// <summary>
		/// Hidden from the designer and from IntelliSense; the matching public events below keep
		/// their subscribers in private delegate fields.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void SelectedListIndexChangedEventHandler(object sender, EventArgs e);
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void SelectedFolderChangedEventHandler(object sender, EventArgs e);

		//=====================
		//
		// Public Constants
		//
		//=====================
		public const string ALL_FILES	= "Minden fájl (*.*)";
		
		//=====================
		//
		// FrmBase Property Values
		//
		//=====================
		public const string MSG_OPEN		= "Megnyitás";
		public const string MSG_CANCEL		= "Mégse";
		public const string MSG_SAVE		= "Mentés";
		public const string MSG_FILENAME	= "Fájlnév";
		public const string MSG_FILETYPE	= "Fájltípus";
		public const string MSG_LOCAL		= "Hely";
		/// <summary>
		/// Shown when a typed name matches no item in the current folder; bOk_Clicked adds
		/// MSG_VERIFY beneath it.
		/// </summary>
		public const string MSG_FILENOTFOUND = "A fájl nem található!";
		public const string MSG_VERIFY		= "Please verify the correct file name was given.";
		/// <summary>
		/// Title of the overwrite prompt, shown with a question mark appended; MSG_OVERWRITETEXT is
		/// its body, followed by the full path.
		/// </summary>
		public const string MSG_OVERWRITE	= "Felülírás";
		public const string MSG_OVERWRITETEXT	= "A fájl létezik. Felülírja?";

		#region Visual Controls

		private System.Windows.Forms.Panel pBlocks;
		private System.Windows.Forms.Panel pCombo;
		private System.Windows.Forms.Panel pData;
		/// <summary>
		/// Location combo; lvExplorer is attached to it through ExplorerCombo, and its selected
		/// item is the folder to which saved names are joined.
		/// </summary>
		private ExpCombo cbExplorer;
		private ucButtonBase bOk;
		private ucButtonBase bCancel;
		private System.Windows.Forms.ComboBox cbFileType;
		private System.Windows.Forms.Label lFileType;
		private System.Windows.Forms.Label lFileName;
		private System.Windows.Forms.Label lLocal;
		private System.Windows.Forms.Panel pButtons;
		private ucToolStrip tsButtons;
		private System.Windows.Forms.ToolStripButton tsForward;
		private System.Windows.Forms.ToolStripSeparator tsSep1;
		private System.Windows.Forms.ToolStripButton tsSearchweb;
		private System.Windows.Forms.ToolStripButton tsDelete;
		private System.Windows.Forms.ToolStripButton tsNew;
		private System.Windows.Forms.ToolStripSplitButton tsView;
		private System.Windows.Forms.ToolStripMenuItem tsThumbnails;
		private System.Windows.Forms.ToolStripMenuItem tsTiles;
		private System.Windows.Forms.ToolStripMenuItem tsIcons;
		private System.Windows.Forms.ToolStripMenuItem tsList;
		private System.Windows.Forms.ToolStripMenuItem tsDetails;
		private System.Windows.Forms.ToolStripMenuItem tsProperties;
		private System.Windows.Forms.ToolStripMenuItem tsFormula;
		private System.Windows.Forms.ToolStripMenuItem tsWebview;
		private System.Windows.Forms.ToolStripSplitButton tsService;
		private System.Windows.Forms.ToolStripMenuItem tsSearch;
		private System.Windows.Forms.ToolStripMenuItem tsDelete2;
		private System.Windows.Forms.ToolStripMenuItem tsRename;
		private System.Windows.Forms.ToolStripMenuItem tsPrint;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem tsDatasheet;
		private System.Windows.Forms.ToolStripButton tsBack;
		private System.Windows.Forms.ToolStripButton tsUpOne;
		private ExpList lvExplorer;
		private System.Windows.Forms.Panel pLButtons;
		/// <summary>
		/// The five shortcut buttons share tsBlocks_Click; each Tag receives its folder path in
		/// FrmFiles_Load and is compared with the current folder path to set the checked state.
		/// </summary>
		private ucFlatButton tsRecent;
		private ucFlatButton tsDesktop;
		private ucFlatButton tsDocuments;
		private ucFlatButton tsNetworks;
		private ucFlatButton tsComputers;
		private TextBox txtFileName;
		private ExpListColumn expListColumn1;
		private ExpListColumn expListColumn2;
		private ExpListColumn expListColumn3;
		private ExpListColumn expListColumn4;
		private ExpListColumn expListColumn5;
		private ExpListColumn expListColumn6;
		private ExpListColumn subFoldersColumn;
		private ExpListColumn expListColumn7;

		#endregion	
		/// <summary>
		/// Releases the component container before the base form disposes itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the layout and wires the handlers. OK and Cancel carry DialogResult.OK and Cancel
		/// and are the form's AcceptButton and CancelButton, so either one closes the dialog unless
		/// the close is cancelled. The combo is rooted at the desktop and starts in the documents
		/// folder. The list starts in Details view with single selection.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ExpComboItem expComboItem1 = new ExpComboItem();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiles));
      this.pCombo = new System.Windows.Forms.Panel();
      this.pButtons = new System.Windows.Forms.Panel();
      this.tsButtons = new ZaltaNix.ToolStrip.ucToolStrip();
      this.tsBack = new System.Windows.Forms.ToolStripButton();
      this.tsForward = new System.Windows.Forms.ToolStripButton();
      this.tsUpOne = new System.Windows.Forms.ToolStripButton();
      this.tsSep1 = new System.Windows.Forms.ToolStripSeparator();
      this.tsSearchweb = new System.Windows.Forms.ToolStripButton();
      this.tsDelete = new System.Windows.Forms.ToolStripButton();
      this.tsNew = new System.Windows.Forms.ToolStripButton();
      this.tsView = new System.Windows.Forms.ToolStripSplitButton();
      this.tsThumbnails = new System.Windows.Forms.ToolStripMenuItem();
      this.tsTiles = new System.Windows.Forms.ToolStripMenuItem();
      this.tsIcons = new System.Windows.Forms.ToolStripMenuItem();
      this.tsList = new System.Windows.Forms.ToolStripMenuItem();
      this.tsDetails = new System.Windows.Forms.ToolStripMenuItem();
      this.tsProperties = new System.Windows.Forms.ToolStripMenuItem();
      this.tsFormula = new System.Windows.Forms.ToolStripMenuItem();
      this.tsWebview = new System.Windows.Forms.ToolStripMenuItem();
      this.tsService = new System.Windows.Forms.ToolStripSplitButton();
      this.tsSearch = new System.Windows.Forms.ToolStripMenuItem();
      this.tsDelete2 = new System.Windows.Forms.ToolStripMenuItem();
      this.tsRename = new System.Windows.Forms.ToolStripMenuItem();
      this.tsPrint = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.tsDatasheet = new System.Windows.Forms.ToolStripMenuItem();
      this.lLocal = new System.Windows.Forms.Label();
      this.cbExplorer = new ZaltaNix.Browser.ExpCombo();
      this.pBlocks = new System.Windows.Forms.Panel();
      this.pLButtons = new System.Windows.Forms.Panel();
      this.tsNetworks = new ZaltaNix.Buttons.ucFlatButton();
      this.tsComputers = new ZaltaNix.Buttons.ucFlatButton();
      this.tsDocuments = new ZaltaNix.Buttons.ucFlatButton();
      this.tsDesktop = new ZaltaNix.Buttons.ucFlatButton();
      this.tsRecent = new ZaltaNix.Buttons.ucFlatButton();
      this.pData = new System.Windows.Forms.Panel();
      this.txtFileName = new System.Windows.Forms.TextBox();
      this.bOk = new ZaltaNix.Buttons.ucButtonBase();
      this.bCancel = new ZaltaNix.Buttons.ucButtonBase();
      this.cbFileType = new System.Windows.Forms.ComboBox();
      this.lFileType = new System.Windows.Forms.Label();
      this.lFileName = new System.Windows.Forms.Label();
      this.lvExplorer = new ZaltaNix.Browser.ExpList();
      this.expListColumn1 = new ZaltaNix.Browser.ExpListColumn();
      this.expListColumn7 = new ZaltaNix.Browser.ExpListColumn();
      this.expListColumn2 = new ZaltaNix.Browser.ExpListColumn();
      this.expListColumn3 = new ZaltaNix.Browser.ExpListColumn();
      this.expListColumn4 = new ZaltaNix.Browser.ExpListColumn();
      this.expListColumn5 = new ZaltaNix.Browser.ExpListColumn();
      this.expListColumn6 = new ZaltaNix.Browser.ExpListColumn();
      this.subFoldersColumn = new ZaltaNix.Browser.ExpListColumn();
      this.gdFrmPanel.SuspendLayout();
      this.pCombo.SuspendLayout();
      this.pButtons.SuspendLayout();
      this.tsButtons.SuspendLayout();
      this.pBlocks.SuspendLayout();
      this.pLButtons.SuspendLayout();
      this.pData.SuspendLayout();
      this.SuspendLayout();
      // 
      // gdFrmPanel
      // 
      this.gdFrmPanel.Controls.Add(this.lvExplorer);
      this.gdFrmPanel.Controls.Add(this.pData);
      this.gdFrmPanel.Controls.Add(this.pBlocks);
      this.gdFrmPanel.Controls.Add(this.pCombo);
      this.gdFrmPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gdFrmPanel.GradientHighColor = System.Drawing.Color.White;
      this.gdFrmPanel.GradientLowColor = System.Drawing.Color.Gainsboro;
      this.gdFrmPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.gdFrmPanel.Location = new System.Drawing.Point(0, 0);
      this.gdFrmPanel.Name = "gdFrmPanel";
      this.gdFrmPanel.Size = new System.Drawing.Size(602, 403);
      this.gdFrmPanel.TabIndex = 0;
      // 
      // pCombo
      // 
      this.pCombo.BackColor = System.Drawing.SystemColors.Control;
      this.pCombo.Controls.Add(this.pButtons);
      this.pCombo.Controls.Add(this.lLocal);
      this.pCombo.Controls.Add(this.cbExplorer);
      this.pCombo.Dock = System.Windows.Forms.DockStyle.Top;
      this.pCombo.Location = new System.Drawing.Point(0, 0);
      this.pCombo.Name = "pCombo";
      this.pCombo.Size = new System.Drawing.Size(602, 32);
      this.pCombo.TabIndex = 0;
      // 
      // pButtons
      // 
      this.pButtons.Controls.Add(this.tsButtons);
      this.pButtons.Dock = System.Windows.Forms.DockStyle.Right;
      this.pButtons.Location = new System.Drawing.Point(355, 0);
      this.pButtons.Name = "pButtons";
      this.pButtons.Size = new System.Drawing.Size(247, 32);
      this.pButtons.TabIndex = 2;
      // 
      // tsButtons
      // 
      this.tsButtons.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tsButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBack,
            this.tsForward,
            this.tsUpOne,
            this.tsSep1,
            this.tsSearchweb,
            this.tsDelete,
            this.tsNew,
            this.tsView,
            this.tsService});
      this.tsButtons.Location = new System.Drawing.Point(0, 0);
      this.tsButtons.Name = "tsButtons";
      this.tsButtons.Size = new System.Drawing.Size(247, 32);
      this.tsButtons.TabIndex = 0;
      this.tsButtons.Text = "ucToolStrip1";
      // 
      // tsBack
      // 
      this.tsBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsBack.Enabled = false;
      this.tsBack.Image = global::ZaltaNix.Properties.Resources.tsback;
      this.tsBack.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsBack.Name = "tsBack";
      this.tsBack.Size = new System.Drawing.Size(23, 29);
      this.tsBack.Click += new System.EventHandler(this.tsBack_Click);
      // 
      // tsForward
      // 
      this.tsForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsForward.Enabled = false;
      this.tsForward.Image = global::ZaltaNix.Properties.Resources.tsfoward;
      this.tsForward.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsForward.Name = "tsForward";
      this.tsForward.Size = new System.Drawing.Size(23, 29);
      this.tsForward.Click += new System.EventHandler(this.tsForward_Click);
      // 
      // tsUpOne
      // 
      this.tsUpOne.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsUpOne.Enabled = false;
      this.tsUpOne.Image = global::ZaltaNix.Properties.Resources.tsupone;
      this.tsUpOne.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsUpOne.Name = "tsUpOne";
      this.tsUpOne.Size = new System.Drawing.Size(23, 29);
      this.tsUpOne.Text = "Egy szintel feljebb";
      this.tsUpOne.Click += new System.EventHandler(this.tsUpOne_Click);
      // 
      // tsSep1
      // 
      this.tsSep1.Name = "tsSep1";
      this.tsSep1.Size = new System.Drawing.Size(6, 32);
      // 
      // tsSearchweb
      // 
      this.tsSearchweb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsSearchweb.Enabled = false;
      this.tsSearchweb.Image = ((System.Drawing.Image)(resources.GetObject("tsSearchweb.Image")));
      this.tsSearchweb.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsSearchweb.Name = "tsSearchweb";
      this.tsSearchweb.Size = new System.Drawing.Size(23, 29);
      this.tsSearchweb.Text = "Keresés a weben";
      this.tsSearchweb.Visible = false;
      // 
      // tsDelete
      // 
      this.tsDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsDelete.Enabled = false;
      this.tsDelete.Image = global::ZaltaNix.Properties.Resources.tsdelete;
      this.tsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsDelete.Name = "tsDelete";
      this.tsDelete.Size = new System.Drawing.Size(23, 29);
      this.tsDelete.Text = "Törlés";
      // 
      // tsNew
      // 
      this.tsNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsNew.Enabled = false;
      this.tsNew.Image = global::ZaltaNix.Properties.Resources.tsnewfolder;
      this.tsNew.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsNew.Name = "tsNew";
      this.tsNew.Size = new System.Drawing.Size(23, 29);
      this.tsNew.Text = "Új mappa létrehozása";
      this.tsNew.Click += new System.EventHandler(this.tsNew_Click);
      // 
      // tsView
      // 
      this.tsView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsThumbnails,
            this.tsTiles,
            this.tsIcons,
            this.tsList,
            this.tsDetails,
            this.tsProperties,
            this.tsFormula,
            this.tsWebview});
      this.tsView.Image = global::ZaltaNix.Properties.Resources.tsview;
      this.tsView.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsView.Name = "tsView";
      this.tsView.Size = new System.Drawing.Size(32, 29);
      this.tsView.Text = "Nézetek";
      this.tsView.Click += new System.EventHandler(this.tsView_Click);
      // 
      // tsThumbnails
      // 
      this.tsThumbnails.AutoToolTip = true;
      this.tsThumbnails.Image = global::ZaltaNix.Properties.Resources.tsthumbnails;
      this.tsThumbnails.Name = "tsThumbnails";
      this.tsThumbnails.Size = new System.Drawing.Size(154, 22);
      this.tsThumbnails.Text = "M&iniatűrök";
      this.tsThumbnails.Click += new System.EventHandler(this.tsThumbnails_Click);
      // 
      // tsTiles
      // 
      this.tsTiles.AutoToolTip = true;
      this.tsTiles.Image = global::ZaltaNix.Properties.Resources.tstiles;
      this.tsTiles.Name = "tsTiles";
      this.tsTiles.Size = new System.Drawing.Size(154, 22);
      this.tsTiles.Text = "&Mozaik";
      this.tsTiles.Click += new System.EventHandler(this.tsTiles_Click);
      // 
      // tsIcons
      // 
      this.tsIcons.AutoToolTip = true;
      this.tsIcons.Image = global::ZaltaNix.Properties.Resources.tsicons;
      this.tsIcons.Name = "tsIcons";
      this.tsIcons.Size = new System.Drawing.Size(154, 22);
      this.tsIcons.Text = "&Ikonok";
      this.tsIcons.Click += new System.EventHandler(this.tsIcons_Click);
      // 
      // tsList
      // 
      this.tsList.AutoToolTip = true;
      this.tsList.Checked = true;
      this.tsList.CheckState = System.Windows.Forms.CheckState.Indeterminate;
      this.tsList.Image = global::ZaltaNix.Properties.Resources.tslist;
      this.tsList.Name = "tsList";
      this.tsList.Size = new System.Drawing.Size(154, 22);
      this.tsList.Text = "&Lista";
      this.tsList.Click += new System.EventHandler(this.tsList_Click);
      // 
      // tsDetails
      // 
      this.tsDetails.AutoToolTip = true;
      this.tsDetails.Image = global::ZaltaNix.Properties.Resources.tsdetails;
      this.tsDetails.Name = "tsDetails";
      this.tsDetails.Size = new System.Drawing.Size(154, 22);
      this.tsDetails.Text = "&Részletek";
      this.tsDetails.Click += new System.EventHandler(this.tsDetails_Click);
      // 
      // tsProperties
      // 
      this.tsProperties.AutoToolTip = true;
      this.tsProperties.Enabled = false;
      this.tsProperties.Name = "tsProperties";
      this.tsProperties.Size = new System.Drawing.Size(154, 22);
      this.tsProperties.Text = "&Tulajdonságok";
      this.tsProperties.Visible = false;
      // 
      // tsFormula
      // 
      this.tsFormula.AutoToolTip = true;
      this.tsFormula.Enabled = false;
      this.tsFormula.Name = "tsFormula";
      this.tsFormula.Size = new System.Drawing.Size(154, 22);
      this.tsFormula.Text = "&Minta";
      this.tsFormula.Visible = false;
      // 
      // tsWebview
      // 
      this.tsWebview.AutoToolTip = true;
      this.tsWebview.Enabled = false;
      this.tsWebview.Name = "tsWebview";
      this.tsWebview.Size = new System.Drawing.Size(154, 22);
      this.tsWebview.Text = "&Webnézet";
      this.tsWebview.Visible = false;
      // 
      // tsService
      // 
      this.tsService.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSearch,
            this.tsDelete2,
            this.tsRename,
            this.tsPrint,
            this.toolStripSeparator2,
            this.tsDatasheet});
      this.tsService.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsService.Name = "tsService";
      this.tsService.Size = new System.Drawing.Size(66, 29);
      this.tsService.Text = "Es&zközök";
      // 
      // tsSearch
      // 
      this.tsSearch.AutoToolTip = true;
      this.tsSearch.Enabled = false;
      this.tsSearch.Name = "tsSearch";
      this.tsSearch.Size = new System.Drawing.Size(137, 22);
      this.tsSearch.Text = "&Keresés";
      // 
      // tsDelete2
      // 
      this.tsDelete2.AutoToolTip = true;
      this.tsDelete2.Enabled = false;
      this.tsDelete2.Name = "tsDelete2";
      this.tsDelete2.ShortcutKeys = System.Windows.Forms.Keys.Delete;
      this.tsDelete2.Size = new System.Drawing.Size(137, 22);
      this.tsDelete2.Text = "&Törlés";
      // 
      // tsRename
      // 
      this.tsRename.AutoToolTip = true;
      this.tsRename.Enabled = false;
      this.tsRename.Name = "tsRename";
      this.tsRename.Size = new System.Drawing.Size(137, 22);
      this.tsRename.Text = "Át&nevezés";
      // 
      // tsPrint
      // 
      this.tsPrint.AutoToolTip = true;
      this.tsPrint.Enabled = false;
      this.tsPrint.Name = "tsPrint";
      this.tsPrint.Size = new System.Drawing.Size(137, 22);
      this.tsPrint.Text = "Nyomt&atás";
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(134, 6);
      // 
      // tsDatasheet
      // 
      this.tsDatasheet.AutoToolTip = true;
      this.tsDatasheet.Enabled = false;
      this.tsDatasheet.Name = "tsDatasheet";
      this.tsDatasheet.Size = new System.Drawing.Size(137, 22);
      this.tsDatasheet.Text = "A&datlap";
      // 
      // lLocal
      // 
      this.lLocal.AutoSize = true;
      this.lLocal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lLocal.ForeColor = System.Drawing.Color.MidnightBlue;
      this.lLocal.Location = new System.Drawing.Point(59, 9);
      this.lLocal.Name = "lLocal";
      this.lLocal.Size = new System.Drawing.Size(32, 13);
      this.lLocal.TabIndex = 1;
      this.lLocal.Text = "Hely:";
      this.lLocal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cbExplorer
      // 
      this.cbExplorer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.cbExplorer.DropDownWidth = 212;
      this.cbExplorer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cbExplorer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbExplorer.FormattingEnabled = true;
      this.cbExplorer.Location = new System.Drawing.Point(100, 5);
      this.cbExplorer.Name = "cbExplorer";
      this.cbExplorer.RootDirectory = ZaltaNix.Browser.ExpTree.StartDir.Desktop;
      this.cbExplorer.SelectedItem = expComboItem1;
      this.cbExplorer.Size = new System.Drawing.Size(249, 22);
      this.cbExplorer.StartUpDirectory = ZaltaNix.Browser.ExpTree.StartDir.MyDocuments;
      this.cbExplorer.TabIndex = 0;
      this.cbExplorer.SelectedIndexChanged += new System.EventHandler(this.cbExplorer_SelectedIndexChanged);
      // 
      // pBlocks
      // 
      this.pBlocks.BackColor = System.Drawing.SystemColors.Control;
      this.pBlocks.Controls.Add(this.pLButtons);
      this.pBlocks.Dock = System.Windows.Forms.DockStyle.Left;
      this.pBlocks.Location = new System.Drawing.Point(0, 32);
      this.pBlocks.Name = "pBlocks";
      this.pBlocks.Padding = new System.Windows.Forms.Padding(10);
      this.pBlocks.Size = new System.Drawing.Size(100, 371);
      this.pBlocks.TabIndex = 1;
      // 
      // pLButtons
      // 
      this.pLButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
      this.pLButtons.BackColor = System.Drawing.Color.DimGray;
      this.pLButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.pLButtons.Controls.Add(this.tsNetworks);
      this.pLButtons.Controls.Add(this.tsComputers);
      this.pLButtons.Controls.Add(this.tsDocuments);
      this.pLButtons.Controls.Add(this.tsDesktop);
      this.pLButtons.Controls.Add(this.tsRecent);
      this.pLButtons.Location = new System.Drawing.Point(5, 5);
      this.pLButtons.Name = "pLButtons";
      this.pLButtons.Size = new System.Drawing.Size(88, 359);
      this.pLButtons.TabIndex = 1;
      // 
      // tsNetworks
      // 
      this.tsNetworks.CausesValidation = false;
      this.tsNetworks.ForeColor = System.Drawing.Color.White;
      this.tsNetworks.Image = ((System.Drawing.Image)(resources.GetObject("tsNetworks.Image")));
      this.tsNetworks.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.tsNetworks.Location = new System.Drawing.Point(0, 280);
      this.tsNetworks.Name = "tsNetworks";
      this.tsNetworks.Size = new System.Drawing.Size(84, 71);
      this.tsNetworks.TabIndex = 5;
      this.tsNetworks.Text = "Hálózati helyek";
      this.tsNetworks.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tsNetworks.TooltipText = "Hálózati helyek";
      this.tsNetworks.UseVisualStyleBackColor = false;
      this.tsNetworks.Click += new System.EventHandler(this.tsBlocks_Click);
      // 
      // tsComputers
      // 
      this.tsComputers.CausesValidation = false;
      this.tsComputers.ForeColor = System.Drawing.Color.White;
      this.tsComputers.Image = ((System.Drawing.Image)(resources.GetObject("tsComputers.Image")));
      this.tsComputers.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.tsComputers.Location = new System.Drawing.Point(0, 210);
      this.tsComputers.Name = "tsComputers";
      this.tsComputers.Size = new System.Drawing.Size(84, 71);
      this.tsComputers.TabIndex = 4;
      this.tsComputers.Text = "Sajátgép";
      this.tsComputers.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tsComputers.TooltipText = "Sajátgép";
      this.tsComputers.UseVisualStyleBackColor = false;
      this.tsComputers.Click += new System.EventHandler(this.tsBlocks_Click);
      // 
      // tsDocuments
      // 
      this.tsDocuments.CausesValidation = false;
      this.tsDocuments.ForeColor = System.Drawing.Color.White;
      this.tsDocuments.Image = ((System.Drawing.Image)(resources.GetObject("tsDocuments.Image")));
      this.tsDocuments.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.tsDocuments.Location = new System.Drawing.Point(0, 140);
      this.tsDocuments.Name = "tsDocuments";
      this.tsDocuments.Size = new System.Drawing.Size(84, 71);
      this.tsDocuments.TabIndex = 3;
      this.tsDocuments.Text = "Dokumentumok";
      this.tsDocuments.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tsDocuments.TooltipText = "Dokumentumok";
      this.tsDocuments.UseVisualStyleBackColor = false;
      this.tsDocuments.Click += new System.EventHandler(this.tsBlocks_Click);
      // 
      // tsDesktop
      // 
      this.tsDesktop.CausesValidation = false;
      this.tsDesktop.ForeColor = System.Drawing.Color.White;
      this.tsDesktop.Image = ((System.Drawing.Image)(resources.GetObject("tsDesktop.Image")));
      this.tsDesktop.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.tsDesktop.Location = new System.Drawing.Point(0, 70);
      this.tsDesktop.Name = "tsDesktop";
      this.tsDesktop.Size = new System.Drawing.Size(84, 71);
      this.tsDesktop.TabIndex = 2;
      this.tsDesktop.Text = "Asztal";
      this.tsDesktop.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tsDesktop.TooltipText = "Asztal";
      this.tsDesktop.UseVisualStyleBackColor = false;
      this.tsDesktop.Click += new System.EventHandler(this.tsBlocks_Click);
      // 
      // tsRecent
      // 
      this.tsRecent.CausesValidation = false;
      this.tsRecent.ForeColor = System.Drawing.Color.White;
      this.tsRecent.Image = ((System.Drawing.Image)(resources.GetObject("tsRecent.Image")));
      this.tsRecent.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.tsRecent.Location = new System.Drawing.Point(0, 0);
      this.tsRecent.Name = "tsRecent";
      this.tsRecent.Size = new System.Drawing.Size(84, 71);
      this.tsRecent.TabIndex = 1;
      this.tsRecent.Text = "Legutóbbi dokumentumok";
      this.tsRecent.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.tsRecent.TooltipText = "Legutóbbi dokumentumok";
      this.tsRecent.UseVisualStyleBackColor = false;
      this.tsRecent.Click += new System.EventHandler(this.tsBlocks_Click);
      // 
      // pData
      // 
      this.pData.BackColor = System.Drawing.SystemColors.Control;
      this.pData.Controls.Add(this.txtFileName);
      this.pData.Controls.Add(this.bOk);
      this.pData.Controls.Add(this.bCancel);
      this.pData.Controls.Add(this.cbFileType);
      this.pData.Controls.Add(this.lFileType);
      this.pData.Controls.Add(this.lFileName);
      this.pData.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pData.Location = new System.Drawing.Point(100, 326);
      this.pData.Name = "pData";
      this.pData.Size = new System.Drawing.Size(502, 77);
      this.pData.TabIndex = 2;
      // 
      // txtFileName
      // 
      this.txtFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtFileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.txtFileName.Location = new System.Drawing.Point(73, 10);
      this.txtFileName.Name = "txtFileName";
      this.txtFileName.ShortcutsEnabled = false;
      this.txtFileName.Size = new System.Drawing.Size(277, 21);
      this.txtFileName.TabIndex = 15;
      this.txtFileName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFileName_KeyUp);
      this.txtFileName.TextChanged += new System.EventHandler(this.txtFileName_TextChanged);
      this.txtFileName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFileName_KeyDown);
      // 
      // bOk
      // 
      this.bOk.AllowDrop = true;
      this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.bOk.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.bOk.ButtonForeColor = System.Drawing.Color.MidnightBlue;
      this.bOk.ButtonText = ZaltaNix.Forms.FrmFiles.MSG_OPEN;
      this.bOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.bOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.bOk.GardientLowColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
      this.bOk.Location = new System.Drawing.Point(375, 10);
      this.bOk.Name = "bOk";
      this.bOk.Size = new System.Drawing.Size(102, 25);
      this.bOk.TabIndex = 14;
      this.bOk.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.bOk.TooltipText = ZaltaNix.Forms.FrmFiles.MSG_OPEN;
      this.bOk.Clicked += new System.EventHandler(this.bOk_Clicked);
      // 
      // bCancel
      // 
      this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.bCancel.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.bCancel.ButtonForeColor = System.Drawing.Color.MidnightBlue;
      this.bCancel.ButtonText = ZaltaNix.Forms.FrmFiles.MSG_CANCEL;
      this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.bCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.bCancel.GardientLowColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
      this.bCancel.Location = new System.Drawing.Point(375, 41);
      this.bCancel.Name = "bCancel";
      this.bCancel.Size = new System.Drawing.Size(102, 25);
      this.bCancel.TabIndex = 13;
      this.bCancel.TooltipText = ZaltaNix.Forms.FrmFiles.MSG_CANCEL;
      this.bCancel.Clicked += new System.EventHandler(this.bCancel_Clicked);
      // 
      // cbFileType
      // 
      this.cbFileType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cbFileType.CausesValidation = false;
      this.cbFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbFileType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cbFileType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbFileType.Location = new System.Drawing.Point(73, 44);
      this.cbFileType.Name = "cbFileType";
      this.cbFileType.Size = new System.Drawing.Size(277, 21);
      this.cbFileType.TabIndex = 12;
      this.cbFileType.SelectedIndexChanged += new System.EventHandler(this.cbFileType_SelectedIndexChanged);
      // 
      // lFileType
      // 
      this.lFileType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lFileType.AutoSize = true;
      this.lFileType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lFileType.ForeColor = System.Drawing.Color.MidnightBlue;
      this.lFileType.Location = new System.Drawing.Point(15, 48);
      this.lFileType.Name = "lFileType";
      this.lFileType.Size = new System.Drawing.Size(51, 13);
      this.lFileType.TabIndex = 10;
      this.lFileType.Text = "Fájltíp&us:";
      // 
      // lFileName
      // 
      this.lFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lFileName.AutoSize = true;
      this.lFileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lFileName.ForeColor = System.Drawing.Color.MidnightBlue;
      this.lFileName.Location = new System.Drawing.Point(15, 17);
      this.lFileName.Name = "lFileName";
      this.lFileName.Size = new System.Drawing.Size(46, 13);
      this.lFileName.TabIndex = 9;
      this.lFileName.Text = "Fáj&lnév:";
      // 
      // lvExplorer
      // 
      this.lvExplorer.AllowColumnReorder = true;
      this.lvExplorer.CausesValidation = false;
      this.lvExplorer.Columns.AddRange(new ZaltaNix.Browser.ExpListColumn[] {
            this.expListColumn1,
            this.expListColumn7,
            this.expListColumn2,
            this.expListColumn3,
            this.expListColumn4,
            this.expListColumn5,
            this.expListColumn6,
            this.subFoldersColumn});
      this.lvExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lvExplorer.ExplorerCombo = this.cbExplorer;
      this.lvExplorer.LabelEdit = true;
      this.lvExplorer.Location = new System.Drawing.Point(100, 32);
      this.lvExplorer.MultiSelect = false;
      this.lvExplorer.Name = "lvExplorer";
      this.lvExplorer.ShowItemToolTips = true;
      this.lvExplorer.Size = new System.Drawing.Size(502, 294);
      this.lvExplorer.TabIndex = 3;
      this.lvExplorer.UseCompatibleStateImageBehavior = false;
      this.lvExplorer.ViewStyle = ZaltaNix.Browser.ExpListView.Details;
      this.lvExplorer.SelectedIndexChanged += new System.EventHandler(this.lvExplorer_SelectedIndexChanged);
      this.lvExplorer.SelectedFolderChanged += new System.EventHandler(this.lvExplorer_SelectedFolderChanged);
      // 
      // expListColumn1
      // 
      this.expListColumn1.ColumnType = ZaltaNix.Browser.ExpListColumnType.Name;
      this.expListColumn1.ExpList = this.lvExplorer;
      this.expListColumn1.Text = "Név";
      this.expListColumn1.Width = 237;
      // 
      // expListColumn7
      // 
      this.expListColumn7.ColumnType = ZaltaNix.Browser.ExpListColumnType.Extension;
      this.expListColumn7.ExpList = this.lvExplorer;
      this.expListColumn7.Text = "Kiterjesztés";
      this.expListColumn7.Width = 35;
      // 
      // expListColumn2
      // 
      this.expListColumn2.ColumnType = ZaltaNix.Browser.ExpListColumnType.Type;
      this.expListColumn2.ExpList = this.lvExplorer;
      this.expListColumn2.Text = "Típus";
      this.expListColumn2.Width = 119;
      // 
      // expListColumn3
      // 
      this.expListColumn3.ColumnType = ZaltaNix.Browser.ExpListColumnType.Size;
      this.expListColumn3.ExpList = this.lvExplorer;
      this.expListColumn3.Text = "Méret";
      this.expListColumn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.expListColumn3.Width = 89;
      // 
      // expListColumn4
      // 
      this.expListColumn4.ColumnType = ZaltaNix.Browser.ExpListColumnType.Modified;
      this.expListColumn4.ExpList = this.lvExplorer;
      this.expListColumn4.Text = "Módosítás dátuma";
      this.expListColumn4.Visible = false;
      this.expListColumn4.Width = 76;
      // 
      // expListColumn5
      // 
      this.expListColumn5.ColumnType = ZaltaNix.Browser.ExpListColumnType.Created;
      this.expListColumn5.ExpList = this.lvExplorer;
      this.expListColumn5.Text = "Létrehozás dátuma";
      this.expListColumn5.Visible = false;
      this.expListColumn5.Width = 85;
      // 
      // expListColumn6
      // 
      this.expListColumn6.ColumnType = ZaltaNix.Browser.ExpListColumnType.Path;
      this.expListColumn6.ExpList = this.lvExplorer;
      this.expListColumn6.Text = "Elérési útvonal";
      this.expListColumn6.Visible = false;
      this.expListColumn6.Width = 185;
      // 
      // subFoldersColumn
      // 
      this.subFoldersColumn.ColumnType = ZaltaNix.Browser.ExpListColumnType.CustomText;
      this.subFoldersColumn.ExpList = this.lvExplorer;
      this.subFoldersColumn.Text = "-";
      this.subFoldersColumn.Visible = false;
      this.subFoldersColumn.Width = 0;
      // 
      // FrmFiles
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(602, 403);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.AcceptButton = this.bOk;
      this.CancelButton = this.bCancel;
      this.ShowGardient = false;
      this.Name = "FrmFiles";
      this.Load += new System.EventHandler(this.FrmFiles_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFiles_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmFiles_FormClosed);
      this.gdFrmPanel.ResumeLayout(false);
      this.pCombo.ResumeLayout(false);
      this.pCombo.PerformLayout();
      this.pButtons.ResumeLayout(false);
      this.pButtons.PerformLayout();
      this.tsButtons.ResumeLayout(false);
      this.tsButtons.PerformLayout();
      this.pBlocks.ResumeLayout(false);
      this.pLButtons.ResumeLayout(false);
      this.pData.ResumeLayout(false);
      this.pData.PerformLayout();
      this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Plays a click sound after the Up, Back and Forward toolbar actions.
		/// </summary>
		private Sounds m_sounds = new Sounds();

		/// <summary>
		/// Visited combo items in order. After any selection the last entry is the folder on
		/// screen, so Back needs at least two entries.
		/// </summary>
		private ArrayList m_backList = new ArrayList();
		/// <summary>
		/// Items left behind by Back, newest last. Forward takes from the end, and any selection
		/// not made by Back or Forward empties it.
		/// </summary>
		private ArrayList m_forwardList = new ArrayList();
		/// <summary>
		/// True while Back or Forward change the combo, so that cbExplorer_SelectedIndexChanged
		/// does not record the change as new history.
		/// </summary>
		private bool m_navigate = false;
		/// <summary>
		/// Set by bOk_Clicked when the dialog must stay open. FrmFiles_FormClosing cancels the
		/// close that OK's DialogResult starts, then clears the flag.
		/// </summary>
		private bool m_cancel = false;

		#region Filter Control

		/// <summary>
		/// Backing store for the file type combo. Its one table, with Display and Value columns, is
		/// added on the first SetFilter call, so until then the table count is zero and
		/// cbFileType_SelectedIndexChanged does nothing.
		/// </summary>
		private System.Data.DataSet dsFilter = new System.Data.DataSet();
		private System.Data.DataTable dtFilter = new System.Data.DataTable();
		private System.Data.DataColumn dcDisplay = new System.Data.DataColumn("Display", typeof(System.String));
		private System.Data.DataColumn dcValue = new System.Data.DataColumn("Value", typeof(System.String));
		#endregion
	
		/// <summary>
		/// Until Filter is assigned, the type combo holds only the all-files text as a plain item,
		/// not bound rows. The wait cursor covers control construction.
		/// </summary>
		public FrmFiles()
		{
			this.Cursor = Cursors.WaitCursor;
			InitializeComponent();

			cbFileType.Items.Clear();
			cbFileType.Items.Add(ALL_FILES);
			cbFileType.Text = ALL_FILES;

			lvExplorer.FileOpenOnActivate = false;
			lvExplorer.AllowColumnReorder = true;

			this.Cursor = null;
		}

		#region Private/Internal Class Members

		/// <summary>
		/// Same text as the Filter property's DefaultValue, but SetFilter is not run for it, so it
		/// takes effect only after Filter is assigned.
		/// </summary>
		private string	m_filter			= ALL_FILES + "|*.*";
		private string	m_fileName			= null;
		/// <summary>
		/// Filled by bOk_Clicked in multi-select Open mode, with one slot per ';'-separated name.
		/// </summary>
		private string[] m_fileNames			= null;
		private bool	m_saveState			= true;
		/// <summary>
		/// When true, Save mode adds the selected filter's extension to names typed without a dot.
		/// </summary>
		private bool	m_append				= true;

		private DialogTypeEnum m_dtype = DialogTypeEnum.Open;

		#endregion

		/// <summary>
		/// Labels each shortcut button with the shell display name of its special folder and stores
		/// the folder path in Tag for later comparison, then applies the captions for the current
		/// DialogType.
		/// </summary>
		private void FrmFiles_Load(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			tsRecent.Text = CShItem.GetCShItem(ShellDll.CSIDL.RECENT).DisplayName;
			tsRecent.Tag = CShItem.GetCShItem(ShellDll.CSIDL.RECENT).Path;
			tsDesktop.Text = CShItem.GetDeskTop().DisplayName;
			tsDesktop.Tag = CShItem.GetDeskTop().Path;
			tsComputers.Text = CShItem.GetCShItem(ShellDll.CSIDL.DRIVES).DisplayName;
			tsComputers.Tag = CShItem.GetCShItem(ShellDll.CSIDL.DRIVES).Path;
			tsDocuments.Text = CShItem.GetCShItem(ShellDll.CSIDL.MYDOCUMENTS).DisplayName;
			tsDocuments.Tag = CShItem.GetCShItem(ShellDll.CSIDL.MYDOCUMENTS).Path;
			tsNetworks.Text = CShItem.GetCShItem(ShellDll.CSIDL.NETWORK).DisplayName;
			tsNetworks.Tag = CShItem.GetCShItem(ShellDll.CSIDL.NETWORK).Path;
			
			SetStrings();

			cbExplorer.Focus();

      this.Cursor = null;
		}
		#region Private Methods

		/// <summary>
		/// OK reads Open or Save according to DialogType, and the window title copies it. For any
		/// other type the OK text set in InitializeComponent stays.
		/// </summary>
		private void SetStrings()
		{
			if (m_dtype == DialogTypeEnum.Open)
				bOk.Text = MSG_OPEN;

			if (m_dtype == DialogTypeEnum.Save)
				bOk.Text = MSG_SAVE;

			bCancel.Text			= MSG_CANCEL;
			lFileName.Text			= MSG_FILENAME + ":";
			lFileType.Text			= MSG_FILETYPE + ":";
			lLocal.Text				= MSG_LOCAL + ":";
			this.Text				= bOk.Text;
		}

		#endregion

		private void FrmFiles_FormClosed(object sender, FormClosedEventArgs e)
		{

		}

		/// <summary>
		/// Consumes m_cancel once: a close requested by OK is cancelled, and the next close
		/// proceeds unless OK sets the flag again.
		/// </summary>
		private void FrmFiles_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (m_cancel)
			{
				e.Cancel = true;
				m_cancel = false;
			}			
		}

		/// <summary>
		/// Selects the parent of the current combo item, which cbExplorer_SelectedIndexChanged then
		/// records in history like a user selection. Nothing happens when no item is selected.
		/// </summary>
		public virtual void UpOne()
		{
			if (cbExplorer.SelectedItem == null)
			{
				return;
			}

			ExpComboItem parent = cbExplorer.SelectedItem.Parent;
			cbExplorer.SelectedIndex = cbExplorer.Items.IndexOf(parent);
		}

		#region Button Bar Methods

		private void tsUpOne_Click(object sender, System.EventArgs e)
		{
			UpOne();
			m_sounds.Click();
		}

		/// <summary>
		/// Re-selects the newest forward entry and moves it onto the back list. If that item is no
		/// longer in the combo, the whole forward list is dropped instead of trying an older entry.
		/// </summary>
		public virtual void Forward()
		{
			if (m_forwardList.Count > 0)
			{
				ExpComboItem item = (ExpComboItem) m_forwardList[m_forwardList.Count - 1];
				m_navigate = true;
				if (cbExplorer.Items.Contains(item))
				{
					cbExplorer.SelectedItem = item;
					m_forwardList.RemoveAt(m_forwardList.Count - 1);
					m_backList.Add(item);
				}
				else
				{
					m_forwardList.Clear();
				}
				CheckButtons();
				m_navigate = false;
			}
		}

		private void tsForward_Click(object sender, System.EventArgs e)
		{
			Forward();
			m_sounds.Click();
		}

		/// <summary>
		/// With back list [A, B, C] and C shown, B is selected, C is removed from the back list and
		/// pushed onto the forward list, leaving [A, B]. If B is no longer in the combo, the back
		/// history is cleared.
		/// </summary>
		public virtual void Back()
		{
			if (cbExplorer.SelectedIndex >= 0 && m_backList.Count > 1)
			{
				ExpComboItem selItem = (ExpComboItem) m_backList[m_backList.Count - 1];
				ExpComboItem prevItem = (ExpComboItem) m_backList[m_backList.Count - 2];

				m_navigate = true;
				if (cbExplorer.Items.Contains(prevItem))
				{
					cbExplorer.SelectedItem = prevItem;
					m_backList.RemoveAt(m_backList.Count - 1);
					m_forwardList.Add(selItem);
				}
				else
				{
					m_backList.Clear();
				}
				CheckButtons();
				m_navigate = false;
			}
		}

		private void tsBack_Click(object sender, System.EventArgs e)
		{
			Back();
			m_sounds.Click();
		}

		/// <summary>
		/// Forward needs one entry. Back needs two, because the last back entry is the folder on
		/// screen.
		/// </summary>
		private void CheckButtons()
		{
			if (m_forwardList.Count < 1)
			{
				tsForward.Enabled = false;
			}
			else
			{
				tsForward.Enabled = true;
			}

			if (m_backList.Count < 2)
			{
				tsBack.Enabled = false;
			}
			else
			{
				tsBack.Enabled = true;
			}
		}

		/// <summary>
		/// New folder creation is left to the list. tsNew is enabled or disabled by
		/// cbExplorer_SelectedIndexChanged.
		/// </summary>
		private void tsNew_Click(object sender, System.EventArgs e)
		{
			lvExplorer.CreateNewFolder();
		}

		/// <summary>
		/// When the split button is clicked, marks the menu entry for the list's current view.
		/// SmallIcon has no entry, so in that view none is checked.
		/// </summary>
		private void tsView_Click(object sender, System.EventArgs e)
		{
			tsDetails.Checked = false;
			tsIcons.Checked = false;
			tsList.Checked = false;
			tsThumbnails.Checked = false;
			tsTiles.Checked = false;

			if (lvExplorer.View == ExpListView.Details)
			{
				tsDetails.Checked = true;
			}
			if (lvExplorer.View == ExpListView.LargeIcon)
			{
				tsIcons.Checked = true;
			}
			if (lvExplorer.View == ExpListView.List)
			{
				tsList.Checked = true;
			}
			if (lvExplorer.View == ExpListView.Thumbnail)
			{
				tsThumbnails.Checked = true;
			}
			if (lvExplorer.View == ExpListView.Tile)
			{
				tsTiles.Checked = true;
			}
		}

		/// <summary>
		/// BeginUpdate and EndUpdate keep the list from repainting while it switches view; the
		/// other view entries do the same.
		/// </summary>
		private void tsThumbnails_Click(object sender, System.EventArgs e)
		{
			lvExplorer.BeginUpdate();
			lvExplorer.View = ExpListView.Thumbnail;
			lvExplorer.EndUpdate();
		}

		private void tsTiles_Click(object sender, System.EventArgs e)
		{

			lvExplorer.BeginUpdate();
			lvExplorer.View = ExpListView.Tile;
			lvExplorer.EndUpdate();
		}

		private void tsIcons_Click(object sender, System.EventArgs e)
		{
			lvExplorer.BeginUpdate();
			lvExplorer.View = ExpListView.LargeIcon;
			lvExplorer.EndUpdate();
		}

		private void tsList_Click(object sender, System.EventArgs e)
		{
			lvExplorer.BeginUpdate();
			lvExplorer.View = ExpListView.List;
			lvExplorer.EndUpdate();
		}

		private void tsDetails_Click(object sender, System.EventArgs e)
		{
			lvExplorer.BeginUpdate();
			lvExplorer.View = ExpListView.Details;
			lvExplorer.EndUpdate();
		}

		/// <summary>
		/// Shared by the five shortcut buttons: all are unchecked, then the sender is checked and
		/// its special folder selected through the combo, so the move enters history like any other
		/// selection.
		/// </summary>
		private void tsBlocks_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			tsRecent.Checked = false;
			tsDesktop.Checked = false;
			tsDocuments.Checked = false;
			tsComputers.Checked = false;
			tsNetworks.Checked = false;

			if (sender.Equals(tsRecent))
			{
				tsRecent.Checked = true;
				SelectFolder(ExpTree.StartDir.Recent);
			}
			if (sender.Equals(tsDesktop))
			{
				tsDesktop.Checked = true;
				SelectFolder(ExpTree.StartDir.Desktop);
			}
			if (sender.Equals(tsDocuments))
			{
				tsDocuments.Checked = true;
				SelectFolder(ExpTree.StartDir.MyDocuments);
			}
			if (sender.Equals(tsComputers))
			{
				tsComputers.Checked = true;
				SelectFolder(ExpTree.StartDir.MyComputer);
			}
			if (sender.Equals(tsNetworks))
			{
				tsNetworks.Checked = true;
				SelectFolder(ExpTree.StartDir.My_Network_Places);
			}
      this.Cursor = null;
    }

		#endregion

		/// <summary>
		/// Index -1 means there is no selection, and it is ignored.
		/// </summary>
		private void cbExplorer_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
      if (cbExplorer.SelectedIndex < 0)
			{ 
        this.Cursor = null;
				return;
			}

			// For a selection made by the user, the item is appended unless it equals the last
			// entry, so re-selecting the same folder adds no duplicate, and forward history is
			// discarded.
			if (!m_navigate)
			{
				if (m_backList.Count == 0)
				{
					m_backList.Add(cbExplorer.SelectedItem);
				}
				else if (m_backList[m_backList.Count - 1] != cbExplorer.SelectedItem)
					m_backList.Add(cbExplorer.SelectedItem);

				m_forwardList.Clear();
			}

			CheckButtons();

			// Up is disabled on the first combo item and enabled on any item after it.
			if (cbExplorer.Items.IndexOf(cbExplorer.SelectedItem) > 0)
			{
				tsUpOne.Enabled = true;
			}
			else
			{
				tsUpOne.Enabled = false;
			}

			CShItem item = cbExplorer.SelectedItem.CShItem;
			// New folders are refused for links, paths starting with '::' and SharePoint items;
			// elsewhere the list's AllowNewFolders decides.
			if (item.IsLink || item.Path.StartsWith("::")  || item.IsSharePoint)
			{
				tsNew.Enabled = false;
			}
			else
			{
				tsNew.Enabled = lvExplorer.AllowNewFolders;
			}

			// Re-syncs the shortcut checks with the folder on screen, including moves made through
			// the combo or Back, by comparing with the Tags set in FrmFiles_Load.
			tsRecent.Checked = (item.Path == tsRecent.Tag.ToString());
			tsDesktop.Checked = (item.Path == tsDesktop.Tag.ToString());
			tsDocuments.Checked = (item.Path == tsDocuments.Tag.ToString());
			tsComputers.Checked = (item.Path == tsComputers.Tag.ToString());
			tsNetworks.Checked = (item.Path == tsNetworks.Tag.ToString());
      this.Cursor = null;
    }

		#region Browser Methods	

		/// <summary>
		/// The SelectFolder overloads pass the request to the combo and return its result.
		/// </summary>
		public bool SelectFolder(ExpTree.StartDir startDir)
		{
			return cbExplorer.SelectFolder(startDir);
		}

		/// <summary>
		/// Selects the CShItem in the navigation tree
		/// </summary>
		/// <returns></returns>
		public bool SelectFolder(CShItem item)
		{
			return cbExplorer.SelectFolder(item);
		}

		/// <summary>
		/// Selects the specified folder path in the navigation tree
		/// </summary>
		public bool SelectFolder(string path)
		{
			return cbExplorer.SelectFolder(path);
		}

		#region Rebuilding the drop-down Combo

		/// <summary>
		/// Rebuilds the drop-down combo and displays the files contained within it's value.
		/// </summary>
		/// <param name="rootItem">CShItem for the root of the combo.</param>
		public virtual bool BuildCombo(CShItem rootItem)
		{
			return cbExplorer.BuildCombo(rootItem, true);
		}

		/// <summary>
		/// Rebuilds the drop-down combo and displays the files contained within it's value.
		/// </summary>
		/// <param name="rootItem">CShItem for the root of the combo.</param>
		/// <param name="sort">Whether or not to sort the files.</param>
		public virtual bool BuildCombo(CShItem rootItem, bool sort)
		{
			bool ret = false;
			ret = cbExplorer.BuildCombo(rootItem, sort);

			m_backList = new ArrayList();
			m_forwardList = new ArrayList();

			CheckButtons();

			return ret;
		}

		#endregion

		#endregion

		#region Browser Events

		#region List View Events
		
		/// <summary>
		/// Mirrors the list selection into the name box. In single-select mode a file fills the box
		/// and becomes m_selectedItem; a folder clears the box in Open mode, or relabels OK as Open
		/// in Save mode, because OK then enters the folder.
		/// </summary>
		private void lvExplorer_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (SelectedListItems.Count < 1)
			{
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			CShItem item;
			if (!MultiSelect)
			{
				bOk.Enabled = true;
				item = ((ExpListItem)SelectedListItems[0]).CShItem;

				if (!item.IsFolder)
				{
					if (m_dtype == DialogTypeEnum.Save)
					{
						bOk.Text = MSG_SAVE;
					}
					txtFileName.Text = SelectedListItems[0].Text;
					m_selectedItem = item;
				}
				else
				{
					if (m_dtype == DialogTypeEnum.Open)
					{
						txtFileName.Text = "";
					}
					else if (m_dtype == DialogTypeEnum.Save)
					{
						bOk.Text = MSG_OPEN;
					}
				}
			}
			else
			{
				// In multi-select mode the names are joined with '; '. For example, files a.txt
				// and b.txt give 'a.txt; b.txt; ', and cutting the last two characters leaves
				// 'a.txt; b.txt'.
				txtFileName.Text = "";
				m_selectedItems = null;
				
				// A lone selected folder keeps OK enabled, so that OK opens it.
				if (SelectedListItems.Count == 1)
				{
					if (((ExpListItem)SelectedListItems[0]).CShItem.IsFolder)
					{
						bOk.Enabled = true;
            this.Cursor = null;
						return;
					}
				}

				int i = 0;
				item = null;

				Array.Resize(ref m_selectedItems, SelectedListItems.Count);
				for (i = 0; i < SelectedListItems.Count; i++)
				{					
					item = ((ExpListItem)SelectedListItems[i]).CShItem;

					// Any folder among several selected items voids the whole selection and
					// disables OK.
					if (item.IsFolder)
					{
						txtFileName.Text = "";
						m_selectedItems = null;
						bOk.Enabled = false;						
            this.Cursor = null;
						return;
					}
					
					m_selectedItems[i] = item;
					
					txtFileName.Text += item.DisplayName + "; ";
				}
				
				txtFileName.Text = txtFileName.Text.Remove(txtFileName.Text.Length - 2, 2);
			}
      this.Cursor = null;
		}

		/// <summary>
		/// OK stays disabled in folders that are links or have '::' paths, and while the name box
		/// is empty; txtFileName_TextChanged applies the same rule on every edit.
		/// </summary>
		private void lvExplorer_SelectedFolderChanged(object sender, System.EventArgs e)
		{
			if ((SelectedComboItem.CShItem.IsLink || SelectedComboItem.CShItem.Path.StartsWith("::")  || txtFileName.Text.Length < 1))
			{
				bOk.Enabled = false;
			}
			else
			{
				bOk.Enabled = true;				
			}
		}
		#endregion
		
		#region Browser Control Methods, Properties and Events
		
		public void RefreshBrowser()
		{
			lvExplorer.RefreshList();
		}

		public void SortByColumn(ExpListColumn column, SortOrder order)
		{
			lvExplorer.SortByColumn(column, order);
		}

		#region Saving Settings

		/// <summary>
		/// Writes the DataSet built by SaveState() to the given XML file; LoadState(string) reads
		/// it back.
		/// </summary>
		public virtual void SaveState(string xmlFile)
		{
			DataSet savedState = SaveState();
			savedState.WriteXml(xmlFile);
		}

		/// <summary>
		/// Builds a DataSet named BrowserState with one-row tables SelectedFolder, View, Size and
		/// Sorting, and a Columns table with one row per column. LoadState(DataSet) reads these by
		/// table name and column position, so names and column order within each table must stay in
		/// step.
		/// </summary>
		public virtual DataSet SaveState()
		{
			DataSet savedState = new DataSet("BrowserState");
			DataTable folderTable = new DataTable("SelectedFolder");
			DataColumn fieldPath = new DataColumn("Path", Type.GetType("System.String"));
			folderTable.Columns.Add(fieldPath);
			
			savedState.Tables.Add(folderTable);

			DataRow currentFolder = folderTable.NewRow();
			// With no combo selection an empty path is stored, which LoadState treats as a request
			// to select the first combo item.
			if (SelectedComboItem != null)
				currentFolder[0] = SelectedComboItem.CShItem.Path;
			else
				currentFolder[0] = "";
	
			folderTable.Rows.Add(currentFolder);

			// ==========================
			DataTable viewTable = new DataTable("View");
			DataColumn fieldView = new System.Data.DataColumn("ViewStyle");
			savedState.Tables.Add(viewTable);

			viewTable.Columns.Add(fieldView);

			DataRow currentView = viewTable.NewRow();
			currentView[0] = lvExplorer.View;
			viewTable.Rows.Add(currentView);

			// ==========================
			DataTable columnTable = new DataTable("Columns");
			DataColumn fieldName = new DataColumn("Name");
			DataColumn fieldIndex = new DataColumn("Index");
			DataColumn fieldType = new DataColumn("Type");
			DataColumn fieldWidth = new DataColumn("Width");

			savedState.Tables.Add(columnTable);

			columnTable.Columns.Add(fieldName);
			columnTable.Columns.Add(fieldIndex);
			columnTable.Columns.Add(fieldType);
			columnTable.Columns.Add(fieldWidth);

			ExpListColumn column;
			// Columns are taken from the list's column context menu, skipping items whose Tag is
			// null. LoadState pairs the saved rows with menu items by position.
			foreach (ToolStripMenuItem item in lvExplorer.columnContextMenu.Items)
			{
				column = (ExpListColumn)item.Tag;
				if (column != null)
				{
					currentView = columnTable.NewRow();
					currentView[0] = column.Name;
					currentView[1] = column.DisplayIndex;
					currentView[2] = Convert.ToInt32(column.ColumnType);
					currentView[3] = column.Width;

					columnTable.Rows.Add(currentView);
				}
			}

			// ==========================
			DataTable sizeTable = new DataTable("Size");
			DataColumn fieldX = new DataColumn("Width");
			DataColumn fieldY = new DataColumn("Height");

			savedState.Tables.Add(sizeTable);

			sizeTable.Columns.Add(fieldX);
			sizeTable.Columns.Add(fieldY);

			currentView = sizeTable.NewRow();
			currentView[0] = Width;
			currentView[1] = Height;

			sizeTable.Rows.Add(currentView);

			// ==========================
			DataTable sortTable = new DataTable("Sorting");
			DataColumn sortIndex = new DataColumn("ColumnIndex");
			DataColumn sortOrder = new DataColumn("Order");
			DataColumn sortGroup = new DataColumn("Group");

			savedState.Tables.Add(sortTable);

			sortTable.Columns.Add(sortIndex);
			sortTable.Columns.Add(sortOrder);
			sortTable.Columns.Add(sortGroup);

			currentView = sortTable.NewRow();
			// -1 stands for no sort column, and LoadState then skips sorting.
			if (SortColumn != null)
			{
				currentView[0] = SortColumn.DisplayIndex;
			}
			else
			{
				currentView[0] = -1;
			}
			currentView[1] = lvExplorer.SortOrder;
			currentView[2] = lvExplorer.Grouped;
			sortTable.Rows.Add(currentView);

			return savedState;
		}

		/// <summary>
		/// Registry form of SaveState(): plain values on the key, plus a Columns subkey holding,
		/// for each column name, the strings [DisplayIndex, ColumnType name, Width]. Values that
		/// are neither strings nor integers, such as the view and sort order, are stored by
		/// SetValue as their text, and LoadState(RegistryKey) reads them back as text.
		/// </summary>
		public virtual void SaveState(RegistryKey regKey)
		{
			string currentFolder;
			if (SelectedComboItem != null)
				currentFolder = SelectedComboItem.CShItem.Path;
			else
				currentFolder = "";
			regKey.SetValue("SelectedFolder", currentFolder);
	
			regKey.SetValue("View", lvExplorer.View);

			RegistryKey columnKey = regKey.CreateSubKey("Columns");
			if (lvExplorer.Columns.Count > 0)
			{
				ExpListColumn column;
				foreach (ExpListColumn col in lvExplorer.Columns)
				{
					column = (ExpListColumn)col;
					columnKey.SetValue(column.Name, new string[]{column.DisplayIndex.ToString(),column.ColumnType.ToString(),column.Width.ToString()});
				}
			}

			regKey.SetValue("Width", Width);
			regKey.SetValue("Height", Height);

			if (SortColumn != null)
			{
				regKey.SetValue("SortingColumn", SortColumn.DisplayIndex);
			}
			else
			{
				regKey.SetValue("SortingColumn", -1);
			}
			regKey.SetValue("SortOrder", lvExplorer.SortOrder);
			regKey.SetValue("Grouped", lvExplorer.Grouped);
		}

		#endregion

		#region Loading Settings

		/// <summary>
		/// Wraps any failure of reading or applying the file in ApplicationException. Because the
		/// DataSet overload swallows its own errors by default, this mainly reports a file that
		/// cannot be read.
		/// </summary>
		public virtual Size LoadState(string xmlFile)
		{
			try
			{
				DataSet stateSet = new DataSet();
				stateSet.ReadXml(xmlFile);
				
				return LoadState(stateSet);
			}
			catch (Exception ex)
			{
				throw new ApplicationException("Settings file has an invalid format.", ex);
			}
		}
		
		public virtual Size LoadState(DataSet savedState)
		{
			return LoadState(savedState, false);
		}
		/// <summary>
		/// Restores view, columns, folder and sorting from a DataSet laid out by SaveState() and
		/// returns the saved form size for the caller to apply; the form's own size is not changed
		/// here. A null set gives Size.Empty.
		/// </summary>
		public virtual Size LoadState(DataSet savedState, bool throwOnError)
		{
			if (savedState == null)
			{
				return Size.Empty;
			}
		
			try
			{
				// The view is matched by its text; a name that is not recognised leaves the
				// current view.
				string view = savedState.Tables["View"].Rows[0][0].ToString();
				switch (view)
				{
					case "Details":
						lvExplorer.View = ExpListView.Details;
						break;
					case "LargeIcon":
						lvExplorer.View = ExpListView.LargeIcon;
						break;
					case "List":
						lvExplorer.View = ExpListView.List;
						break;
					case "SmallIcon":
						lvExplorer.View = ExpListView.SmallIcon;
						break;
					case "Thumbnail":
						lvExplorer.View = ExpListView.Thumbnail;
						break;
					case "Tiles":
						lvExplorer.View = ExpListView.Tile;
						break;
				}

				#region SECTION: Columns
				DataTable colTable = savedState.Tables["Columns"];
				int colIndex = 0;
				ExpListColumn column;
				ToolStripItem menuItem;
				Hashtable columns = new Hashtable();
				// Row n restores the column behind context-menu item n: the column is hidden, and
				// if its saved display index is not -1, its type and width are restored and it is
				// keyed by that index.
				for (colIndex = 0; colIndex <= colTable.Rows.Count - 1; colIndex++)
				{
					menuItem = lvExplorer.columnContextMenu.Items[colIndex];
					column = (ExpListColumn)menuItem.Tag;
					column.Visible = false;
					int index = Convert.ToInt32(colTable.Rows[colIndex][1]);
					if (index > -1)
					{
						column.ColumnType = (ExpListColumnType)Convert.ToInt32(colTable.Rows[colIndex][2]);
						column.Width = Convert.ToInt32(colTable.Rows[colIndex][3]);
						columns.Add(index, column);
					}
				}

				// Columns are made visible again in display-index order 0, 1, 2 and so on.
				for (colIndex = 0; colIndex <= columns.Count - 1; colIndex++)
				{
					((ExpListColumn)columns[colIndex]).Visible = true;
				}
				#endregion
			
				// The combo is rebuilt from its current root, or from the desktop when it is
				// empty, before the saved folder is selected.
				if (cbExplorer.Items.Count == 0)
				{
					cbExplorer.BuildCombo(CShItem.GetDeskTop());
				}
				else
				{
					cbExplorer.BuildCombo(((ExpComboItem)cbExplorer.Items[0]).CShItem);
				}

				// The last SelectedFolder row is used. An empty path selects the first combo item,
				// and a failed selection throws, which the catch below turns into the reset unless
				// throwOnError is set.
				string selectNode = Convert.ToString( savedState.Tables["SelectedFolder"].Rows[savedState.Tables["SelectedFolder"].Rows.Count -1][0]);
				if (selectNode != "")
				{
					if (!cbExplorer.SelectFolder(selectNode))
						throw new ApplicationException("SelectFolder failed with path: " + selectNode);
				}
				else
				{
					if (!cbExplorer.SelectFolder(((ExpComboItem)cbExplorer.Items[0]).CShItem))
						throw new ApplicationException("SelectFolder failed with path: " + selectNode);
				}

				#region SECTION: Sorting
				SortOrder order;
				// Any order text other than 'descending', compared without case, sorts ascending.
				string sortOrder = savedState.Tables["Sorting"].Rows[0][1].ToString().ToLower();
				switch (sortOrder)
				{
					case "descending":
						order = SortOrder.Descending;
						break;
					default:
						order = SortOrder.Ascending;
						break;
				}
				int sortIndex = Convert.ToInt32(savedState.Tables["Sorting"].Rows[0][0]);

				// The saved sort index is used as a position in Columns; grouping is restored only
				// when a sort column was saved.
				if (sortIndex > -1)
				{
					lvExplorer.SortByColumn(Columns[sortIndex], order);
					if (Convert.ToBoolean(savedState.Tables["Sorting"].Rows[0][2]))
					{
						lvExplorer.Grouped = true;
					}
				}
				#endregion

				return new Size(Convert.ToInt32(savedState.Tables["Size"].Rows[0]["Width"]), 
					Convert.ToInt32(savedState.Tables["Size"].Rows[0]["Height"]));
			}
			catch (Exception ex)
			{
				// With throwOnError false, the combo's RootDirectory is reassigned to its own
				// value while the startup directory is kept, and a fixed 100 by 100 size is
				// returned in place of the saved one.
				if (throwOnError)
				{
					throw ex;
				}
				else
				{
					ExpTree.StartDir StartUp = cbExplorer.StartUpDirectory;
					cbExplorer.RootDirectory = cbExplorer.RootDirectory;
					cbExplorer.StartUpDirectory = StartUp;

					return new Size(100, 100);
				}
			}		
		}

		public virtual Size LoadState(RegistryKey savedState)
		{
			return LoadState(savedState, false);
		}
		/// <summary>
		/// Same steps as the DataSet overload, but values are read with defaults: Details view,
		/// ascending order, sort column 0, not grouped, 250 by 250. Columns without a saved entry
		/// keep their current state, and a folder that cannot be selected is ignored instead of
		/// throwing.
		/// </summary>
		public virtual Size LoadState(RegistryKey savedState, bool throwOnError)
		{
			if (savedState == null)
			{
				return Size.Empty;
			}

			try
			{
				int i = 0;

				string view = savedState.GetValue("View", "Details").ToString();
				switch (view)
				{
					case "Details":
						lvExplorer.View = ExpListView.Details;
						break;
					case "LargeIcon":
						lvExplorer.View = ExpListView.LargeIcon;
						break;
					case "List":
						lvExplorer.View = ExpListView.List;
						break;
					case "SmallIcon":
						lvExplorer.View = ExpListView.SmallIcon;
						break;
					case "Thumbnail":
						lvExplorer.View = ExpListView.Thumbnail;
						break;
					case "Tiles":
						lvExplorer.View = ExpListView.Tile;
						break;
				}
				#region SECTION: Columns
				RegistryKey colKey = savedState.OpenSubKey("Columns");
				int index = 0;
				Hashtable columns = new Hashtable();
				ExpListColumn column;
				ToolStripItem menuItem;
				string[] columnInfo;
				for (i = 0; i <= lvExplorer.columnContextMenu.Items.Count - 1; i++)
				{
					menuItem = lvExplorer.columnContextMenu.Items[i];
					column = (ExpListColumn)menuItem.Tag;
					columnInfo = (string[])colKey.GetValue(column.Name);

					if (columnInfo == null)
					{
						continue;
					}

					if (columnInfo.Length < 1)
					{
						continue;
					}

					column.Visible = false;
					index = Convert.ToInt32(columnInfo[0]);
					if (index > -1)
					{
						column.ColumnType = (ExpListColumnType)Enum.Parse(typeof(ExpListColumnType), columnInfo[1]);
						column.Width = Convert.ToInt32(columnInfo[2]);
						columns.Add(index, column);
					}
				}

				for (i = 0; i <= columns.Count - 1; i++)
				{
					((ExpListColumn)columns[i]).Visible = true;
				}
				#endregion

				if (cbExplorer.Items.Count == 0)
				{
					cbExplorer.BuildCombo(CShItem.GetDeskTop());
				}
				else
				{
					cbExplorer.BuildCombo(((ExpComboItem)cbExplorer.Items[0]).CShItem);
				}
				string selectNode = savedState.GetValue("SelectedFolder", "").ToString();
				if (selectNode != "")
				{
					cbExplorer.SelectFolder(selectNode);
				}

				#region SECTION: Sorting
				SortOrder order;
				string sortOrder = savedState.GetValue("SortOrder", "ascending").ToString().ToLower();
				switch (sortOrder)
				{
					case "descending":
						order = SortOrder.Descending;
						break;
					default:
						order = SortOrder.Ascending;
						break;
				}
				int sortIndex = Convert.ToInt32(savedState.GetValue("SortingColumn", 0));

				if (sortIndex > -1)
				{
					lvExplorer.SortByColumn(Columns[sortIndex], order);
					if (Convert.ToBoolean(savedState.GetValue("Grouped", false)))
					{
						lvExplorer.Grouped = true;
					}
				}
				#endregion

				return new Size(Convert.ToInt32(savedState.GetValue("Width", 250)), 
					Convert.ToInt32(savedState.GetValue("Height", 250)));
			}
			catch (Exception ex)
			{
				if (throwOnError)
				{
					throw ex;
				}
				else
				{
					ExpTree.StartDir StartUp = cbExplorer.StartUpDirectory;
					cbExplorer.RootDirectory = cbExplorer.RootDirectory;
					cbExplorer.StartUpDirectory = StartUp;

					return new Size(100, 100);
				}
			}		
		}

		#endregion

		/// <summary>
		/// Handles Enter in the name box. Text containing '\' or '/' is taken as a folder path: the
		/// dialog moves there and clears the box. Otherwise, in Open mode every ';'-separated name,
		/// trimmed and compared without case, must match a list item, which is then selected; the
		/// first missing name is reported and OK is not pressed. In Save mode any plain name
		/// presses OK.
		/// </summary>
		private void txtFileName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				if (m_dtype == DialogTypeEnum.Open)
				{	
					if (txtFileName.Text.IndexOf("\\") < 0 && txtFileName.Text.IndexOf("/") < 0)
					{
						string[] fileNames = txtFileName.Text.Split(';');
						bool match;
						for (int i = 0; i <= fileNames.Length - 1; i++)
						{
							fileNames[i] = fileNames[i].Trim().ToLower();
							match = false;
							foreach (ExpListItem item in ExpListItems)
							{
								if (item.Text.ToLower() == fileNames[i])
								{
									item.Selected = true;
									match = true;
								}
							}
							if (!match)
							{
								MessageBox.Show(this, MSG_FILENOTFOUND + "\r\n" + fileNames[i], Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}
						}
						bOk.PerformClick();
					}
					else
					{
						SelectFolder(txtFileName.Text);
						txtFileName.Text = "";
					}
				}
				else if (m_dtype == DialogTypeEnum.Save)
				{
					if (txtFileName.Text.IndexOf("\\") < 0 && txtFileName.Text.IndexOf("/") < 0)
					{	
						bOk.PerformClick();
					}
					else
					{
						SelectFolder(txtFileName.Text);
						txtFileName.Text = "";						
					}
				}
			}		
		}

		/// <summary>
		/// Deselects every selected list item after each key is released in the name box.
		/// </summary>
		private void txtFileName_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			foreach (ExpListItem item in lvExplorer.SelectedItems)
			{
				item.Selected = false;
			}
		}

		private void txtFileName_TextChanged(object sender, System.EventArgs e)
		{
			if ((SelectedComboItem.CShItem.IsLink || SelectedComboItem.CShItem.Path.StartsWith("::")  || txtFileName.Text.Length < 1))
			{
				bOk.Enabled = false;
			}
			else
			{
				bOk.Enabled = true;				
			}
		}
		#endregion

		#region Filter Control
		/// <summary>
		/// Applies the chosen filter row to the list. A value of exactly '*' gives a one-element
		/// empty filter; any other value is split on commas, so '*.jpg,*.png' gives two patterns.
		/// The list is refreshed only when a folder is selected.
		/// </summary>
		private void cbFileType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			if (cbFileType.SelectedIndex != -1 && dsFilter.Tables.Count > 0)
			{
				if (Convert.ToString(dsFilter.Tables[0].Rows[cbFileType.SelectedIndex][1]) == "*")
				{
					lvExplorer.Filter = new string[]{""};
				}
				else
				{
					lvExplorer.Filter = dsFilter.Tables[0].Rows[cbFileType.SelectedIndex][1].ToString().Split(',');
				}

				if (cbExplorer.SelectedItem != null)
				{
					RefreshBrowser();
				}
			}
			this.Cursor = null;
		}
			#endregion

		/// <summary>
		/// Runs before the form closes through OK's DialogResult, and every path that must keep the
		/// dialog open sets m_cancel. A single selected folder is entered instead of being
		/// returned.
		/// </summary>
		private void bOk_Clicked(object sender, System.EventArgs e)
		{
			if (SelectedListItems.Count == 1)
			{
				if (SelectedListItems[0].CShItem.IsFolder)
				{
					SelectFolder(SelectedListItems[0].CShItem);
					m_cancel = true;
					return;
				}
			}
			
			if (m_dtype == DialogTypeEnum.Open)
			{
				// In multi-select Open mode each ';'-separated name, trimmed, must equal a list
				// item's text exactly, case included. Each file fills the same slot of
				// m_fileNames, with paths containing '/' passed through DecodeURL. A folder name
				// clears the box and keeps the dialog open; an unknown name shows a warning and
				// stops the loop.
				if (MultiSelect)
				{
					string[] fileNames = txtFileName.Text.Split(';');
					m_fileNames = new string[fileNames.Length];
					bool match;
					for (int i = 0; i <= fileNames.Length - 1; i++)
					{
						match = false;
						foreach (object li in lvExplorer.Items)
						{
							ExpListItem litem = (ExpListItem)li;
							ExpListItem item = (ExpListItem)litem;
							if (item.Text == fileNames[i].Trim())
							{
								if (item.CShItem.IsFolder)
								{
									txtFileName.Text = "";
									m_cancel = true;
								}
								else
								{
									m_selectedItem = item.CShItem;
									if (item.CShItem.Path.IndexOf('/') > -1)
									{
										m_fileNames[i] = ExpList.DecodeURL(item.CShItem.Path);
									}
									else
									{
										m_fileNames[i] = item.CShItem.Path;
									}
								}
								match = true;
								break;
							}
						}
						if (!match)
						{
							MessageBox.Show(txtFileName.Text + "\r\n" + MSG_FILENOTFOUND + "\r\n" + MSG_VERIFY, MSG_OPEN, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							m_cancel = true;
							break;
						}
					}
				}
				else
				{						
					bool match = false;
					foreach (object li in ExpListItems)
					{
						ExpListItem litem = (ExpListItem)li;
						ExpListItem item = (ExpListItem)litem;
						// In single-select mode the name is matched without regard to case. If the
						// name matches a folder, the text box is cleared, no file name is set and the
						// dialog stays open.
						if (item.Text.ToLower() == txtFileName.Text.ToLower().Trim())
						{
							CShItem sitem = item.CShItem;
							match = true;
							if (sitem.IsFolder)
							{
								txtFileName.Text = "";
								m_cancel = true;
							}
							else
							{
								m_selectedItem = sitem;
								if (sitem.Path.IndexOf('/') > -1)
								{
									m_fileName = ExpList.DecodeURL(sitem.Path);
								}
								else
								{
									m_fileName = sitem.Path;
								}
							}
							break;
						}
					}
					if (!match)
					{
						MessageBox.Show(txtFileName.Text + "\r\n" + MSG_FILENOTFOUND + "\r\n" + MSG_VERIFY, MSG_OPEN, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						m_cancel = true;
					}				
				}
			}	
			else if (m_dtype == DialogTypeEnum.Save)
			{
				// Save: the previous FileName is kept so that it can be restored if overwriting is
				// declined.
				string saveFileName = m_fileName;
				// The folder path decides the separator. A path containing '/' is joined with '/'.
				// A three-character backslash path such as C:\ already ends in one, so C:\ plus
				// a.txt gives C:\a.txt, while C:\Docs gets a '\' inserted. A path with neither
				// separator is rejected: the box is cleared and the dialog stays open.
				if (SelectedComboItem.CShItem.Path.LastIndexOf('/') > -1)
				{
					m_fileName = cbExplorer.SelectedItem.CShItem.Path + "/" + txtFileName.Text;
				}
				else if (SelectedComboItem.CShItem.Path.LastIndexOf('\\') > -1)
				{
					if (SelectedComboItem.CShItem.Path.Length == 3)
					{
						m_fileName = cbExplorer.SelectedItem.CShItem.Path + txtFileName.Text.Trim();
					}
					else
					{
						m_fileName = cbExplorer.SelectedItem.CShItem.Path + "\\" + txtFileName.Text.Trim();
					}
				}
				else
				{
					txtFileName.Text = "";
					m_cancel = true;
					return;
				}

				if (m_append)
				{
					// Only append extension is user did not specify one
					if ((txtFileName.Text.LastIndexOf('.') == -1) && (cbFileType.SelectedValue != null) )
					{
						// The extension is the text after the pattern's last dot. With the name
						// 'report' and filter value '*.txt' the file becomes 'report.txt'; '*.*'
						// leaves '*', so nothing is added.
						string ssPattern = cbFileType.SelectedValue.ToString();
						ssPattern = ssPattern.Substring(ssPattern.LastIndexOf('.') + 1).Trim();
						if (ssPattern != "*")
						{
							m_fileName = m_fileName + '.' + ssPattern;
						}
					}
				}

				// The full name is decoded here because the existence check below compares it with
				// decoded item paths.
				m_fileName = ExpList.DecodeURL(m_fileName);

				// Check for existence
				foreach (object li in lvExplorer.Items)
				{
					ExpListItem litem = (ExpListItem)li;
					ExpListItem item = (ExpListItem)litem;
					// The match ignores case. Declining restores the previous FileName and keeps
					// the dialog open; accepting lets the dialog close.
					if (ExpList.DecodeURL(item.CShItem.Path.ToLower()) == m_fileName.ToLower())
					{
						if (MessageBox.Show(this, MSG_OVERWRITETEXT + "\r\n" + 
							m_fileName, MSG_OVERWRITE + "?", MessageBoxButtons.YesNo, 
							MessageBoxIcon.Warning) == DialogResult.No)
						{	
							m_fileName = saveFileName;
							m_cancel = true;
							return;
						}
					}
				}
			}
		}

		private void bCancel_Clicked(object sender, System.EventArgs e)
		{

		}

		#region PUBLIC


		#region Files


		#region Filter


		/// <summary>
		/// Setting the filter parses its pairs again through SetFilter, rebinds the type combo and
		/// selects the first type.
		/// </summary>
		[Category("_Egyedi Paraméterek"), DefaultValue("Minden fájl (*.*)|*.*"), Description("Fájltípusok szűrése.")]
		public string Filter
		{
			get
			{
				return m_filter;
			}
			set
			{
				m_filter = value;
				SetFilter();
			}
		}

		/// <summary>
		/// Filter is read as display|value pairs. "Text (*.txt)|*.txt|All|*.*" gives two rows. An
		/// odd number of parts throws, and an empty filter leaves the combo as it is. A later filter
		/// replaces the rows of the one before.
		/// </summary>
		private void SetFilter()
		{
			if (m_filter == "")
				return;
		
			// The table and its two columns are created once, on the first non-empty filter.
			if (dsFilter.Tables.Count == 0)
			{
				dsFilter.Tables.Add(dtFilter);
				dtFilter.Columns.AddRange(new System.Data.DataColumn[] {dcDisplay, dcValue});		
			}
			dtFilter.Rows.Clear();

			string[] parse = m_filter.Split('|');
			for (int i = 0;;)
			{
				if (parse.Length == i)
					break;

				if (parse.Length == (i + 1))
					throw new ApplicationException("Invalid Parameter for Filter.");

				DataRow row = dsFilter.Tables[0].NewRow();
				row[0] = parse[i]; i++;
				row[1] = parse[i]; i++;
				dsFilter.Tables[0].Rows.Add(row);	
			}

			cbFileType.DisplayMember = "Display";
			cbFileType.ValueMember = "Value";
			// Binding through DataSource replaces the plain all-files item added by the
			// constructor.
			cbFileType.DataSource = dsFilter.Tables[0];	
			if (cbFileType.Items.Count > 0)
			{
				cbFileType.SelectedIndex = 0;
			} 
		}

		[Category("_Egyedi Paraméterek")]
		[Description("")]
		[DefaultValue(-1)]
		[Browsable(false)]
		internal int SelectedFilterIndex
		{
			get
			{
				return cbFileType.SelectedIndex;
			}
			// Values below -1 are ignored.
			set
			{
				if (value >= -1)
				cbFileType.SelectedIndex = value;
			}
		}
		#endregion
		[Category("_Egyedi Paraméterek")]
		[Description("")]
		[DefaultValue(null)]
		public string FileName
		{
			get
			{
				return m_fileName;
			}
			set
			{
				m_fileName = value;
			}
		}

		[Category("_Egyedi Paraméterek")]
		[Description("")]
		[DefaultValue(null)]
		public string[] FileNames
		{
			// Only Open dialogs have FileNames; reading or writing it in any other mode throws.
			get
			{
				if (m_dtype == DialogTypeEnum.Open)
					return m_fileNames;
				else
					throw new ApplicationException("FileNames Property is only available for OpenFileDialog");
			}
			set
			{
				if (m_dtype == DialogTypeEnum.Open)
					m_fileNames = value;
				else
					throw new ApplicationException("FileNames Property is only available for OpenFileDialog");
			}
		}
		#endregion
		
		[Category("_Egyedi Paraméterek")]
		[Description("")]
		[DefaultValue(true)]
		internal bool SaveDialogState
		{
			get
			{
				return m_saveState;
			}
			set
			{
				m_saveState = value;
			}
		}

		[Category("_Egyedi Paraméterek")]
		[Description("")]
		[DefaultValue(true)]
		internal bool Append
		{
			// Only Save dialogs have Append; reading or writing it in any other mode throws.
			get
			{
				if (m_dtype == DialogTypeEnum.Save)
					return m_append;
				else
					throw new ApplicationException("Append Property is only available for SaveFileDialog");
			}
			set
			{
				if (m_dtype == DialogTypeEnum.Save)
					m_append = value;
				else
					throw new ApplicationException("Append Property is only available for SaveFileDialog");
			}
		}

		#region Browser

		#region Behaviors
		
		[Category("_Egyedi Paraméterek")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor(typeof(System.ComponentModel.Design.CollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public ExpList.ExpListColumnCollection Columns
		{
			get
			{
				return lvExplorer.Columns;
			}
		}

		/// <summary>
		/// Read by SetStrings at Load and by the OK, Enter and list handlers. Changing it after
		/// Load does not relabel OK or the title.
		/// </summary>
		[Category("_Egyedi Paraméterek")]
		[Description("")]
		[DefaultValue(DialogTypeEnum.Open)]
		public DialogTypeEnum DialogType
		{
			get
			{
				return m_dtype;
			}
			set
			{
				m_dtype = value;
			}
		}

		[Category("_Egyedi Paraméterek")]
		[Browsable(false)]
		public ComboBox.ObjectCollection ExpComboItems
		{
			get
			{
				return cbExplorer.Items;
			}
		}

		[Category("_Egyedi Paraméterek")]
		[DefaultValue(14)]
		[Description("Maximum number of drop-down items shown in the ExpCombo.")]
		public int MaxComboDropDownItems
		{
			get
			{
				return cbExplorer.MaxDropDownItems;
			}
			set
			{
				cbExplorer.MaxDropDownItems = value;
			}
		}

		[Category("_Egyedi Paraméterek")]
		[Description("Lista objektum többsoros kijelölésének lehetősége.")]
		[DefaultValue(true)]
		public bool MultiSelect
		{
			// Passes through to the list; bOk_Clicked and the list selection handler switch
			// between one name and a ';'-separated list according to this value.
			get
			{
				return lvExplorer.MultiSelect;
			}
			set
			{
				lvExplorer.MultiSelect = value;
			}
		}

		[Category("_Egyedi Paraméterek")]
		[Description("Root Directory for the ExpCombo.")]
		[DefaultValue(ExpTree.StartDir.None)]
		public ExpTree.StartDir RootDirectory
		{
			get
			{
				return cbExplorer.RootDirectory;
			}
			// Changing the root also discards back and forward history and the listed items.
			set
			{
				cbExplorer.RootDirectory = value;

				m_backList = new ArrayList();
				m_forwardList = new ArrayList();
				CheckButtons();

				lvExplorer.Items.Clear();
			}
		}

		[Category("_Egyedi Paraméterek")]
		[Browsable(false)]
		[DefaultValue(null)]
		public ExpComboItem SelectedComboItem
		{
			get
			{
				return cbExplorer.SelectedItem;
			}
			set
			{
				cbExplorer.SelectedItem = value;
			}
		}

		[Category("_Egyedi Paraméterek")]
		[Browsable(false)]
		[DefaultValue(-1)]
		public int SelectedComboIndex
		{
			get
			{
				return cbExplorer.SelectedIndex;
			}
			set
			{
				cbExplorer.SelectedIndex = value;
			}
		}

		[Category("_Egyedi Paraméterek")]
		[Description("Determines if hidden files or folders should be shown.")]
		[DefaultValue(true)]
		public bool ShowHiddenFiles
		{
			get
			{
				return lvExplorer.ShowHiddenFiles;
			}
			// When hidden items are turned off, the Recent folder and each of its parents up to
			// the drive root are checked, and if any of them is hidden, the Recent shortcut is
			// disabled. Turning hidden items on does not touch that button.
			set
			{
				lvExplorer.ShowHiddenFiles = value;
				cbExplorer.ShowHiddenFolders = value;

				if (!value)
				{
					bool display = true;
					for(DirectoryInfo current = new DirectoryInfo(CShItem.GetCShItem(ShellDll.CSIDL.RECENT).Path); current != null; current = current.Parent)
					{
						if (CShItem.GetCShItem(current.FullName).IsHidden)
						{
							display = false;
						}
					}

					if (!display)
					{
						tsRecent.Enabled = false;
					}
					else
					{
						tsRecent.Enabled = true;
					}
				}
			}
		}

		[Category("_Egyedi Paraméterek")]
		[Description("Startup Directory for the ExpCombo.")]
		[DefaultValue(ExpTree.StartDir.None)]
		public ExpTree.StartDir StartUpDirectory
		{
			get
			{
				return cbExplorer.StartUpDirectory;
			}
			set
			{
				cbExplorer.StartUpDirectory = value;
			}
		}

		#endregion

		[Category("_Egyedi Paraméterek")]
		[Browsable(false)]
		public ListViewGroupCollection ExpListGroups
		{
			get
			{
				return lvExplorer.Groups;
			}
		}

		[Category("_Egyedi Paraméterek")]
		[Browsable(false)]
		public ExpList.ExpListItemCollection ExpListItems
		{
			get
			{
				return lvExplorer.Items;
			}
		}

		[Category("_Egyedi Paraméterek")]
		internal CShItem SelectedItem
		{
			get
			{
				return m_selectedItem;
			}
			set
			{
				m_selectedItem = value;
			}
		}

		[Category("_Egyedi Paraméterek")]
		internal CShItem[] SelectedItems
		{
			get
			{
				return m_selectedItems;
			}
			set
			{
				m_selectedItems = value;
			}
		}

		[Category("_Egyedi Paraméterek")]
		[Browsable(false)]
		public ExpList.SelectedExpListItemCollection SelectedListItems
		{
			get
			{
				return lvExplorer.SelectedItems;
			}
		}

		[Category("_Egyedi Paraméterek")]
		[Browsable(false)]
		public ListView.SelectedIndexCollection SelectedListIndicies
		{
			get
			{
				return lvExplorer.SelectedIndices;
			}
		}

		[Category("_Egyedi Paraméterek")]
		[Browsable(false)]
		public SortOrder SortOrder
		{
			get
			{
				return lvExplorer.SortOrder;
			}
		}

		[Category("_Egyedi Paraméterek")]
		[Browsable(false)]
		public ExpListColumn SortColumn
		{
			get
			{
				return lvExplorer.SortColumn;
			}
		}

		[Category("_Egyedi Paraméterek")]
		[Browsable(false)]
		[DefaultValue(false)]
		public bool Grouped
		{
			get
			{
				return lvExplorer.Grouped;
			}
			set
			{
				lvExplorer.Grouped = value;
			}
		}

		#endregion
		#endregion

		#endregion

    
		#region Event Handling
		/// <summary>
		/// Subscribers are added to and removed from the private delegate fields at the end of the
		/// class.
		/// </summary>
		public event SelectedListIndexChangedEventHandler SelectedListIndexChanged
		{
			add{this.SelectedListIndexChangedEvent += value;}
			remove{this.SelectedListIndexChangedEvent -= value;}
		}
		public event SelectedFolderChangedEventHandler SelectedFolderChanged
		{
			add{this.SelectedFolderChangedEvent += value;}
			remove{this.SelectedFolderChangedEvent -= value;}
		}
		#endregion Event Handling

		#region Private/Internal Class Members

		/// <summary>
		/// m_selectedItem is the last file chosen in the list or by OK; m_selectedItems is the
		/// multi-select file array, set to null whenever the selection includes a folder.
		/// </summary>
		CShItem m_selectedItem;
		CShItem[] m_selectedItems;
		private SelectedListIndexChangedEventHandler SelectedListIndexChangedEvent;
		private SelectedFolderChangedEventHandler SelectedFolderChangedEvent;

		#endregion

	}
}
