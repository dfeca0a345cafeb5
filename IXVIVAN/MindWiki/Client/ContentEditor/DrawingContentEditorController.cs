using System;
using System.Windows.Forms;
using System.Drawing;

using IXVIVAN.Common.Action;
using IXVIVAN.Common.Document;
using IXVIVAN.Common.TempPath;
using IXVIVAN.Drawing;

using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Editor;

namespace IXVIVAN.MindWiki.Client.ContentEditor
{
    /// <summary>
    /// Controller of the drawing content editor.
    /// </summary>
    public class DrawingContentEditorController : BaseContentEditorController
    {
        private DrawingControl m_drawingControl;

        /// <summary>
        /// Constructor of controller.
        /// </summary>
        /// <param name="contentEditor">content editor.</param>
        /// <param name="model">model of content editor.</param>
        /// <param name="drawingControl">drawing control.</param>
        public DrawingContentEditorController(
            IContentEditor contentEditor,
            IContentEditorModel model,
            DrawingControl drawingControl)
            : base(contentEditor, model)
        {
            m_drawingControl = drawingControl;
        }

        #region Implementation of IContentEditorController
        /// <summary>
        /// The method to save content by implementation.
        /// </summary>
        public override bool SaveContent()
        {
            // The drawing is saved as "<id>.png" in the temp path when it has no file name yet.
            if (m_model.Content.FileName == null)
            {
                m_model.Content.FileName = m_model.Content.Id + ".png";
            }
            m_drawingControl.Save(m_model.TempPath + "\\" + m_model.Content.FileName);
            return true;
        }

        /// <summary>
        /// The method to load content by implementation.
        /// </summary>
        public override bool LoadContent()
        {
            // The image is placed at a fixed 100x100 rectangle at the origin. A missing file is
            // not checked here.
            m_drawingControl.AddImage(m_model.TempPath + "\\" + m_model.Content.FileName, new Rectangle(0, 0, 100, 100));
            return true;
        }

        /// <summary>
        /// Convert content to wiki format html.
        /// </summary>
        public override string ConvertToHtml(ViewType viewType)
        {
            switch (viewType)
            {
                case ViewType.Wiki:
                    // Only the Wiki view yields markup, the file name wrapped in "!" inside a
                    // wikicode span; every other view type gives an empty string.
                    return "<span class='wikicode'>!" + m_model.Content.FileName + "!</span>";
            }
            return "";
        }

        /// <summary>
        /// Handle action.
        /// </summary>
        public override ActionResult HandleAction(IAction action)
        {
            // The base pre-handling runs, but this editor always reports the action as not
            // handled.
            base.PreHandleAction(action);
            return ActionResult.NotHandled;
        }

        /// <summary>
        /// Callback when content editor is created.
        /// </summary>
        public override void OnCreated()
        {
        }

        /// <summary>
        /// Callback when loading started.
        /// </summary>
        public override void OnContentLoading()
        {
        }

        /// <summary>
        /// Callback when loading finished.
        /// </summary>
        public override void OnContentLoaded()
        {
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
        }
        #endregion Implementation of IContentEditorController
    }
}
