/*
 * Shows an HTML editor control that fills a dockable window, and pairs it with a content-editor
 * model and controller. The constructor must build the control before the controller, because the
 * controller is handed that control together with this view and the model. Model and Controller
 * return those same two instances, and Logger only stores the logger it is given.
 */
namespace MindWikiClientLite.ContentEditors
{
    public class DCHtmlContentEditor : WeifenLuo.WinFormsUI.Docking.DockContent, IXVIVAN.MindWiki.ContentEditor.IContentEditor, IXVIVAN.Logging.ILoggable, IXVIVAN.MindWiki.IPrintable
    {
        #region recources
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created by InitializeComponent as read-only (IsEditable false) and clean (IsDirty false)
        /// with dirty-change events on, then handed to the controller.
        /// </summary>
        private IXVIVAN.Html.itwriting.HtmlEditorControl htmlEditorControlMain;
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
            this.htmlEditorControlMain = new IXVIVAN.Html.itwriting.HtmlEditorControl();
            this.SuspendLayout();
            // 
            // htmlEditorControlMain
            // 
            this.htmlEditorControlMain.DirtyChangedEventEnabled = true;
            this.htmlEditorControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlEditorControlMain.IsDirty = false;
            this.htmlEditorControlMain.IsEditable = false;
            this.htmlEditorControlMain.Location = new System.Drawing.Point(0, 0);
            this.htmlEditorControlMain.Name = "htmlEditorControlMain";
            this.htmlEditorControlMain.Size = new System.Drawing.Size(366, 297);
            this.htmlEditorControlMain.TabIndex = 0;
            // 
            // DCHtmlContentEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 297);
            this.CloseButton = false;
            this.Controls.Add(this.htmlEditorControlMain);
            this.Name = "DCHtmlContentEditor";
            this.TabText = "DCHtmlContentEditor";
            this.Text = "DCHtmlContentEditor";
            this.ResumeLayout(false);

        }
        #endregion
        #region fields
        private IXVIVAN.Logging.ILogger m_logger;

        private IXVIVAN.MindWiki.ContentEditor.IContentEditorController m_controller;
        private IXVIVAN.MindWiki.ContentEditor.IContentEditorModel m_model;
        #endregion
        #region construct destruct
        public DCHtmlContentEditor()
        {
            // Must run first: it creates htmlEditorControlMain, which would still be null when
            // passed to the controller below.
            InitializeComponent();

            m_model = new IXVIVAN.MindWiki.Client.ContentEditor.HtmlContentEditorModel();
            // The controller gets this view, the same model instance that Model returns, and the
            // control, so all three share one set of objects.
            m_controller = new IXVIVAN.MindWiki.Client.ContentEditor.HtmlContentEditorController(this, m_model, htmlEditorControlMain);
        }
        #endregion
        #region IXVIVAN.MindWiki.ContentEditor.IContentEditor
        public IXVIVAN.MindWiki.ContentEditor.IContentEditorModel Model
        {
            get
            {
                return m_model;
            }
        }
        public IXVIVAN.MindWiki.ContentEditor.IContentEditorController Controller
        {
            get
            {
                return m_controller;
            }
        }
        #endregion
        #region IXVIVAN.Logging.ILoggable
        public IXVIVAN.Logging.ILogger Logger
        {
            set
            {
                m_logger = value;
            }
        }
        #endregion

        #region IXVIVAN.MindWiki.IPrintable
        public void PrintPreview()
        {
        }

        public void Print()
        {
        }
        #endregion
    }
}
