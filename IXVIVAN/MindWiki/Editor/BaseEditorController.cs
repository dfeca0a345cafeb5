/*
 * Base controller that ties an editor view to its document model. The constructor subscribes to
 * model events: adding or removing a content editor marks the document dirty, a dirty change in
 * any content recomputes the document flag, and a change in the document flag refreshes the title.
 * LoadContents creates and loads one content editor per content in document order, and
 * SaveContents saves each editor; both clear the dirty flag when they finish. Loading, saving and
 * action handling are left to subclasses through abstract members.
 */
using IXVIVAN.Common.Resource;
using IXVIVAN.Common;
using IXVIVAN.Common.Document;
using IXVIVAN.Logging;
using IXVIVAN.Common.Event;
using IXVIVAN.Common.Action;

using IXVIVAN.MindWiki.Event;

namespace IXVIVAN.MindWiki.Editor
{
	public abstract class BaseEditorController : IEditorController
	{
		ILogger m_logger;

		IEditor m_view;
		IEditorModel m_model;

		/// <summary>
		/// Subscribes to the model passed in here; assigning Model later does not move these
		/// subscriptions to the new model.
		/// </summary>
		protected BaseEditorController(IEditor view, IEditorModel model){
			m_view = view;
			m_model = model;
			
			m_model.ContentEditorAdded += new ContentEditorAddedEventHandler(OnModelContentEditorAdded);
			m_model.ContentEditorRemoved += new ContentEditorRemovedEventHandler(OnModelContentEditorRemoved);
			m_model.DirtyChanged += new DirtyChangedEventHandler(OnModelDirtyChanged);
			
			m_model.EditorCreated += new System.EventHandler(OnEditorCreated);
			m_model.DocumentLoading += new System.EventHandler(OnDocumentLoading);
			m_model.DocumentLoaded += new System.EventHandler(OnDocumentLoaded);
			m_model.DocumentSaving += new System.EventHandler(OnDocumentSaving);
			m_model.DocumentSaved += new System.EventHandler(OnDocumentSaved);
		}

		private void OnModelDirtyChanged(object sender, DirtyChangedEventArgs e)
		{
			SetTitle();
		}

		private void OnModelContentEditorAdded(object sender, ContentEditorAddedEventArgs e)
		{
			// Hooks the new content's dirty changes so that the document flag can follow them.
			e.ContentEditor.Model.DirtyChanged += new DirtyChangedEventHandler(OnContentDirtyChanged);
			m_model.IsDirty = true;
		}

		private void OnModelContentEditorRemoved(object sender, ContentEditorRemovedEventArgs e)
		{
			m_model.IsDirty = true;
		}

		/// <summary>
		/// The document stays dirty while any of its contents is dirty.
		/// </summary>
		private void OnContentDirtyChanged(object sender, DirtyChangedEventArgs e)
		{
			// Starts from the reported value and ORs in every editor's flag. For example, if one
			// editor turns clean while another stays dirty, the result is still true.
			bool isDirty = e.IsDirty;
			foreach(ContentEditor.IContentEditor contentEditor in m_model.ContentEditors)
			{
				isDirty = isDirty || contentEditor.Model.IsDirty;
			}
			m_model.IsDirty = isDirty;
		}

		public abstract void OnEditorCreated(object sender, System.EventArgs e);

		public abstract void OnDocumentLoading(object sender, System.EventArgs e);

		public abstract void OnDocumentLoaded(object sender, System.EventArgs e);
		

		public abstract void OnDocumentSaving(object sender, System.EventArgs e);

		public abstract void OnDocumentSaved(object sender, System.EventArgs e);

		/// <summary>
		/// Returns true when closing should be cancelled. With unsaved changes, Yes saves and
		/// cancels only if the save does not succeed, No closes without saving, and Cancel keeps
		/// the editor open. Any other dialog result falls through and allows closing.
		/// </summary>
		public bool OnClosing(){
			if(m_model.IsDirty){
				System.Windows.Forms.DialogResult result = m_model.Client.MessageDialog.ShowQuestion(string.Format(m_model.ResourceProvider.GetString("MSG_NOT_SAVED"), m_model.Title));
				switch(result){
					case System.Windows.Forms.DialogResult.Yes:{
						return (SaveDocument() != EditorActionResult.Success);
					};
					case System.Windows.Forms.DialogResult.No:{
						return false;
					};
					case System.Windows.Forms.DialogResult.Cancel:{
						return true;
					};
				}
			}
			return false;
		}

		public abstract EditorActionResult SaveDocument();

		public abstract EditorActionResult SaveAsDocument();

		public abstract EditorActionResult LoadDocument();

		public void PrintPreview()
		{
			ContentEditor.IContentEditor selectedEditor = m_model.SelectedContentEditor;
			if(null != selectedEditor)
			{
				selectedEditor.PrintPreview();
			}
		}

		public void Print()
		{
			ContentEditor.IContentEditor selectedEditor = m_model.SelectedContentEditor;
			if(null != selectedEditor)
			{
				selectedEditor.Print();
			}
		}

		public IEditorModel Model{
			get{
				return m_model;
			}set{
				m_model = value;
			}
		}

