/*
 * Hosts one editing session in a dockable window. The constructor builds a SimpleEditorModel and a
 * SimpleEditorController around this form, and on Load the embedded tab control receives this form
 * as its editor. The form also acts as the factory that turns a ContentInfo into a MindMap, HTML
 * or Drawing editor control. Whether the window may close is decided by the controller, whose
 * OnClosing result can cancel it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
using IXVIVAN.MindMap.WinForms;
using IXVIVAN.MindMap;
using IXVIVAN.Common.Document;
using IXVIVAN.Html;
using IXVIVAN.MindWiki.Client;
using IXVIVAN.DrareDor.Client;
using MindWikiClientLite.ContentEditor;

namespace MindWikiClientLite
{
    public class DCSimpleEditor : DockContent, IEditor, IContentEditorFactory
    {
        #region Member
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in the constructor, but the public Controller setter may replace it.
        /// </summary>
        private IEditorController m_controller;
        private IEditorModel m_model;
        #endregion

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
            this.userControlContentEditorListTabControlMain = new MindWikiClientLite.UserControlContentEditorListTabControl();
            this.SuspendLayout();
            // 
            // userControlContentEditorListTabControlMain
            // 
            this.userControlContentEditorListTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlContentEditorListTabControlMain.Location = new System.Drawing.Point(0, 0);
            this.userControlContentEditorListTabControlMain.Name = "userControlContentEditorListTabControlMain";
            this.userControlContentEditorListTabControlMain.Size = new System.Drawing.Size(560, 384);
            this.userControlContentEditorListTabControlMain.TabIndex = 0;
            // 
            // DCSimpleEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 384);
            this.Controls.Add(this.userControlContentEditorListTabControlMain);
            this.Name = "DCSimpleEditor";
            this.TabText = "Loading...";
            this.Text = "Loading...";
            this.Load += new System.EventHandler(this.DCSimpleEditor_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DCSimpleEditor_FormClosing);
            this.ResumeLayout(false);

        }

        private UserControlContentEditorListTabControl userControlContentEditorListTabControlMain;
        #endregion

        #region Constructor
        /// <summary>
        /// The model and controller are made last, after the controls exist and resources have been
        /// applied; the controller receives this form as its view.
        /// </summary>
        public DCSimpleEditor()
        {
            InitializeComponent();

            if (Singleton<ResourceManager>.Instance.ResourceChanger != null)
            {
                Singleton<ResourceManager>.Instance.ResourceChanger.Change(this);
            }

            m_model = new IXVIVAN.MindWiki.Client.SimpleEditorModel();
            m_controller = new IXVIVAN.MindWiki.Client.SimpleEditorController(this, m_model);
        }
        #endregion

        private void DCSimpleEditor_Load(object sender, EventArgs e)
        {
            // Deferred to Load, so the list is handed a form whose model and controller are
            // already built.
            userControlContentEditorListTabControlMain.Editor = this;
        }

        private void DCSimpleEditor_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // A true result from OnClosing cancels the close and keeps the window open.
            e.Cancel = m_controller.OnClosing();
        }

        #region IContentEditorFactory
        public IContentEditor CreateContentEditor(ContentInfo content)
        {
            IContentEditor contentEditor = null;
            // Any type other than MindMap, HTML or Drawing falls through and yields null, so
            // callers must handle a null editor.
            switch (content.Type)
            {
                case ContentType.MindMap:
                    contentEditor = new UserControlMindMapContentEditor();
                    break;
                case ContentType.HTML:
                    contentEditor = new UserControlHtmlContentEditor();
                    break;
                case ContentType.Drawing:
                    contentEditor = new UserControlDrawingContentEditor();
                    break;
            }
            return contentEditor;
        }
        #endregion

        #region IEditor Members

        public IEditorController Controller
        {
            get
            {
                return m_controller;
            }
            set
            {
                m_controller = value;
            }
        }

        public IEditorModel Model
        {
            get
            {
                return m_model;
            }
        }

        public IContentEditorList ContentEditorList
        {
            get
            {
                // The tab control user control, not a DCSimpleContentEditorList, serves as this
                // editor's content list.
                return userControlContentEditorListTabControlMain;
            }
        }

        public IXVIVAN.MindWiki.Panel.IAttachmentsPanel AttachmentsPanel
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public string Tags
        {
            set { throw new Exception("The method or operation is not implemented."); }
        }

        public void SetTitle(string title)
        {
            // Only the dock tab caption changes; Text keeps its designer value.
            this.TabText = title;
        }

        public void ShowAttachments()
        {
        }

        public void UpdatePageInfoUI()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Explicit implementations forward to the Form methods, keeping the interface calls
        /// separate from the inherited Close and Show.
        /// </summary>
        void IEditor.Close()
        {
            this.Close();
        }

        void IEditor.Show()
        {
            this.Show();
        }
        #endregion
    }
}
