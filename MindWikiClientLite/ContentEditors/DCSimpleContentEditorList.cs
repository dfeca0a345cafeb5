/*
 * Shows an editor's open content editors as tabs in a dockable pane, with each tab holding one
 * editor control as its first child. Selection flows both ways: choosing a tab writes that editor
 * into the owning editor's model, and setting SelectedContentEditor chooses the matching tab.
 * Editor must be set first, because it supplies that model and builds the controller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using WeifenLuo.WinFormsUI.Docking;

using IXVIVAN.Common.Resource;
using IXVIVAN.Common;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Client.ContentEditor;

namespace MindWikiClientLite.ContentEditors
{
    public class DCSimpleContentEditorList : DockContent, IContentEditorList
    {
        private IEditor m_editor;

        public DCSimpleContentEditorList()
        {
            InitializeComponent();

            // Applied after InitializeComponent so that the controls it adjusts already exist.
            if (Singleton<ResourceManager>.Instance.ResourceChanger != null)
            {
                Singleton<ResourceManager>.Instance.ResourceChanger.Change(this);
            }
        }

        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControlMain.SelectedTab != null)
            {
                // A first child that is not an IContentEditor is ignored.
                IContentEditor contentEditor = tabControlMain.SelectedTab.Controls[0] as IContentEditor;
                if (contentEditor != null)
                {
                    // Requires Editor to have been set, since m_editor supplies the model.
                    m_editor.Model.SelectedContentEditor = contentEditor;
                }
            }
        }

        #region IContentEditorList
        public IEditor Editor
        {
            set
            {
                m_editor = value;
                // Each assignment builds a new controller bound to this list and the given editor,
                // replacing any earlier one.
                m_controller = new SimpleContentEditorListController(m_editor, this);
            }
        }

        private IContentEditorListController m_controller;
        public IContentEditorListController Controller
        {
            get { return m_controller; }
        }

        public IContentEditor SelectedContentEditor
        {
            get
            {
                IContentEditor contentEditor = null;
                // Null when no tab is selected or when the selected tab's first child is not a
                // content editor.
                if (tabControlMain.SelectedTab != null && tabControlMain.SelectedTab.Controls[0] is IContentEditor)
                {
                    contentEditor = tabControlMain.SelectedTab.Controls[0] as IContentEditor;
                }
                return contentEditor;
            }
            set 
            {
                // Compares references over every tab without stopping early, so the last match
                // wins and no match leaves the selection unchanged. A tab change raises
                // SelectedIndexChanged, which writes the editor back to the model.
                foreach (TabPage tabpage in tabControlMain.TabPages)
                {
                    IContentEditor contentEditor = tabpage.Controls[0] as IContentEditor;
                    if (contentEditor == value)
                    {
                        tabControlMain.SelectedTab = tabpage;
                    }
                }
            }
        }

        public string Tags
        {
            set { }
        }
        #endregion

        #region IUIComponent
        public void SetUI()
        {
        }
        #endregion

        public void AddContentEditor(IContentEditor contentEditor)
        {
            TabPage tabPage = new TabPage();

            // The editor must be a Control, because it is hosted directly in the tab and sized to
            // fill it.
            System.Windows.Forms.Control control = contentEditor as System.Windows.Forms.Control;
            control.Dock = DockStyle.Fill;
            tabPage.Controls.Add(control);
            
            tabPage.Text = contentEditor.Model.Title;

            // Indexes follow imageListMain: 0 is the MindMap icon and 1 the HTML icon, while other
            // types get no image.
            switch (contentEditor.Model.Type)
            {
                case IXVIVAN.Common.Document.ContentType.MindMap:
                    tabPage.ImageIndex = 0;
                    break;
                case IXVIVAN.Common.Document.ContentType.HTML:
                    tabPage.ImageIndex = 1;
                    break;
            }

            tabControlMain.TabPages.Add(tabPage);
        }

        public void RemoveContentEditor(IContentEditor contentEditor)
        {
            TabPage tabPage = null;
            // Matches each tab's first child by reference and stops at the first hit; an editor
            // that is not shown leaves the tabs untouched.
            foreach (TabPage tp in tabControlMain.TabPages)
            {
                if (tp.Controls[0] == contentEditor)
                {
                    tabPage = tp;
                    break;
                }
            }

            if (tabPage != null)
            {
                tabControlMain.TabPages.Remove(tabPage);
            }
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DCSimpleContentEditorList));
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.ImageList = this.imageListMain;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(594, 306);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            // 
            // imageListMain
            // 
            this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMain.Images.SetKeyName(0, "chart_organisation.png");
            this.imageListMain.Images.SetKeyName(1, "html.png");
            // 
            // DCSimpleContentEditorList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 306);
            this.Controls.Add(this.tabControlMain);
            this.Name = "DCSimpleContentEditorList";
            this.TabText = "$[LABEL_CONTENTS]";
            this.Text = "DCSimpleContentEditorList";
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.ImageList imageListMain;
        #endregion
    }
}
