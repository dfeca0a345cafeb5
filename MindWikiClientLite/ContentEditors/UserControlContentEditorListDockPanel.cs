/*
 * Hosts content editors as tabbed documents in a DockPanel beneath a toolbar, and keeps the editor
 * model's selected content editor matched to whichever document is active. The Editor setter
 * stores the IEditor and builds a SimpleContentEditorListController over it and this control.
 * Toolbar clicks and activation changes both go through m_editor, so Editor must be set before the
 * user interacts. Editors arrive through AddContentEditor, which shows them as documents.
 * SelectedContentEditor reads or activates them, and each activation comes back through
 * ActiveDocumentChanged to update the model. One attachments panel instance is exposed by
 * AttachmentsPanel and docked by ShowAttachments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Client.ContentEditor;
using IXVIVAN.MindMap.WinForms;
using IXVIVAN.Common.Document;
using IXVIVAN.MindWiki.Client;

namespace MindWikiClientLite.ContentEditors
{
    /// <summary>
    /// Content-editor list that shows each editor as a docked document, with a toolbar to add
    /// content, reverse content order and show attachments.
    /// </summary>
    public class UserControlContentEditorListDockPanel : UserControl, IContentEditorList
    {
        #region Member
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Built only by the Editor setter and replaced on each assignment, so Controller returns
        /// null before then.
        /// </summary>
        IContentEditorListController m_controller;
        /// <summary>
        /// Assigned only by the Editor setter. Both event handlers dereference it without a check.
        /// </summary>
        IEditor m_editor;
        #endregion

        #region Dispose
        /// <summary>
        /// Designer components are released first. The dock panel and toolbar are in Controls, so
        /// the base disposal releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlContentEditorListDockPanel));
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonReverseContentsOrder = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddMindMap = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddHtml = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddDrawing = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAttachments = new System.Windows.Forms.ToolStripButton();
            this.dockPanelMain = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.toolStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonReverseContentsOrder,
            this.toolStripButtonAddMindMap,
            this.toolStripButtonAddHtml,
            this.toolStripButtonAddDrawing,
            this.toolStripSeparator1,
            this.toolStripButtonAttachments});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(701, 25);
            this.toolStripMain.TabIndex = 0;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // toolStripButtonReverseContentsOrder
            // 
            this.toolStripButtonReverseContentsOrder.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonReverseContentsOrder.Image")));
            this.toolStripButtonReverseContentsOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReverseContentsOrder.Name = "toolStripButtonReverseContentsOrder";
            this.toolStripButtonReverseContentsOrder.Size = new System.Drawing.Size(235, 22);
            this.toolStripButtonReverseContentsOrder.Text = "$[LABEL_REVERSE_CONTENTS_ORDER]";
            this.toolStripButtonReverseContentsOrder.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripButtonAddMindMap
            // 
            this.toolStripButtonAddMindMap.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddMindMap.Image")));
            this.toolStripButtonAddMindMap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddMindMap.Name = "toolStripButtonAddMindMap";
            this.toolStripButtonAddMindMap.Size = new System.Drawing.Size(169, 22);
            this.toolStripButtonAddMindMap.Text = "$[LABEL_ADD_MINDMAP]";
            this.toolStripButtonAddMindMap.Visible = false;
            this.toolStripButtonAddMindMap.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripButtonAddHtml
            // 
            this.toolStripButtonAddHtml.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddHtml.Image")));
            this.toolStripButtonAddHtml.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddHtml.Name = "toolStripButtonAddHtml";
            this.toolStripButtonAddHtml.Size = new System.Drawing.Size(143, 22);
            this.toolStripButtonAddHtml.Text = "$[LABEL_ADD_HTML]";
            this.toolStripButtonAddHtml.Visible = false;
            this.toolStripButtonAddHtml.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripButtonAddDrawing
            // 
            this.toolStripButtonAddDrawing.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddDrawing.Image")));
            this.toolStripButtonAddDrawing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddDrawing.Name = "toolStripButtonAddDrawing";
            this.toolStripButtonAddDrawing.Size = new System.Drawing.Size(166, 20);
            this.toolStripButtonAddDrawing.Text = "$[LABEL_ADD_DRAWING]";
            this.toolStripButtonAddDrawing.Visible = false;
            this.toolStripButtonAddDrawing.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAttachments
            // 
            this.toolStripButtonAttachments.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAttachments.Image")));
            this.toolStripButtonAttachments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAttachments.Name = "toolStripButtonAttachments";
            this.toolStripButtonAttachments.Size = new System.Drawing.Size(164, 20);
            this.toolStripButtonAttachments.Text = "$[LABEL_ATTACHMENTS]";
            this.toolStripButtonAttachments.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // dockPanelMain
            // 
            this.dockPanelMain.ActiveAutoHideContent = null;
            this.dockPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanelMain.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.dockPanelMain.Location = new System.Drawing.Point(0, 25);
            this.dockPanelMain.Name = "dockPanelMain";
            this.dockPanelMain.Size = new System.Drawing.Size(701, 279);
            this.dockPanelMain.TabIndex = 1;
            this.dockPanelMain.ActiveDocumentChanged += new System.EventHandler(this.dockPanelMain_ActiveDocumentChanged);
            // 
            // UserControlContentEditorListDockPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dockPanelMain);
            this.Controls.Add(this.toolStripMain);
            this.Name = "UserControlContentEditorListDockPanel";
            this.Size = new System.Drawing.Size(701, 304);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ToolStrip toolStripMain;
        private DockPanel dockPanelMain;
        private ToolStripButton toolStripButtonAddMindMap;
        private ToolStripButton toolStripButtonAddHtml;
        private ToolStripButton toolStripButtonAddDrawing;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonAttachments;
        private ToolStripButton toolStripButtonReverseContentsOrder;
        #endregion

        #region Initialization
        /// <summary>
        /// One attachments panel is created with the control and reused; ShowAttachments docks it
        /// on the right.
        /// </summary>
        private MindWikiClientLite.Panels.DCAttachments m_attachments = new MindWikiClientLite.Panels.DCAttachments();
        /// <summary>
        /// Each call returns the same DCAttachments instance, typed as IAttachmentsPanel.
        /// </summary>
        public IXVIVAN.MindWiki.Panel.IAttachmentsPanel AttachmentsPanel
        {
            get { return m_attachments; }
        }

        public UserControlContentEditorListDockPanel()
        {
            InitializeComponent();
            // The theme can only be assigned after InitializeComponent has created dockPanelMain.
            // Each control instance gets its own DockPanelTheme.
            dockPanelMain.Theme = new DockPanelTheme();
        }
        #endregion

        #region Event Handler(Private)
        /// <summary>
        /// One handler serves every toolbar button and dispatches on sender. Every branch goes
        /// through m_editor, so Editor must be set first. The three add buttons start hidden.
        /// </summary>
        private void OnButtonClick(object sender, EventArgs e)
        {
            // Matching compares the sender reference with each button field. A sender that matches
            // no button does nothing.
            if (sender == this.toolStripButtonAddMindMap)
            {
                // The three add branches differ only in the ContentType passed. For example, the
                // HTML button passes ContentType.HTML to the same controller call.
                m_editor.Controller.CreateContentWithContentEditor(ContentType.MindMap);
            }
            else if (sender == this.toolStripButtonAddHtml)
            {
                m_editor.Controller.CreateContentWithContentEditor(ContentType.HTML);
            }
            else if (sender == this.toolStripButtonAddDrawing)
            {
                m_editor.Controller.CreateContentWithContentEditor(ContentType.Drawing);
            }
            else if (sender == this.toolStripButtonAttachments)
            {
                // A new action object is built on each click and handed to HandleAction, so the
                // controller decides what showing attachments or reversing order does.
                m_editor.Controller.HandleAction(new IXVIVAN.MindWiki.Action.ShowAttachmentsAction());
            }
            else if (sender == this.toolStripButtonReverseContentsOrder)
            {
                m_editor.Controller.HandleAction(new IXVIVAN.MindWiki.Action.ReverseContentsOrderAction());
            }
        }

        /// <summary>
        /// Only a content editor becomes the model's selection; other active dock contents leave
        /// the selection as it was.
        /// </summary>
        private void dockPanelMain_ActiveDocumentChanged(object sender, EventArgs e)
        {
            if (this.dockPanelMain.ActiveDocument != null && 
                this.dockPanelMain.ActiveDocument is IContentEditor)
            {
                IContentEditor contentEditor = this.dockPanelMain.ActiveDocument as IContentEditor;
                if (contentEditor != null)
                {
                    // The active editor is written to the editor model rather than stored here. A
                    // document becoming active before Editor is set reaches a null m_editor.
                    m_editor.Model.SelectedContentEditor = contentEditor;
                }
            }
        }
        #endregion

        #region IContentEditorList
        public IContentEditorListController Controller
        {
            get { return m_controller; }
        }

        /// <summary>
        /// Returns null when there are no documents or the active one is not a content editor.
        /// </summary>
        public IContentEditor SelectedContentEditor
        {
            get 
            {
                // With zero documents this returns null without looking at ActiveDocument. With
                // two editor documents and the second active, it returns the second.
                if (this.dockPanelMain.DocumentsCount > 0 &&
                    this.dockPanelMain.ActiveDocument is IContentEditor)
                {
                    return this.dockPanelMain.ActiveDocument as IContentEditor;
                }
                return null;
            }
            // Matching is by reference; a value not among the documents activates nothing.
            set 
            {
                // Every document equal to value gets Activate. The DockPanel then reports the
                // change through ActiveDocumentChanged, which copies the editor into the model.
                foreach (IDockContent dockContent in this.dockPanelMain.Documents)
                {
                    DockContent content = dockContent as DockContent;
                    if (content == value)
                    {
                        content.Activate();
                    }
                }
            }
        }

        /// <summary>
        /// Setting Editor also replaces the controller, so Controller is null until this is set.
        /// </summary>
        public IEditor Editor
        {
            set
            {
                m_editor = value;
                // The controller is built from both the editor and this list, and any earlier
                // controller is dropped.
                m_controller = new SimpleContentEditorListController(m_editor, this);
            }
        }

        #region IUIComponent Members
        public void SetUI()
        {
        }

        public string Tags
        {
            set { throw new Exception("The method or operation is not implemented."); }
        }
        #endregion

        /// <summary>
        /// Editors that are not DockContent are ignored. The tab caption takes the model title as
        /// it is when the editor is added. CloseButton is turned off so the tab cannot be closed
        /// from its header.
        /// </summary>
        public void AddContentEditor(IContentEditor contentEditor)
        {
            if (contentEditor is DockContent)
            {
                DockContent dockContent = contentEditor as DockContent;
                // TabText is set before Show, so the tab is created with the model title already
                // in place.
                dockContent.TabText = contentEditor.Model.Title;
                // DockState.Document places the editor as a tab in dockPanelMain's document area
                // instead of a side dock.
                dockContent.Show(this.dockPanelMain, DockState.Document);
                dockContent.CloseButton = false;
            }

        }

        public void RemoveContentEditor(IContentEditor contentEditor)
        {
        }

        public void ShowAttachments()
        {
            // Every call shows the same m_attachments instance, docked on the right side of
            // dockPanelMain.
            m_attachments.Show(this.dockPanelMain, DockState.DockRight);
        }
        #endregion
    }
}
