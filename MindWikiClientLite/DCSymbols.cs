/*
 * Lists the symbols known to the static symbol manager as checkable icons in a docked panel, and
 * turns each check change into a select or unselect action for the client's active editor. Loading
 * the form calls InitSymbols, which sets up check boxes and the image list, then ReloadSymbols.
 * ReloadSymbols asks the client to reinitialize its symbol manager and refills the list, keying
 * each item and image by symbol Id. The ISymbolSelector methods set check marks in code. Those
 * changes raise ItemChecked too, so they also send actions to the active editor. The client must
 * be set before the form loads, because reloading and check handling both use it.
 */
using System;
using System.Collections.Generic;

namespace MindWikiClientLite
{
    public class DCSymbols : WeifenLuo.WinFormsUI.Docking.DockContent, IXVIVAN.Images.ISymbolSelector
    {
        #region recources
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStripSymbols;
        private System.Windows.Forms.ListView listViewSymbols;
        private System.Windows.Forms.ToolStripButton toolStripButtonReload;
        private System.Windows.Forms.ToolStripButton toolStripButtonSelectAll;
        private System.Windows.Forms.ToolStripButton toolStripButtonUnselectAll;
        private System.Windows.Forms.ImageList imageListSymbols;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DCSymbols));
            this.toolStripSymbols = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonReload = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSelectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.listViewSymbols = new System.Windows.Forms.ListView();
            this.imageListSymbols = new System.Windows.Forms.ImageList(this.components);
            this.toolStripSymbols.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSymbols
            // 
            this.toolStripSymbols.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSymbols.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonReload,
            this.toolStripSeparator1,
            this.toolStripButtonSelectAll,
            this.toolStripButtonUnselectAll});
            this.toolStripSymbols.Location = new System.Drawing.Point(0, 0);
            this.toolStripSymbols.Name = "toolStripSymbols";
            this.toolStripSymbols.Size = new System.Drawing.Size(590, 25);
            this.toolStripSymbols.TabIndex = 0;
            this.toolStripSymbols.Text = "toolStrip1";
            // 
            // toolStripButtonReload
            // 
            this.toolStripButtonReload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReload.Image = global::MindWikiClientLite.Properties.Resources.arrow_refresh;
            this.toolStripButtonReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReload.Name = "toolStripButtonReload";
            this.toolStripButtonReload.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonReload.Text = "$[LABEL_RELOAD]";
            this.toolStripButtonReload.Click += new System.EventHandler(this.toolStripButtonReload_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonSelectAll
            // 
            this.toolStripButtonSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSelectAll.Image = global::MindWikiClientLite.Properties.Resources.tick;
            this.toolStripButtonSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSelectAll.Name = "toolStripButtonSelectAll";
            this.toolStripButtonSelectAll.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSelectAll.Text = "$[LABEL_SELECT_ALL]";
            this.toolStripButtonSelectAll.Click += new System.EventHandler(this.toolStripButtonSelectAll_Click);
            // 
            // toolStripButtonUnselectAll
            // 
            this.toolStripButtonUnselectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUnselectAll.Image = global::MindWikiClientLite.Properties.Resources.cross;
            this.toolStripButtonUnselectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUnselectAll.Name = "toolStripButtonUnselectAll";
            this.toolStripButtonUnselectAll.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonUnselectAll.Text = "$[LABEL_UNSELECT_ALL]";
            this.toolStripButtonUnselectAll.Click += new System.EventHandler(this.toolStripButtonUnselectAll_Click);
            // 
            // listViewSymbols
            // 
            this.listViewSymbols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewSymbols.Location = new System.Drawing.Point(0, 25);
            this.listViewSymbols.Name = "listViewSymbols";
            this.listViewSymbols.Size = new System.Drawing.Size(590, 239);
            this.listViewSymbols.TabIndex = 1;
            this.listViewSymbols.UseCompatibleStateImageBehavior = false;
            this.listViewSymbols.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewSymbols_ItemChecked);
            // 
            // imageListSymbols
            // 
            this.imageListSymbols.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListSymbols.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListSymbols.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DCSymbols
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 264);
            this.Controls.Add(this.listViewSymbols);
            this.Controls.Add(this.toolStripSymbols);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DCSymbols";
            this.TabText = "$[LABEL_SYMBOLS]";
            this.Text = "$[LABEL_SYMBOLS]";
            this.Load += new System.EventHandler(this.DCSymbols_Load);
            this.toolStripSymbols.ResumeLayout(false);
            this.toolStripSymbols.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region IXVIVAN.MindWiki.IClient

        /// <summary>
        /// Supplies the active editor, the logger and symbol manager initialization; set through
        /// Client and needed from the first load on.
        /// </summary>
        IXVIVAN.MindWiki.Forms.IClient m_client;

        public IXVIVAN.MindWiki.Forms.IClient Client
        {
            set
            {
                m_client = value;
            }
        }
        #endregion
        #region construct

        public DCSymbols()
        {
            InitializeComponent();

            // Initialize recources
            if (IXVIVAN.Common.Singleton<IXVIVAN.Common.Resource.ResourceManager>.Instance.ResourceChanger != null)
            {
                // Applied only when a resource changer is configured; otherwise the $[...] texts
                // from InitializeComponent stay as they are.
                IXVIVAN.Common.Singleton<IXVIVAN.Common.Resource.ResourceManager>.Instance.ResourceChanger.Change(this);
            }
        }
        #endregion
        #region UI event handlers

        private void DCSymbols_Load(object sender, EventArgs e)
        {
            // The list is filled when the form loads, not in the constructor, so Client can be
            // assigned in between.
            InitSymbols();
        }

        private void toolStripButtonReload_Click(object sender, EventArgs e)
        {
            ReloadSymbols();
        }
        private void toolStripButtonSelectAll_Click(object sender, EventArgs e)
        {
            // Each item whose check state changes raises listViewSymbols_ItemChecked, so this
            // sends one select action per newly checked symbol.
            foreach (System.Windows.Forms.ListViewItem item in this.listViewSymbols.Items)
            {
                item.Checked = true;
            }
        }
        private void toolStripButtonUnselectAll_Click(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.ListViewItem item in this.listViewSymbols.Items)
            {
                item.Checked = false;
            }
        }


        private void listViewSymbols_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
        {
            // With no active editor the check only changes the list, and no action is sent.
            IXVIVAN.MindWiki.Editor.IEditor editor = m_client.ActiveEditor;
            if (editor != null)
            {
                // The item Name is the symbol Id and also the image key, so the picture is rebuilt
                // from the image list without querying the symbol manager.
                String key = e.Item.Name;
                IXVIVAN.Images.PictureInfo picture = new IXVIVAN.Images.PictureInfo();
                picture.Id = key;
                picture.Image = this.imageListSymbols.Images[key];
                if (e.Item.Checked)
                {
                    editor.Controller.HandleAction(new IXVIVAN.Images.Symbol.Action.SelectSymbolAction(picture));
                }
                else
                {
                    editor.Controller.HandleAction(new IXVIVAN.Images.Symbol.Action.UnselectSymbolAction(picture));
                }
            }
        }
        #endregion
        #region private functions

        private void ReloadSymbols()
        {
            // reloading symbols 
            m_client.InitSymbolManager();

            // Both collections are emptied before refilling so that item image indices match the
            // new image list.
            this.listViewSymbols.Items.Clear();
            this.imageListSymbols.Images.Clear();
            foreach (IXVIVAN.Images.PictureInfo picture in IXVIVAN.Images.Symbol.StaticSymbolManager.GetSymbolManager().GetSymbols())
            {
                String key = picture.Id;
                imageListSymbols.Images.Add(key, picture.Image);
                // If two symbols share an Id, both images are added but IndexOfKey returns the
                // first, so both items show the first image.
                this.listViewSymbols.Items.Add(key, picture.Title,
                    this.imageListSymbols.Images.IndexOfKey(key));
            }
        }
        #endregion
        #region ISymbolSelector members

        public void SelectSymbols(List<string> keys)
        {
            // unselect all 
            foreach (System.Windows.Forms.ListViewItem item in this.listViewSymbols.CheckedItems)
            {
                item.Checked = false;
            }

            // select new symbols
            foreach (String key in keys)
            {
                // An unknown key is logged at fatal level and skipped; the remaining keys are
                // still applied.
                if (this.listViewSymbols.Items.ContainsKey(key) == false)
                {
                    m_client.Logger.Fatal("can't found symbol key: " + key);
                }
                else
                {
                    // A matching key raises ItemChecked, which sends a select action to the active
                    // editor.
                    this.listViewSymbols.Items[key].Checked = true;
                }
            }
        }

        public void SelectAllSymbols()
        {
            foreach (System.Windows.Forms.ListViewItem item in this.listViewSymbols.Items)
            {
                // Same effect as the toolbar Select All button, including one select action per
                // changed item.
                item.Checked = true;
            }
        }

        public void UnselectAllSymbols()
        {
            foreach (System.Windows.Forms.ListViewItem item in this.listViewSymbols.CheckedItems)
            {
                item.Checked = false;
            }
        }

        public void InitSymbols()
        {
            // ReloadSymbols fills imageListSymbols, and those icons show only because
            // LargeImageList points at it here; CheckBoxes enables the check events the panel
            // relies on.
            imageListSymbols.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.listViewSymbols.CheckBoxes = true;
            this.listViewSymbols.LargeImageList = imageListSymbols;
            ReloadSymbols();
        }
        #endregion
    }
}
