/*
 * Hosts a panel of content editors in a dockable editor window. The window also acts as the
 * factory that picks a concrete content editor for each content type. The constructor applies
 * localized resources and then builds a simple editor model and controller. On load the window
 * hands itself to the panel as its editor. On closing it asks the controller whether to cancel.
 * Most IEditor members forward to the panel or to the base DockContent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MindWikiClientLite.Editors
{
    public class DCMultiEditor : WeifenLuo.WinFormsUI.Docking.DockContent, IXVIVAN.MindWiki.Editor.IEditor, IXVIVAN.MindWiki.ContentEditor.IContentEditorFactory
    {
        #region recources
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the content editors and the attachments panel; ContentEditorList and
        /// AttachmentsPanel expose it and its attachments panel.
        /// </summary>
        private MindWikiClientLite.ContentEditors.UserControlContentEditorListDockPanel userControlContentEditorListDockPanelMain;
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
            this.userControlContentEditorListDockPanelMain = new MindWikiClientLite.ContentEditors.UserControlContentEditorListDockPanel();
            this.SuspendLayout();
            // 
            // userControlContentEditorListDockPanelMain
            // 
            this.userControlContentEditorListDockPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlContentEditorListDockPanelMain.Location = new System.Drawing.Point(0, 0);
            this.userControlContentEditorListDockPanelMain.Name = "userControlContentEditorListDockPanelMain";
            this.userControlContentEditorListDockPanelMain.SelectedContentEditor = null;
            this.userControlContentEditorListDockPanelMain.Size = new System.Drawing.Size(699, 282);
            this.userControlContentEditorListDockPanelMain.TabIndex = 0;
            // 
            // DCMultiEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 282);
            this.Controls.Add(this.userControlContentEditorListDockPanelMain);
            this.Name = "DCMultiEditor";
            this.TabText = "Loading...";
            this.Text = "MultiEditor";
            this.Load += new System.EventHandler(this.DCMultiEditor_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DCMultiEditor_FormClosing);
            this.ResumeLayout(false);

        }
        #endregion
        #region fildes
        private IXVIVAN.MindWiki.Editor.IEditorController m_controller;
        private IXVIVAN.MindWiki.Editor.IEditorModel m_model;
        #endregion
        #region construct destruct

        public DCMultiEditor()
        {
            InitializeComponent();

            // Initialize recources
            if (IXVIVAN.Common.Singleton<IXVIVAN.Common.Resource.ResourceManager>.Instance.ResourceChanger != null)
            {
                IXVIVAN.Common.Singleton<IXVIVAN.Common.Resource.ResourceManager>.Instance.ResourceChanger.Change(this);
            }

            // Model and controller are created after resources are applied, and the controller
            // receives this window as its view.
            m_model = new IXVIVAN.MindWiki.Client.SimpleEditorModel(); ;
            m_controller = new IXVIVAN.MindWiki.Client.SimpleEditorController(this, m_model);

        }
        #endregion

        #region UI event handlers

        private void DCMultiEditor_Load(object sender, EventArgs e)
        {
            // The panel gets its owning editor only when the window loads, not during
            // construction.
            userControlContentEditorListDockPanelMain.Editor = this;
        }

        private void DCMultiEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The controller's answer becomes Cancel: true keeps the window open, false lets it
            // close.
            e.Cancel = m_controller.OnClosing();
        }
        #endregion

        #region IXVIVAN.MindWiki.ContentEditor.IContentEditorFactory members

        public IXVIVAN.MindWiki.ContentEditor.IContentEditor CreateContentEditor(IXVIVAN.Common.Document.ContentInfo content)
        {
            IXVIVAN.MindWiki.ContentEditor.IContentEditor editor = null;
            // MindMap, HTML and Drawing each get their own editor. Any other type leaves editor
            // null, so the caller receives null. A null content throws when Type is read.
            switch (content.Type)
            {
                case IXVIVAN.Common.Document.ContentType.MindMap:
                    editor = new ContentEditors.DCMindMapContentEditor();
                    break;
                case IXVIVAN.Common.Document.ContentType.HTML:
                    editor = new ContentEditors.DCHtmlContentEditor();
                    break;
                case IXVIVAN.Common.Document.ContentType.Drawing:
                    editor = new ContentEditors.DCDrawingContentEditor();
                    break;
            }

            return editor;
        }
        #endregion

        #region IXVIVAN.MindWiki.IEditor

        public IXVIVAN.MindWiki.Editor.IEditorController Controller
        {
            get { return m_controller; }
            // Replacing the controller also changes which controller FormClosing asks.
            set { m_controller = value; }
        }

        public IXVIVAN.MindWiki.Editor.IEditorModel Model
        {
            get { return m_model; }
        }


        public IXVIVAN.MindWiki.ContentEditor.IContentEditorList ContentEditorList
        {
            get { return userControlContentEditorListDockPanelMain; }
        }

        public string Tags
        {
            set { throw new Exception("The method or operation is not implemented."); }
        }

        public void SetTitle(string title)
        {
            // The title appears on the dock tab and replaces the "Loading..." text from the
            // designer.
            this.TabText = title;
        }


        public void ShowAttachments()
        {
            userControlContentEditorListDockPanelMain.ShowAttachments();
        }

        public IXVIVAN.MindWiki.Panel.IAttachmentsPanel AttachmentsPanel
        {
            get { return userControlContentEditorListDockPanelMain.AttachmentsPanel; }
        }


        public void UpdatePageInfoUI()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Explicit implementation so that the interface Close goes directly to the base window's
        /// Close.
        /// </summary>
        void IXVIVAN.MindWiki.Editor.IEditor.Close()
        {
            base.Close();
        }

        /// <summary>
        /// Explicit implementation that shows the window through the base DockContent.Show.
        /// </summary>
        void IXVIVAN.MindWiki.Editor.IEditor.Show()
        {
            base.Show();
        }
        #endregion
    }
}
