/*
 * Edits settings stored in an XML file named after a schema and kept in the application directory.
 * The file's groups are listed in a tree and the selected group's items in a property grid.
 * XmlLoad reads the file, lists each group element and fills the grid from the first one; picking
 * another tree node refills the grid from that group's item elements. Each item's attributes give
 * its name, category, description, type, value, default, optional list of choices and editor.
 * Every changed value is written back into its item element and the whole document is saved at
 * once, while an admin flag and a small checkbox decide whether entries marked visible="0" are
 * shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using ZaltaNix.Properties;
using Ascend.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using XmlUtils.XmlProperties;
using XmlUtils.Editors;
using Xmls = XmlUtils.Xmls;
using FileDialogType = XmlUtils.XmlProperties.FileDialogType;

namespace ZaltaNix.Forms
{
    /// <summary>
    /// Summary description for FrmProperties.
    /// </summary>
    [Serializable]
    public class FrmProperties : FrmBase
    {
        #region Controls

        private System.Windows.Forms.StatusStrip SBar;
        private System.Windows.Forms.SplitContainer split;
        private System.Windows.Forms.TreeView twType;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
        /// <summary>
        /// prop is internal, so other code in the assembly can reach the grid directly.
        /// </summary>
        internal ZaltaNix.Properties.PropertyGridEx prop;
        private System.Windows.Forms.ContextMenuStrip cMenu;
        private System.Windows.Forms.ToolStripMenuItem tsReset;
        /// <summary>
        /// cbVisible switches whether hidden groups and items are listed; ShowHideBox shows or
        /// hides the box itself.
        /// </summary>
        private System.Windows.Forms.CheckBox cbVisible;
        private System.Windows.Forms.ToolStripSeparator tsSep;
        /// <summary>
        /// ButtonPrevious and ButtonNext are placed on the property grid's own toolbar in
        /// InitializeComponent, not on toolStrip.
        /// </summary>
        private System.Windows.Forms.ToolStripButton ButtonPrevious;
        private System.Windows.Forms.ToolStripButton ButtonNext;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsOk;

        /// <summary>
        /// Frees the designer container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the layout: the tree sits in the splitter's left panel, kept at least 150 pixels
        /// wide, the grid fills the right panel and the exit button sits in a bottom tool strip.
        /// The grid's context menu holds the reset item with Ctrl+U, and the previous and next
        /// buttons follow a separator on the grid's toolbar. The status strip starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProperties));
            this.SBar = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.split = new System.Windows.Forms.SplitContainer();
            this.twType = new System.Windows.Forms.TreeView();
            this.prop = new ZaltaNix.Properties.PropertyGridEx();
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsReset = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSep = new System.Windows.Forms.ToolStripSeparator();
            this.ButtonPrevious = new System.Windows.Forms.ToolStripButton();
            this.ButtonNext = new System.Windows.Forms.ToolStripButton();
            this.cbVisible = new System.Windows.Forms.CheckBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsOk = new System.Windows.Forms.ToolStripButton();
            this.gdFrmPanel.SuspendLayout();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            this.cMenu.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // gdFrmPanel
            // 
            this.gdFrmPanel.Controls.Add(this.split);
            this.gdFrmPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdFrmPanel.GradientHighColor = System.Drawing.Color.White;
            this.gdFrmPanel.GradientLowColor = System.Drawing.Color.Gainsboro;
            this.gdFrmPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gdFrmPanel.Location = new System.Drawing.Point(0, 0);
            this.gdFrmPanel.Name = "gdFrmPanel";
            this.gdFrmPanel.Size = new System.Drawing.Size(524, 351);
            this.gdFrmPanel.TabIndex = 0;
            // 
            // SBar
            // 
            this.SBar.Location = new System.Drawing.Point(0, 346);
            this.SBar.Name = "SBar";
            this.SBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.SBar.Size = new System.Drawing.Size(513, 22);
            this.SBar.SizingGrip = false;
            this.SBar.TabIndex = 1;
            this.SBar.Text = "statusStrip1";
            this.SBar.Visible = false;
            // 
            // StatusLabel
            // 
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(0, 17);
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // split
            // 
            this.split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split.Location = new System.Drawing.Point(0, 0);
            this.split.Name = "split";
            // 
            // split.Panel1
            // 
            this.split.Panel1.Controls.Add(this.twType);
            this.split.Panel1MinSize = 150;
            // 
            // split.Panel2
            // 
            this.split.Panel2.Controls.Add(this.prop);
            this.split.Size = new System.Drawing.Size(524, 351);
            this.split.SplitterDistance = 150;
            this.split.TabIndex = 0;
            // 
            // twType
            // 
            this.twType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.twType.FullRowSelect = true;
            this.twType.HideSelection = false;
            this.twType.Location = new System.Drawing.Point(0, 0);
            this.twType.Name = "twType";
            this.twType.ShowNodeToolTips = true;
            this.twType.ShowPlusMinus = false;
            this.twType.ShowRootLines = false;
            this.twType.Size = new System.Drawing.Size(150, 351);
            this.twType.TabIndex = 1;
            this.twType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.twType_AfterSelect);
            // 
            // prop
            // 
            this.prop.ContextMenuStrip = this.cMenu;
            // 
            // 
            // 
            this.prop.DocCommentDescription.AccessibleName = "";
            this.prop.DocCommentDescription.AutoEllipsis = true;
            this.prop.DocCommentDescription.Cursor = System.Windows.Forms.Cursors.Default;
            this.prop.DocCommentDescription.Location = new System.Drawing.Point(3, 18);
            this.prop.DocCommentDescription.Name = "";
            this.prop.DocCommentDescription.Size = new System.Drawing.Size(364, 37);
            this.prop.DocCommentDescription.TabIndex = 1;
            this.prop.DocCommentImage = null;
            // 
            // 
            // 
            this.prop.DocCommentTitle.Cursor = System.Windows.Forms.Cursors.Default;
            this.prop.DocCommentTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.prop.DocCommentTitle.Location = new System.Drawing.Point(3, 3);
            this.prop.DocCommentTitle.Name = "";
            this.prop.DocCommentTitle.Size = new System.Drawing.Size(364, 15);
            this.prop.DocCommentTitle.TabIndex = 0;
            this.prop.DocCommentTitle.UseMnemonic = false;
            this.prop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prop.Location = new System.Drawing.Point(0, 0);
            this.prop.Name = "prop";
            this.prop.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.prop.SelectedObject = resources.GetObject("prop.SelectedObject");
            this.prop.ShowCustomProperties = true;
            this.prop.Size = new System.Drawing.Size(370, 351);
            this.prop.TabIndex = 0;
            // 
            // 
            // 
            this.prop.ToolStrip.AccessibleName = "ToolBar";
            this.prop.ToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.prop.ToolStrip.AllowMerge = false;
            this.prop.ToolStrip.AutoSize = false;
            this.prop.ToolStrip.CanOverflow = false;
            this.prop.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.prop.ToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.prop.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSep,
            this.ButtonPrevious,
            this.ButtonNext});
            this.prop.ToolStrip.Location = new System.Drawing.Point(0, 1);
            this.prop.ToolStrip.Name = "";
            this.prop.ToolStrip.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
            this.prop.ToolStrip.Size = new System.Drawing.Size(370, 25);
            this.prop.ToolStrip.TabIndex = 1;
            this.prop.ToolStrip.TabStop = true;
            this.prop.ToolStrip.Text = "PropertyGridToolBar";
            this.prop.SelectedGridItemChanged += new System.Windows.Forms.SelectedGridItemChangedEventHandler(this.prop_SelectedGridItemChanged);
            this.prop.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.prop_PropertyValueChanged);
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsReset});
            this.cMenu.Name = "cMenu";
            this.cMenu.Size = new System.Drawing.Size(183, 26);
            // 
            // tsReset
            // 
            this.tsReset.Name = "tsReset";
            this.tsReset.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.tsReset.Size = new System.Drawing.Size(182, 22);
            this.tsReset.Text = "Visszavonás";
            this.tsReset.Click += new System.EventHandler(this.tsReset_Click);
            // 
            // tsSep
            // 
            this.tsSep.Name = "tsSep";
            this.tsSep.Size = new System.Drawing.Size(6, 25);
            // 
            // ButtonPrevious
            // 
            this.ButtonPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonPrevious.ImageTransparentColor = System.Drawing.Color.White;
            this.ButtonPrevious.Name = "ButtonPrevious";
            this.ButtonPrevious.Size = new System.Drawing.Size(23, 22);
            this.ButtonPrevious.Text = "Előző paraméter";
            this.ButtonPrevious.Click += new System.EventHandler(this.Button_Click);
            // 
            // ButtonNext
            // 
            this.ButtonNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonNext.ImageTransparentColor = System.Drawing.Color.White;
            this.ButtonNext.Name = "ButtonNext";
            this.ButtonNext.Size = new System.Drawing.Size(23, 22);
            this.ButtonNext.Text = "Következő paraméter";
            this.ButtonNext.Click += new System.EventHandler(this.Button_Click);
            // 
            // cbVisible
            // 
            this.cbVisible.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cbVisible.AutoSize = true;
            this.cbVisible.BackColor = System.Drawing.Color.Transparent;
            this.cbVisible.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVisible.Location = new System.Drawing.Point(500, 335);
            this.cbVisible.Name = "cbVisible";
            this.cbVisible.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbVisible.Size = new System.Drawing.Size(12, 11);
            this.cbVisible.TabIndex = 2;
            this.cbVisible.TabStop = false;
            this.cbVisible.UseVisualStyleBackColor = false;
            this.cbVisible.CheckedChanged += new System.EventHandler(this.cbVisible_CheckedChanged);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(78, 22);
            this.toolStripLabel1.Text = "toolStripLabel1";
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsOk});
            this.toolStrip.Location = new System.Drawing.Point(0, 326);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip.Size = new System.Drawing.Size(524, 25);
            this.toolStrip.TabIndex = 3;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsOk
            // 
            this.tsOk.AutoSize = false;
            this.tsOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsOk.Name = "tsOk";
            this.tsOk.Size = new System.Drawing.Size(80, 22);
            this.tsOk.Text = "Kilép";
            this.tsOk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsOk.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsOk.Click += new System.EventHandler(this.tsOk_Click);
            // 
            // FrmProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(524, 351);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.cbVisible);
            this.Controls.Add(this.SBar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProperties";
            this.Text = "Paraméterek";
            this.Load += new System.EventHandler(this.FrmProperties_Load);
            this.Controls.SetChildIndex(this.SBar, 0);
            this.Controls.SetChildIndex(this.cbVisible, 0);
            this.Controls.SetChildIndex(this.gdFrmPanel, 0);
            this.Controls.SetChildIndex(this.toolStrip, 0);
            this.gdFrmPanel.ResumeLayout(false);
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            this.split.ResumeLayout(false);
            this.cMenu.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The document loaded by XmlFillGroups and saved whole by XmlSaveItem; oElem is its root
        /// element.
        /// </summary>
        protected XmlDocument oDoc = null;
        protected XmlElement oElem = null;
        /// <summary>
        /// Every group element of the document in document order, hidden ones included; a tree
        /// node's Name and each property's Tag are positions in this list.
        /// </summary>
        protected XmlNodeList oNodes = null;
        /// <summary>
        /// Position of the selected property in the grid's collection, moved by the previous and
        /// next buttons and kept within 0 to Count - 1 there.
        /// </summary>
        protected int iSelectedRow = 0;
        protected int iCountRow = 0;
        /// <summary>
        /// Schema name from the last load; XmlSaveItem builds the file path from it.
        /// </summary>
        protected string sSchema = null;
        /// <summary>
        /// True when hidden groups and items are listed; set from the admin argument and from the
        /// checkbox.
        /// </summary>
        protected bool bShowHide = false;

        public FrmProperties()
        {
            InitializeComponent();
        }

        #region Events

        private void FrmProperties_Load(object sender, System.EventArgs e)
        {
            // Gives the grid keyboard focus so editing can start without a click.
            prop.Focus();
        }

        /// <summary>
        /// Puts the selected custom property back to its DefaultValue and saves it at once; rows
        /// with any other descriptor type, and an empty selection, are left alone.
        /// </summary>
        private void tsReset_Click(object sender, System.EventArgs e)
        {
            if (prop.SelectedGridItem != null)
            {
                XmlUtils.XmlProperties.CustomProperty.CustomPropertyDescriptor c = prop.SelectedGridItem.PropertyDescriptor as XmlUtils.XmlProperties.CustomProperty.CustomPropertyDescriptor;
                if (c != null)
                {
                    XmlUtils.XmlProperties.CustomProperty cr = c.CustomProperty as CustomProperty;
                    if (cr == null)
                    {
                        return;
                    }
                    cr.Value = cr.DefaultValue;
                    XmlSaveItem(cr);
                    prop.Refresh();
                }
            }
        }

        /// <summary>
        /// Keeps iSelectedRow in step with a row the user clicks by looking up that row's property
        /// name in the collection, so the previous and next buttons continue from there.
        /// </summary>
        private void prop_SelectedGridItemChanged(object s, SelectedGridItemChangedEventArgs e)
        {
            if (e.NewSelection != null)
            {
                XmlUtils.XmlProperties.CustomPropertyCollection cpc = prop.Item as XmlUtils.XmlProperties.CustomPropertyCollection;
                if (cpc != null)
                {
                    if (e.NewSelection.PropertyDescriptor != null)
                    {
                        iSelectedRow = cpc.IndexOf(e.NewSelection.PropertyDescriptor.Name);
                        Button_State();
                    }
                }
            }
        }

        /// <summary>
        /// Reports each edit in the status label and saves it for custom properties only. The
        /// descriptor's runtime type name picks the case: CustomPropertyDescriptor rows come from
        /// the XML items, MergePropertyDescriptor and ReflectPropertyDescriptor rows are only
        /// described, and any other type gets the error icon and text.
        /// </summary>
        private void prop_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            StatusLabel.Image = SystemIcons.Information.ToBitmap();
            string mes;

            string s1 = e.ChangedItem.PropertyDescriptor.GetType().Name;
            if (s1 != null)
            {
                switch (s1)
                {
                    case "CustomPropertyDescriptor":
                        {
                            XmlUtils.XmlProperties.CustomProperty.CustomPropertyDescriptor p = e.ChangedItem.PropertyDescriptor as XmlUtils.XmlProperties.CustomProperty.CustomPropertyDescriptor;
                            if (p != null)
                            {
                                XmlUtils.XmlProperties.CustomProperty cp = p.CustomProperty as CustomProperty;
                                if (cp == null)
                                {
                                    return;
                                }
                                // A null value is not saved and leaves the previous status text,
                                // though the icon has already become the information one.
                                if (cp.Value != null)
                                {
                                    XmlSaveItem(cp);
                                    mes = " Érték: " + cp.Value.ToString();
                                    if (e.OldValue != null)
                                    {
                                        mes += "; Előző: " + e.OldValue.ToString();
                                    }
                                    if (cp.SelectedItem != null)
                                    {
                                        mes += "; SelectedItem: " + cp.SelectedItem.ToString();
                                    }
                                    if (cp.SelectedValue != null)
                                    {
                                        mes += "; SelectedValue: " + cp.SelectedValue.ToString();
                                    }
                                    StatusLabel.Text = mes;
                                }
                            }
                            // Reset becomes available after any edit of a custom property, whether
                            // or not it was saved.
                            tsReset.Enabled = true;
                            return;
                        }
                    case "MergePropertyDescriptor":
                        {
                            // Rows of this kind are only reported; nothing is written to the XML
                            // file for them.
                            mes = " {MultiProperty [" + e.ChangedItem.Label + "]} " + e.ChangedItem.Value.ToString();
                            if (e.OldValue != null)
                            {
                                mes += "; " + e.OldValue.ToString();
                            }
                            else
                            {
                                mes += "; üres";
                            }
                            StatusLabel.Text = mes;
                            return;
                        }
                    case "ReflectPropertyDescriptor":
                        {
                            mes = " {NestedProperty [" + e.ChangedItem.Label + "]} " + e.ChangedItem.Value.ToString();
                            if (e.OldValue != null)
                            {
                                mes += "; " + e.OldValue.ToString();
                            }
                            else
                            {
                                mes += "; üres";
                            }
                            StatusLabel.Text = mes;
                            return;
                        }
                }
            }
            StatusLabel.Image = SystemIcons.Error.ToBitmap();
            StatusLabel.Text = " {Ismeretlen paraméter megjegyzés}";
        }

        /// <summary>
        /// Writes one property back to the XML and saves the file. The Tag holds the group's
        /// position in oNodes, so Tag "2" picks the third group element whether or not hidden
        /// groups are listed in the tree.
        /// </summary>
        private void XmlSaveItem(XmlUtils.XmlProperties.CustomProperty cp)
        {
            if (cp == null)
            {
                return;
            }
            try
            {
                int ii = Convert.ToInt16(cp.Tag);
                XmlNode g = oNodes[ii];
                if (g == null)
                {
                    return;
                }
                XmlNode n = cp.Node;
                string sValue = "";
                // A list property is saved by the SelectedValue that XmlFillGroup took from the
                // matching list entry, not by its displayed text.
                if (cp.SelectedItem != null)
                {
                    sValue = Convert.ToString(cp.SelectedValue);
                }
                else
                {
                    sValue = Convert.ToString(cp.Value);
                }
                // Both value and default receive the new value, so after the next load the saved
                // value is also the default that reset restores.
                Xmls.XmlHandler.SetAttributeValue(cp.Node, "value", sValue);
                Xmls.XmlHandler.SetAttributeValue(cp.Node, "default", sValue);
                g.ReplaceChild(cp.Node, n);
                XmlElement nn = oElem;
                oElem.ReplaceChild(g, oNodes[ii]);
                oDoc.ReplaceChild(oElem, nn);
                // Every single edit rewrites the whole file, which sits in the application
                // directory and is named after the schema. A save error is reported to the user.
                oDoc.Save(new WindowsFormsApplicationBase().Info.DirectoryPath + @"\\" + sSchema + ".xml");
            }
            catch (Exception exp)
            {
                // Any failure, such as a Tag that is not a number or a file that cannot be
                // written, is shown in a critical message box instead of being thrown.
                Interaction.MsgBox(exp.Message, MsgBoxStyle.Critical, null);
            }
        }

        /// <summary>
        /// Loads the schema in normal mode, where hidden groups and items stay hidden.
        /// </summary>
        public void XmlLoad(string schema)
        {
            this.XmlLoad(schema, false);
        }

        /// <summary>
        /// Resets navigation, loads the file and fills tree and grid, then reports success only
        /// when the grid holds at least one property; with zero properties the error status is
        /// shown and the next button is disabled.
        /// </summary>
        public void XmlLoad(string schema, bool admin)
        {
            try
            {
                bShowHide = admin;
                ButtonPrevious.Enabled = false;
                ButtonNext.Enabled = true;
                iSelectedRow = 0;                
                this.XmlFillGroups(schema);
                // Setting the checkbox here raises CheckedChanged when it changes, which rebuilds
                // the tree to match admin mode.
                cbVisible.Checked = admin;
                // A grid collection of another type leaves cpc null, and the resulting exception
                // reaches the catch below, which reports the load as failed.
                XmlUtils.XmlProperties.CustomPropertyCollection cpc = prop.Item as XmlUtils.XmlProperties.CustomPropertyCollection;
                if (cpc.Count > 0)
                {
                    sSchema = schema;
                    StatusLabel.Image = null;
                    StatusLabel.Text = "Adat betöltés [ Rendben ]";
                }
                else
                {
                    ButtonNext.Enabled = false;
                    StatusLabel.Image = SystemIcons.Error.ToBitmap();
                    StatusLabel.Text = "Adat betöltés [ Hiba ]";
                }
            }
            catch (Exception exp)
            {
                StatusLabel.Image = SystemIcons.Error.ToBitmap();
                StatusLabel.Text = "Adat betöltés [ Hiba ]";
                Interaction.MsgBox(exp.Message, MsgBoxStyle.Critical, null);
            }
        }

        /// <summary>
        /// Loads the file, rebuilds the tree from its group elements and fills the grid from the
        /// first listed group. Every exception is swallowed here, so a missing or unreadable file
        /// leaves tree and grid as they were; XmlLoad sees the outcome only through the grid's item
        /// count.
        /// </summary>
        private void XmlFillGroups(string schema)
        {
            try
            {
                oDoc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                oDoc.XmlResolver = null;
                oDoc.Load(new WindowsFormsApplicationBase().Info.DirectoryPath + @"\\" + schema + ".xml");
                oElem = oDoc.DocumentElement;
                // A root other than Properties stops here without touching the tree, grid, oNodes
                // or sSchema.
                if (oElem.Name != "Properties")
                {
                    return;
                }
                XmlNodeList xn1 = oElem.GetElementsByTagName("group");
                twType.Nodes.Clear();
                for (int i = 0; i < xn1.Count; i++)
                {
                    if (!bShowHide)
                    {
                        // Outside admin mode a group with visible="0" is skipped, but i still
                        // counts it, so node names stay equal to positions in the full group list.
                        if (Xmls.XmlHandler.GetAttributeValue(xn1[i], "visible") == "0") continue;
                    }                    
                    TreeNode tn = new TreeNode();
                    string s = "";
                    Xmls.XmlHandler.GetAttributeValue(xn1[i], "name", ref s);
                    tn.Text = s;
                    tn.Tag = xn1[i];
                    tn.Name = i.ToString();
                    twType.Nodes.Add(tn);
                }
                twType.Refresh();
                if (twType.Nodes.Count > 0)
                {
                    // Selecting the first node raises AfterSelect, which fills the grid once
                    // before the explicit call below.
                    twType.SelectedNode = twType.Nodes[0];
                }
                // The grid is filled from the selected group, before oNodes is assigned.
                this.XmlFillGroup(twType.SelectedNode != null ? (XmlNode)twType.SelectedNode.Tag : null, twType.SelectedNode != null ? twType.SelectedNode.Name : "0");
                sSchema = schema;
                oNodes = xn1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the tree from oNodes; true also lists groups marked visible="0". It tries to
        /// keep the same group selected by matching its name: if several groups share that name the
        /// last one wins, and if it is no longer listed the first group is chosen.
        /// </summary>
        private void RetrieveTreeview(bool hide)
        {
            TreeNode tn = null;
            string selectedText = "";
            if (twType.SelectedNode != null) selectedText = twType.SelectedNode.Text;
            twType.Nodes.Clear();
            for (int i = 0; i < oNodes.Count; i++)
            {
                if (!hide)
                {
                    if (Xmls.XmlHandler.GetAttributeValue(oNodes[i], "visible") == "0") continue;
                }
                TreeNode tnn = new TreeNode();
                string s = "";
                Xmls.XmlHandler.GetAttributeValue(oNodes[i], "name", ref s);
                tnn.Text = s;
                tnn.Tag = oNodes[i];
                tnn.Name = i.ToString();
                if (selectedText == s) tn = tnn;
                twType.Nodes.Add(tnn);
            }
            twType.Refresh();
            // Assigning SelectedNode raises AfterSelect, which reloads the grid for that group.
            // Nothing is selected when no group is visible.
            if (tn == null) { if (twType.Nodes.Count > 0) twType.SelectedNode = twType.Nodes[0]; }
            else twType.SelectedNode = tn;
        }

        /// <summary>
        /// Replaces the grid contents with one CustomProperty per item child of the group node. The
        /// index is the group's position in oNodes and is stored in each property's Tag for saving.
        /// An item whose attributes fail to convert is skipped by the inner catch, so one bad item
        /// does not stop the rest. A null node only clears the status and leaves the grid as it
        /// was.
        /// </summary>
        private void XmlFillGroup(System.Xml.XmlNode node, string index)
        {
            try
            {
                StatusLabel.Image = null;
                StatusLabel.Text = "";
                if (node == null)
                {
                    return;
                }
                XmlNodeList xni = node.SelectNodes("item");
                prop.Item.Clear();
                prop.ShowCustomProperties = true;
                prop.AutoSizeProperties = false;
                prop.PropertySort = PropertySort.CategorizedAlphabetical;
                for (int i = 0; i < xni.Count; i++)
                {
                    try
                    {
                        CustomProperty cp;
                        string s = "";
                        string sDes = "";
                        string sCat = "";
                        Xmls.XmlHandler.GetAttributeValue(xni[i], "name", ref s);
                        Xmls.XmlHandler.GetAttributeValue(xni[i], "category", ref sCat);
                        // An item without its own category falls under the group's name.
                        if (sCat.Length <= 0)
                        {
                            Xmls.XmlHandler.GetAttributeValue(node, "name", ref sCat);
                        }                        
                        Xmls.XmlHandler.GetAttributeValue(xni[i], "description", ref sDes);
                        if (sDes.Length <= 0)
                        {
                            sDes = s;
                        }
                        string sv = "";
                        string st = "";
                        Xmls.XmlHandler.GetAttributeValue(xni[i], "value", ref sv);
                        Xmls.XmlHandler.GetAttributeValue(xni[i], "type", ref st);
                        string sd = "";
                        Xmls.XmlHandler.GetAttributeValue(xni[i], "default", ref sd);
                        string sl = "";
                        UIListClass[] uc = null;
                        Xmls.XmlHandler.GetAttributeValue(xni[i], "list", ref sl);
                        // A list attribute such as "Low,Mid,High" makes a drop-down whose entries
                        // are numbered 1, 2, 3, and value holds the chosen number, so value "2"
                        // selects "Mid". A value below 1 falls back to the first entry, while a
                        // value above the count or non-numeric text throws and the item is
                        // dropped.
                        if (sl.Length > 0)
                        {
                            string[] clist = sl.Split(',');
                            System.Array.Resize(ref uc, clist.Length);
                            int ui = 1;
                            for (int k = 0; k < clist.Length; k++)
                            {
                                uc[k] = new UIListClass(clist[k], ui);
                                ui++;
                            }
                            int u1 = System.Convert.ToInt16(sv);
                            if (u1 - 1 < 0) u1 = 1;
                            cp = new CustomProperty(s, clist[u1 - 1], false, sCat, sDes, true);
                            cp.DefaultType = typeof(string);
                            cp.DefaultValue = clist[u1 - 1];
                            cp.SelectedItem = uc[u1 - 1];
                            cp.SelectedValue = uc[u1 - 1].Value;
                        }
                        else
                        {
                            // Otherwise type must be a name Type.GetType can resolve, for example
                            // System.Int32, and both value and default are converted to it; if
                            // either conversion fails the item is dropped.
                            object val = Convert.ChangeType(sv, System.Type.GetType(st));
                            cp = new CustomProperty(s, val, false, sCat, sDes, true);
                            cp.DefaultType = System.Type.GetType(st);
                            val = Convert.ChangeType(sd, System.Type.GetType(st));
                            cp.DefaultValue = val;                            
                        }
                        cp.BrowsableLabelStyle = BrowsableTypeConverter.LabelStyle.lsNormal;
                        // Hidden items are flagged IsHide so the checkbox can reveal them later,
                        // and they start invisible unless admin mode is on.
                        if (Xmls.XmlHandler.GetAttributeValue(xni[i], "visible") == "0")
                        {
                            cp.IsHide = true;
                            if (!bShowHide) cp.Visible = false; 
                        }
                        string ut = "";
                        string uf = "";
                        Xmls.XmlHandler.GetAttributeValue(xni[i], "uitype", ref ut);
                        Xmls.XmlHandler.GetAttributeValue(xni[i], "uifilter", ref uf);
                        SetUIEditor(ut, uf, uc, ref cp);
                        cp.Node = xni[i];
                        // Node and Tag link the property back to its XML element and its group for
                        // XmlSaveItem.
                        cp.Tag = index;
                        prop.Item.Add(cp);
                    }
                    catch
                    {
                    }
                }
                prop.Refresh();
                prop.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Chooses the grid editor for a property from its uitype attribute. Every editor setting
        /// is cleared first, so an empty uitype gives the plain editor. UIFolderEditor gets a
        /// folder picker, UIDataSource with a list binds the drop-down to the list entries by their
        /// Value and Text members, and any other non-empty uitype, including UIDataSource without a
        /// list, gets a file name editor.
        /// </summary>
        private void SetUIEditor(string uitype, string uifilter, object list, ref CustomProperty p)
        {
            if (p == null)
            {
                return;
            }
            if (uitype == null)
            {
                uitype = "";
            }
            if (uifilter == null)
            {
                uifilter = "";
            }
            p.UseFileNameEditor = false;
            p.CustomEditor = null;
            p.CustomTypeConverter = null;
            p.IsFileNameShow = false;
            if (uitype == "")
            {
                return;
            }
            if (uitype == "UIFolderEditor")
            {
                p.CustomEditor = new UIFolderEditor();
            }
            else if (uitype == "UIDataSource" && list != null)
            {
                p.ValueMember = "Value";
                p.DisplayMember = "Text";
                p.Datasource = list;
            }
            else
            {
                p.UseFileNameEditor = true;
                // Without a uifilter the file dialog offers all files (*.*).
                if (!(uifilter.Length > 0))
                {
                    uifilter = "Minden fájl (*.*)|*.*";
                }
                p.FileNameFilter = uifilter;
                // Only these three names set a dialog type, and only UIFileNameLoadEditor also
                // sets IsFileNameShow.
                if (uitype == "UIFileSaveEditor")
                {
                    p.FileNameDialogType = FileDialogType.SaveFileDialog;
                }
                if (uitype == "UIFileLoadEditor")
                {
                    p.FileNameDialogType = FileDialogType.LoadFileDialog;
                }
                if (uitype == "UIFileNameLoadEditor")
                {
                    p.FileNameDialogType = FileDialogType.LoadFileDialog;
                    p.IsFileNameShow = true;
                }
            }
        }

        /// <summary>
        /// Steps iSelectedRow one row forward or back, clamped to the first and last property; with
        /// 5 properties, pressing next at row 4 leaves it at 4. Nothing happens while the grid is
        /// empty.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            CustomProperty cp = null;
            if (prop.Item != null && prop.Item.Count > 0)
            {
                XmlUtils.XmlProperties.CustomPropertyCollection cpc = prop.Item as XmlUtils.XmlProperties.CustomPropertyCollection;
                if (sender.Equals(ButtonNext))
                {
                    iSelectedRow += 1;
                    if (iSelectedRow > cpc.Count - 1)
                    {
                        iSelectedRow = cpc.Count - 1;
                    }
                }
                if (sender.Equals(ButtonPrevious))
                {
                    iSelectedRow -= 1;
                    if (iSelectedRow < 0)
                    {
                        iSelectedRow = 0;
                    }
                }
                cp = cpc[iSelectedRow];
                Button_State();
                prop.Refresh();
            }
        }

        /// <summary>
        /// Both navigation buttons end up disabled on every call, whatever the row and the count.
        /// </summary>
        private void Button_State()
        {
            XmlUtils.XmlProperties.CustomPropertyCollection cpc = prop.Item as XmlUtils.XmlProperties.CustomPropertyCollection;
            int iDown = cpc.Count - 1;
            int iIndex = iSelectedRow;
            ButtonPrevious.Enabled = false;
            ButtonNext.Enabled = false;
        }

        /// <summary>
        /// Refills the grid with the chosen group, and the node Name passes on its position in
        /// oNodes.
        /// </summary>
        private void twType_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (e.Node != null)
            {
                if (e.Node.Tag != null)
                {
                    XmlNode node = (XmlNode)e.Node.Tag;
                    XmlFillGroup(node, e.Node.Name);
                }
            }
        }

        /// <summary>
        /// Switches hidden-item mode: the tree is rebuilt, which reselects a group and refills the
        /// grid, then every IsHide property's Visible follows the box. With an empty grid the box
        /// is forced back to unchecked, which raises this handler once more and then stops, since
        /// unchecking an unchecked box raises nothing.
        /// </summary>
        private void cbVisible_CheckedChanged(object sender, EventArgs e)
        {
            if (prop.Item.Count > 0)
            {
                this.RetrieveTreeview(cbVisible.Checked);
                for (int i = 0; i < prop.Item.Count; i++)
                {
                    if (prop.Item[i].IsHide)
                    {
                        prop.Item[i].Visible = cbVisible.Checked;
                    }
                }
                prop.Refresh();
                // bShowHide is updated last, so the grid refill raised by RetrieveTreeview still
                // used the previous mode; the loop above then sets visibility from the box.
                bShowHide = cbVisible.Checked;
            }
            else cbVisible.Checked = false;            
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Read-only view of whether hidden groups and items are currently listed.
        /// </summary>
        [Description(@"A rejtett paraméterek megjelenítésének státusza.")]
        [Category("Egyedi Paraméterek")]
        [DefaultValue(false)]
        public bool ShowHide
        {
            get
            {
                return bShowHide;
            }
        }

        /// <summary>
        /// Shows or hides the checkbox that lets the user switch hidden-item mode.
        /// </summary>
        [DefaultValue(false)]
        [Description(@"A rejtett paraméterek kezelésének lehetősége.")]
        [Category("Egyedi Paraméterek")]
        public bool ShowHideBox
        {
            get
            {
                return cbVisible.Visible;
            }
            set
            {
                cbVisible.Visible = value;
                cbVisible.Invalidate();
            }
        }

        #endregion

        /// <summary>
        /// Setting DialogResult closes the form when it was shown with ShowDialog and returns OK to
        /// the caller.
        /// </summary>
        private void tsOk_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Setting DialogResult closes the form when it was shown with ShowDialog and returns
        /// Cancel to the caller.
        /// </summary>
        private void tsCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