		public IEditor View{
			get{
				return m_view;
			}set{
				m_view = value;
			}
		}

		public ILogger Logger{
			get{
				return m_logger;
			}set{
				m_logger = value;
			}
		}

		public void SetTitle()
		{
			string title = m_model.Title;
			// Local documents show their file name instead of the title.
			if(m_model.RepositoryParams.Type == SaveLocation.Local){
				title = m_model.FileName;
			}
			// Shortened by StringUtils.RightStringDots with a limit of 20 before the dirty marker
			// is appended, so the marker itself is never cut.
			title = StringUtils.RightStringDots(title, 20);
			
			if(m_model.IsDirty){
				m_view.SetTitle(string.Format("{0} *", title));
			}else{
				m_view.SetTitle(title);
			}
		}  

		/// <summary>
		/// Registers a new content and a matching view with ViewType.None in the view's document.
		/// The content id is generated from the type name. No content editor is created here.
		/// </summary>
		public ContentInfo CreateContent(ContentType type)
		{
			ContentInfo newContent = new ContentInfo();
			newContent.Id = StringUtils.GenerateUniqueId(type.ToString());
			newContent.Type = type;
			m_view.Model.Document.AddContent(newContent);

			ViewInfo newView = new ViewInfo();
			newView.ContentId = newContent.Id;
			newView.Type = ViewType.None;
			m_view.Model.Document.AddView(newView);
			
			return newContent;
		}

		/// <summary>
		/// Adds the content to the document first, then builds an editor for it and registers that
		/// editor with the model.
		/// </summary>
		public ContentInfo CreateContentWithContentEditor(ContentType type)
		{
			ContentInfo newContent = CreateContent(type);
			ContentEditor.IContentEditor ce = NewContentEditor(newContent);
			m_model.AddContentEditor(ce);
			return newContent;
		}

		public ContentEditor.IContentEditor NewContentEditor(ContentInfo content)
		{
			// Returns null on failure, so callers must check before use.
			ContentEditor.IContentEditor contentEditor = m_view.CreateContentEditor(content);
			if(null == contentEditor){
				m_logger.Fatal("Can't create content editor");
				return null;
			}
			// Wires the editor to shared services before OnCreated runs, so its controller starts
			// with a fully set-up model. The document model acts as the attachment manager, and
			// the temp path, resource provider, dialogs, action handler, logger and, when
			// supported, the symbol provider all come from this editor.
			contentEditor.Model.AttachmentManager = m_model;
			contentEditor.Model.TempPath = this.m_view.Model.TempPath;
			contentEditor.Model.Content = content;
			contentEditor.Model.ResourceProvider = m_model.ResourceProvider;
			contentEditor.Model.MessageDialog = m_model.Client.MessageDialog;
			// The as cast yields null when the client controller is not an IActionHandler.
			contentEditor.Model.ClientActionHandler = m_model.Client.Controller as IActionHandler;
			contentEditor.Logger = m_logger;
			contentEditor.Controller.Logger = m_logger;
			if(contentEditor.Controller is IXVIVAN.Images.ISymbolEnabled){
				(contentEditor.Controller as IXVIVAN.Images.ISymbolEnabled).SymbolProvider = m_model.SymbolProvider;
			}
			contentEditor.Controller.OnCreated();
			
			return contentEditor;
		}

		/// <summary>
		/// Returns false at the first editor that cannot be created or loaded; editors already
		/// added stay in the model and the dirty flag is not reset. The worker dialog factory is
		/// set only on this path, not in NewContentEditor.
		/// </summary>
		public bool LoadContents()
		{
			System.Collections.Generic.IEnumerator<ContentInfo> position = m_view.Model.Document.ContentsEnumerator;
			position.Reset();
			while(position.MoveNext())
			{
				ContentInfo content = position.Current;
				
				ContentEditor.IContentEditor contentEditor = NewContentEditor(content);
				if(null == contentEditor){
					return false;
				}
				contentEditor.Model.WorkerManagerDialogFactory = m_model.WorkerManagerDialogFactory;
				m_model.AddContentEditor(contentEditor);
				
				// OnContentLoaded runs in a finally block, so it always pairs with
				// OnContentLoading, even when LoadContent returns false or throws.
				contentEditor.Controller.OnContentLoading();
				try{
					if(!contentEditor.Controller.LoadContent()){
						return false;
					}
				}finally{
					contentEditor.Controller.OnContentLoaded();
				}
			}
			// Cleared after every editor has been added and loaded, overriding any dirty state set
			// along the way.
			m_model.IsDirty = false;

			return true;
		}

		/// <summary>
		/// Each editor gets OnContentSaving, SaveContent and OnContentSaved, in that order. The
		/// value of SaveContent is not used, and the method returns true whenever no exception
		/// escapes.
		/// </summary>
		public bool SaveContents()
		{
			foreach(ContentEditor.IContentEditor contentEditor in m_model.ContentEditors)
			{
				contentEditor.Controller.OnContentSaving();
				contentEditor.Controller.SaveContent();
				contentEditor.Controller.OnContentSaved();
			}
			
			m_model.IsDirty = false;
			return true;
		}

		public abstract ActionResult HandleAction(IAction action);
	}
}
