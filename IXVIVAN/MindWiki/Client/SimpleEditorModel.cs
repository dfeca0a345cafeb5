using System;
using System.Collections.Generic;

using IXVIVAN.Common;
using IXVIVAN.Common.Document;
using IXVIVAN.Common.Event;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.Worker;
using IXVIVAN.Images;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Event;
using IXVIVAN.MindWiki.Forms;

namespace IXVIVAN.MindWiki.Client
{
	/// <summary>
	/// Model of one editor window: the document, where it is stored, and its content editors in
	/// document order. The client fills the services after creating the editor.
	/// </summary>
	public class SimpleEditorModel : IEditorModel
	{
		private IClient m_client;
		private string m_fileName;
		private string m_localFolder;
		private string m_title;
		private SpaceInfo m_spaceInfo;
		private PageInfo m_pageInfo;
		private List<string> m_tags = new List<string>();
		/// <summary>
		/// Starts as Undefined. The whole parameter object is replaced through the setter.
		/// </summary>
		private RepositoryParams m_repositoryParams = new RepositoryParams(SaveLocation.Undefined);
		private bool m_saveOverwrite;
		private bool m_isDirty;
		private DocumentInfo m_document;
		private IContentEditor m_selectedContentEditor;
		private IResourceProvider m_rp;
		private ISymbolProvider m_sp;
		private List<IContentEditor> m_contentEditors = new List<IContentEditor>();
		private IGenericClassFactory<IWorkerManagerDialog> m_wmdf;
		private string m_tempPath;

		public IClient Client
		{
			get { return m_client; }
			set { m_client = value; }
		}

		public string FileName
		{
			get { return m_fileName; }
			set { m_fileName = value; }
		}

		public string LocalFolder
		{
			get { return m_localFolder; }
			set { m_localFolder = value; }
		}

		public string Title
		{
			get { return m_title; }
			set { m_title = value; }
		}

		public SpaceInfo SpaceInfo
		{
			get { return m_spaceInfo; }
			set { m_spaceInfo = value; }
		}

		public PageInfo PageInfo
		{
			get { return m_pageInfo; }
			set { m_pageInfo = value; }
		}

		public List<string> Tags
		{
			get { return m_tags; }
		}

		public RepositoryParams RepositoryParams
		{
			get { return m_repositoryParams; }
			set { m_repositoryParams = value; }
		}

		public bool SaveOverwrite
		{
			get { return m_saveOverwrite; }
			set { m_saveOverwrite = value; }
		}

		/// <summary>
		/// Raises DirtyChanged on every assignment, as the content editor models do.
		/// </summary>
		public bool IsDirty
		{
			get { return m_isDirty; }
			set
			{
				// There is no comparison with the old value, so setting false on a clean model
				// still notifies listeners.
				m_isDirty = value;
				if (DirtyChanged != null)
				{
					DirtyChanged(this, new DirtyChangedEventArgs(m_isDirty));
				}
			}
		}

		public DocumentInfo Document
		{
			get { return m_document; }
			set { m_document = value; }
		}

		/// <summary>
		/// Raises SelectedContentEditorChanged only when another editor is selected.
		/// </summary>
		public IContentEditor SelectedContentEditor
		{
			get { return m_selectedContentEditor; }
			set
			{
				// This is a reference comparison: selecting the same editor again, or null twice,
				// raises nothing.
				if (m_selectedContentEditor != value)
				{
					m_selectedContentEditor = value;
					if (SelectedContentEditorChanged != null)
					{
						SelectedContentEditorChanged(this, new SelectedContentEditorChangedEventArgs(m_selectedContentEditor));
					}
				}
			}
		}

		public IResourceProvider ResourceProvider
		{
			get { return m_rp; }
			set { m_rp = value; }
		}

		public ISymbolProvider SymbolProvider
		{
			get { return m_sp; }
			set { m_sp = value; }
		}

		public List<IContentEditor> ContentEditors
		{
			get { return m_contentEditors; }
		}

		public IGenericClassFactory<IWorkerManagerDialog> WorkerManagerDialogFactory
		{
			get { return m_wmdf; }
			set { m_wmdf = value; }
		}

		public string TempPath
		{
			get { return m_tempPath; }
			set { m_tempPath = value; }
		}

		#region IAttachmentManager
		/// <summary>
		/// Attachments are kept in the document's folder inside the temp path.
		/// </summary>
		public string AttachmentFolder
		{
			// Example: TempPath "C:\Temp" gives "C:\Temp\" followed by ATTACHMENTS_PATH. A null
			// TempPath gives a path that starts with the separator.
			get { return m_tempPath + "\\" + DocumentFile.ATTACHMENTS_PATH; }
		}

