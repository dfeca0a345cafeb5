using System;

using IXVIVAN.Common.Action;
using IXVIVAN.Common.Document;
using IXVIVAN.Logging;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.MindWiki.ContentEditor;

namespace IXVIVAN.MindWiki.Client.ContentEditor
{
    /// <summary>
    /// Shared part of the content editor controllers: the model, the logger and the actions that
    /// every content editor answers the same way (printing its view).
    /// </summary>
    public abstract class BaseContentEditorController : IContentEditorController
    {
        private IContentEditor m_contentEditor;
        protected IContentEditorModel m_model;
        protected ILogger m_logger;

        protected BaseContentEditorController(IContentEditor contentEditor, IContentEditorModel model)
        {
            m_contentEditor = contentEditor;
            m_model = model;
        }

        public ILogger Logger
        {
            get { return m_logger; }
            set { m_logger = value; }
        }

        /// <summary>
        /// NotHandled for every action that the concrete controller has to handle itself.
        /// </summary>
        protected ActionResult PreHandleAction(IAction action)
        {
            if (action is PrintContentAction)
            {
                m_contentEditor.Print();
                return ActionResult.Success;
            }
            if (action is PrintPreviewContentAction)
            {
                m_contentEditor.PrintPreview();
                return ActionResult.Success;
            }
            return ActionResult.NotHandled;
        }

        public abstract Boolean SaveContent();
        public abstract Boolean LoadContent();
        public abstract String ConvertToHtml(ViewType viewType);
        public abstract ActionResult HandleAction(IAction action);

        public abstract void OnCreated();
        public abstract void OnContentLoading();
        public abstract void OnContentLoaded();
        public abstract void OnContentSaving();
        public abstract void OnContentSaved();
    }
}
