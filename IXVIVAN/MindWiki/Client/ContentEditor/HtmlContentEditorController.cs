/*
 * Connects an HTML edit control to a content-editor model. Loading puts HTML into the control,
 * either from the model's inline string data or from a file under the model's temp path. Saving
 * writes the control's HTML back to that file, and the control's dirty flag is mirrored into the
 * model. The lifecycle callbacks hide the control while content loads and reset the dirty flag
 * after create, load and save. Actions the base controller leaves unhandled go to the control only
 * when they are HTML actions, edit actions or mind-map-to-text responses.
 */
using System;
using System.Windows.Forms;
using System.IO;

using IXVIVAN.Common;
using IXVIVAN.Common.Event;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Document;
using IXVIVAN.Common.TempPath;
using IXVIVAN.Html;
using IXVIVAN.Html.Action;
using IXVIVAN.MindMap.Action;

using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Action;

namespace IXVIVAN.MindWiki.Client.ContentEditor
{
    /// <summary>
    /// Controller of the html content editor.
    /// </summary>
    public class HtmlContentEditorController : BaseContentEditorController
    {
        /// <summary>
        /// Set once in the constructor, which also makes the control editable and subscribes to its
        /// dirty changes.
        /// </summary>
        private IHtmlEditControl m_htmlEditorControl;

        /// <summary>
        /// Constructor of controller.
        /// </summary>
        /// <param name="contentEditor">content editor.</param>
        /// <param name="model">model of content editor.</param>
        /// <param name="htmlEditorControl">html edit control.</param>
        public HtmlContentEditorController(
            IContentEditor contentEditor,
            IContentEditorModel model,
            IHtmlEditControl htmlEditorControl)
            : base(contentEditor, model)
        {
            m_htmlEditorControl = htmlEditorControl;
            m_htmlEditorControl.IsEditable = true;
            // From here on, every dirty change the control reports is copied into m_model.IsDirty.
            htmlEditorControl.DirtyChanged += new DirtyChangedEventHandler(OnHtmlEditorControlDirtyChanged);
        }

        private void OnHtmlEditorControlDirtyChanged(object sender, DirtyChangedEventArgs e)
        {
            m_model.IsDirty = e.IsDirty;
        }

        /// <summary>
        /// Dirty-change events are switched off while the stylesheet is applied, so the style
        /// change is not forwarded to the model as an edit. The event must be switched back on
        /// afterwards, or later edits would no longer mark the model dirty.
        /// </summary>
        public void SetStyleSheet()
        {
            m_htmlEditorControl.DirtyChangedEventEnabled = false;
            m_htmlEditorControl.SetStyleSheet(MindWikiClientConstants.AppPath + "\\main-action.css");
            m_htmlEditorControl.DirtyChangedEventEnabled = true;
        }

        #region Implementation of IContentEditorController
        /// <summary>
        /// The method to save content by implementation.
        /// </summary>
        public override bool SaveContent()
        {
            try
            {
                // A content item without a file name gets one from its id. For example, Id "42" is
                // written to TempPath\42.html, and later saves and loads reuse that name.
                if (m_model.Content.FileName == null)
                {
                    m_model.Content.FileName = m_model.Content.Id + ".html";
                }
                using (StreamWriter streamWriter = new StreamWriter(m_model.TempPath + "\\" + m_model.Content.FileName))
                {
                    // The HTML passes through HtmlUtils.RemoveLinkTagsInHead before it is written.
                    // LoadContent and OnCreated apply the stylesheet again through SetStyleSheet.
                    streamWriter.Write(HtmlUtils.RemoveLinkTagsInHead(m_htmlEditorControl.GetHtml()));
                }

                return true;
            }
            catch (IOException e)
            {
                // Only IOException is caught here and turned into a false result; any other
                // exception propagates to the caller.
                m_logger.Error("Can't save content.");
                m_logger.Debug(e.Message);
            }
            return false;
        }

        /// <summary>
        /// The method to load content by implementation.
        /// </summary>
        public override bool LoadContent()
        {
            // Inline string data is used only when there is no file name. This branch returns
            // without calling SetStyleSheet.
            if (m_model.Content.FileName == null && m_model.Content.Data != null && m_model.Content.Data is string)
            {
                m_htmlEditorControl.SetHtml(m_model.Content.Data as string);
                return true;
            }

            string filePath = m_model.TempPath + "\\" + m_model.Content.FileName;
            // A missing file is logged and reported as failure, and the control keeps whatever
            // HTML it had.
            if (!File.Exists(filePath))
            {
                m_logger.Error("Can't found content file");
                return false;
            }

            try
            {
                // 파일을 읽는다
                using (StreamReader streamReader = new StreamReader(filePath))
                {
                    m_htmlEditorControl.SetHtml(streamReader.ReadToEnd());
                }

                // style 을 이식한다
                SetStyleSheet();
                return true;
            }
            catch (IOException e)
            {
                m_logger.Error("Can't load content.");
                m_logger.Debug(e.Message);
            }
            catch (Exception e)
            {
                // Any non-IO failure while reading or setting the HTML is sent as an issue report
                // through the client action handler, and the method still returns false.
                m_model.ClientActionHandler.HandleAction(new SendIssueReportAction(new Common.Report.ReportMessage(ClientLauncher.AppInfo, e.ToString())));
            }

            return false;
        }

        /// <summary>
        /// Convert content to html.
        /// </summary>
        public override string ConvertToHtml(ViewType viewType)
        {
            // The view type is ignored: every view gets only the body part of the control's
            // current HTML.
            return HtmlUtils.GetBodyHtml(m_htmlEditorControl.GetHtml());
        }

        /// <summary>
        /// Handle action.
        /// </summary>
        public override ActionResult HandleAction(IAction action)
        {
            // The base controller gets the first chance at the action. Its result is returned
            // unchanged unless it is NotHandled and the action is one of the three kinds the
            // control understands.
            ActionResult result = base.PreHandleAction(action);
            if (result == ActionResult.NotHandled)
            {
                if (action is IHtmlAction || action is IEditAction || action is ResponseMindMapToTextAction)
                {
                    return m_htmlEditorControl.HandleAction(action);
                }
            }
            return result;
        }

        /// <summary>
        /// Callback when content editor is created.
        /// </summary>
        public override void OnCreated()
        {
            SetStyleSheet();
            // The stylesheet is applied first and the dirty flag cleared afterwards, so a freshly
            // created editor starts clean.
            m_htmlEditorControl.IsDirty = false;
        }

        /// <summary>
        /// Callback when loading started.
        /// </summary>
        public override void OnContentLoading()
        {
            // The control stays hidden from OnContentLoading until OnContentLoaded shows it again.
            m_htmlEditorControl.Visible = false;
        }

        /// <summary>
        /// Callback when loading finished.
        /// </summary>
        public override void OnContentLoaded()
        {
            // Setting the HTML during a load can mark the control dirty, so the flag is cleared
            // before the control is shown.
            m_htmlEditorControl.IsDirty = false;
            m_htmlEditorControl.Visible = true;
        }

        /// <summary>
        /// Callback when saving started.
        /// </summary>
        public override void OnContentSaving()
        {
        }

        /// <summary>
        /// Callback when saving finished.
        /// </summary>
        public override void OnContentSaved()
        {
            m_htmlEditorControl.IsDirty = false;
        }
        #endregion Implementation of IContentEditorController
          
    }
}