		/// <summary>
		/// A file is listed once, so it is packed once into the document file.
		/// </summary>
		public void AddAttachment(string filename)
		{
			// Document must be set before any attachment is added or removed.
			if (!m_document.Attachments.Contains(filename))
			{
				m_document.AddAttachment(filename);
			}
		}

		public void RemoveAttachment(string filename)
		{
			// The name is passed on unchanged, even when it is not listed.
			m_document.RemoveAttachment(filename);
		}
		#endregion

		public event SelectedContentEditorChangedEventHandler SelectedContentEditorChanged;
		public event ContentEditorAddedEventHandler ContentEditorAdded;
		public event ContentEditorRemovedEventHandler ContentEditorRemoved;
		public event EventHandler ContentEditorsReloaded;
		public event DirtyChangedEventHandler DirtyChanged;
		public event EventHandler EditorCreated;
		public event EventHandler DocumentLoading;
		public event EventHandler DocumentLoaded;
		public event EventHandler DocumentSaving;
		public event EventHandler DocumentSaved;

		/// <summary>
		/// The content itself is already in the document (the controller creates or loads it).
		/// </summary>
		public void AddContentEditor(IContentEditor contentEditor)
		{
			// Appended at the end without a duplicate check. The list follows the document's order
			// again only after ReloadContentEditors.
			m_contentEditors.Add(contentEditor);
			if (ContentEditorAdded != null)
			{
				ContentEditorAdded(this, new ContentEditorAddedEventArgs(contentEditor));
			}
		}

		public void RemoveContentEditor(IContentEditor contentEditor)
		{
			// The event is raised even when the editor was not in the list.
			m_contentEditors.Remove(contentEditor);
			if (ContentEditorRemoved != null)
			{
				ContentEditorRemoved(this, new ContentEditorRemovedEventArgs(contentEditor));
			}
		}

		/// <summary>
		/// Removes the content from the document together with its editor.
		/// </summary>
		public void RemoveContent(string contentId)
		{
			// The editor is looked up first. The content is removed from the document even when no
			// editor shows it.
			IContentEditor contentEditor = GetContentEditor(contentId);
			m_document.RemoveContent(contentId);
			if (contentEditor != null)
			{
				RemoveContentEditor(contentEditor);
			}
		}

		public void RemoveContent(ContentInfo content)
		{
			// content must not be null.
			RemoveContent(content.Id);
		}

		/// <summary>
		/// Puts the content editors in the order of the document's contents.
		/// </summary>
		public void ReloadContentEditors()
		{
			// Editors whose content is no longer in the document are dropped, and contents without
			// an editor are skipped. Example: contents A, B, C with editors for C and A give the
			// list A, C.
			List<IContentEditor> contentEditors = new List<IContentEditor>();
			for (int i = 0; i < m_document.ContentsCount; i++)
			{
				IContentEditor contentEditor = GetContentEditor(m_document.GetContentAt(i).Id);
				if (contentEditor != null)
				{
					contentEditors.Add(contentEditor);
				}
			}
			// The same list object is refilled, so the reference returned by ContentEditors still
			// sees the new order.
			m_contentEditors.Clear();
			m_contentEditors.AddRange(contentEditors);

			if (ContentEditorsReloaded != null)
			{
				ContentEditorsReloaded(this, EventArgs.Empty);
			}
		}

		public IContentEditor GetContentEditor(string contentId)
		{
			foreach (IContentEditor contentEditor in m_contentEditors)
			{
				// The first match wins. Every editor in the list needs a non-null Model and
				// Content.
				if (contentEditor.Model.Content.Id == contentId)
				{
					return contentEditor;
				}
			}
			return null;
		}

		/// <summary>
		/// The Fire methods let the controller raise the model's events. Each one does nothing when
		/// there are no subscribers.
		/// </summary>
		public void FireEditorCreatedEvent(object sender, EventArgs e)
		{
			if (EditorCreated != null)
			{
				EditorCreated(sender, e);
			}
		}

		public void FireDocumentLoadingEvent(object sender, EventArgs e)
		{
			if (DocumentLoading != null)
			{
				DocumentLoading(sender, e);
			}
		}

		public void FireDocumentLoadedEvent(object sender, EventArgs e)
		{
			if (DocumentLoaded != null)
			{
				DocumentLoaded(sender, e);
			}
		}

		public void FireDocumentSavingEvent(object sender, EventArgs e)
		{
			if (DocumentSaving != null)
			{
				DocumentSaving(sender, e);
			}
		}

		public void FireDocumentSavedEvent(object sender, EventArgs e)
		{
			if (DocumentSaved != null)
			{
				DocumentSaved(sender, e);
			}
		}
	}
}
