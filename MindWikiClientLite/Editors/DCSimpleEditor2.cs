/*
 * Hosts one editing window: a toolbar above a docking area that holds a content-editor list and,
 * on demand, an attachments panel. The constructor builds the model and then a controller that
 * receives both this form and the model. Load creates the list and attachments panel, so those
 * exist only after the form has loaded. Toolbar clicks become action objects: editor-level actions
 * go to the editor controller, and sharing or embedding actions go to the client controller
 * reached through the model. The form also creates content editors by content type and turns the
 * page's repository and status into which share button is enabled.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using WeifenLuo.WinFormsUI.Docking;
using IXVIVAN.Logging;
using IXVIVAN.Common;
using IXVIVAN.Common.WinForms;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.Document;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Panel;
using IXVIVAN.MindWiki.Client;
using IXVIVAN.DrareDor;
using IXVIVAN.DrareDor.Actions;
using MindWikiClientLite.ContentEditors;
using MindWikiClientLite.Panels;

namespace MindWikiClientLite.Editors
{
    public partial class DCSimpleEditor2 : DockContent, IXVIVAN.MindWiki.Editor.IEditor,
        IXVIVAN.MindWiki.ContentEditor.IContentEditorFactory
    {
        public DCSimpleEditor2()
        {
            InitializeComponent();
            // The theme can only be assigned here because dockPanelMain is created inside
            // InitializeComponent.
            dockPanelMain.Theme = new DockPanelTheme();

            // The resource changer is optional, so it is given this form only when one is
            // registered.
            if (ResourceManager.Instance.ResourceChanger != null)
                ResourceManager.Instance.ResourceChanger.Change(this);

            // The model is created first because the controller takes both this form and the model
            // in its constructor.
            m_model = new SimpleEditorModel();
            m_controller = new SimpleEditorController(this, m_model);

            // The reverse button is still wired to OnButtonClick, but it and its separator are
            // hidden from the start.
            toolStripButtonReverseContentsOrder.Visible = false;
            toolStripSeparator1.Visible = false;
        }

        private void DCSimpleEditor_Load(Object sender, EventArgs e)
        {
            // The content-editor list and attachments panel are created here, not in the
            // constructor, so ContentEditorList and AttachmentsPanel return null until Load has
            // run.
            m_cel = new DCSimpleContentEditorList();
            m_cel.CloseButton = false;
            m_cel.Editor = this;
            m_cel.Show(dockPanelMain, DockState.Document);

            m_attachments = new DCAttachments();
        }

        private void DCSimpleEditor_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // A true result from the controller cancels the close, and the form stays open.
            e.Cancel = m_controller.OnClosing();
        }

        /// <summary>
        /// Every toolbar item and the tags label share this handler, and the sender decides the
        /// action. A sender that matches none of them does nothing.
        /// </summary>
        private void OnButtonClick(Object sender, EventArgs e)
        {
            if (sender == toolStripButtonAttachments)
            {
                ShowAttachments();
            }
            else if (sender == toolStripButtonReverseContentsOrder)
            {
                m_controller.HandleAction(new ReverseContentsOrderAction());
            }
            else if (sender == toolStripLabelTags)
            {
                m_controller.HandleAction(new EditTagsAction());
            }
            else if (sender == toolStripButtonNotToShare)
            {
                // The sharing and embedding actions go to the client's controller, not this
                // editor's controller, and carry the current PageInfo.
                m_model.Client.Controller.HandleAction(new DontShareDraredorDocumentAction(m_model.PageInfo));
            }
            else if (sender == toolStripButtonToShare)
            {
                m_model.Client.Controller.HandleAction(new ShareDraredorDocumentAction(m_model.PageInfo));
            }
            else if (sender == toolStripButtonEmbed)
            {
                m_model.Client.Controller.HandleAction(new EmbedDraredorDocumentAction(this, m_model.PageInfo));
            }
        }

        public IXVIVAN.MindWiki.Editor.IEditorController Controller
        {
            get { return m_controller; }
        }

        public IXVIVAN.MindWiki.Editor.IEditorModel Model
        {
            get { return m_model; }
        }

        public IXVIVAN.MindWiki.ContentEditor.IContentEditorList ContentEditorList
        {
            get { return m_cel; }
        }

        public IXVIVAN.MindWiki.Panel.IAttachmentsPanel AttachmentsPanel
        {
            get { return m_attachments; }
        }

        /// <summary>
        /// A new control is returned for the three known content types, for example ctHtml gives a
        /// UserControlHtmlContentEditor. Any other type returns null, so callers must handle a null
        /// editor.
        /// </summary>
        public IXVIVAN.MindWiki.ContentEditor.IContentEditor CreateContentEditor(IXVIVAN.Common.Document.ContentInfo content)
        {
            IContentEditor newEditor = null;
            switch (content.Type)
            {
                case ContentType.ctMindMap:
                    newEditor = new ContentEditor.UserControlMindMapContentEditor();
                    break;

                case ContentType.ctHtml:
                    newEditor = new ContentEditor.UserControlHtmlContentEditor();
                    break;

                case ContentType.ctDrawing:
                    newEditor = new ContentEditor.UserControlDrawingContentEditor();
                    break;

                default:
                    break;
            }

            return newEditor;
        }

        /// <summary>
        /// The property has only a setter, and it overwrites the label's placeholder text. Clicking
        /// that label raises EditTagsAction.
        /// </summary>
        public string Tags
        {
            set
            {
                toolStripLabelTags.Text = value;
            }
        }

        /// <summary>
        /// Only TabText changes here; Text keeps the designer value.
        /// </summary>
        public void SetTitle(String title)
        {
            this.TabText = title;
        }

        public void ShowAttachments()
        {
            // This needs Load to have run, because m_attachments is null before then.
            m_attachments.Show(dockPanelMain, DockState.DockRight);
        }

        /// <summary>
        /// Both share buttons stay disabled unless the page is stored in DRAREDOR and has a non-empty
        /// status. Otherwise exactly one is enabled: unshare when the status equals StatusShared,
        /// share for any other status.
        /// </summary>
        public void UpdatePageInfoUI()
        {
            // Because the checks short-circuit, Status is read only when PageInfo is non-null.
            if (m_model.RepositoryParams.Type != SaveLocation.DRAREDOR || m_model.PageInfo == null ||
                String.IsNullOrEmpty(m_model.PageInfo.Status))
            {
                toolStripButtonNotToShare.Enabled = false;
                toolStripButtonToShare.Enabled = false;
            } 
            else
            {
                toolStripButtonNotToShare.Enabled = m_model.PageInfo != null &&
                    m_model.PageInfo.Status == IXVIVAN.DrareDor.DrareDorConstants.StatusShared;
                toolStripButtonToShare.Enabled = !toolStripButtonNotToShare.Enabled;
            }
        }

        /// <summary>
        /// These explicit interface members route IEditor calls to the DockContent base Close and
        /// Show.
        /// </summary>
        void IEditor.Close()
        {
            base.Close();
        }

        void IEditor.Show()
        {
            base.Show();
        }
    }
}
