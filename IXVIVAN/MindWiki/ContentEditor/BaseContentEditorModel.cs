/*
 * Base state shared by content editor models: the content being edited, its temp path, attachment
 * manager, resource provider, worker dialog factory, message dialog and client action handler, all
 * injected through settable properties. Subclasses supply only the content type and the title.
 * Setting IsDirty raises DirtyChanged on every assignment, even when the value does not change;
 * the editor controller relies on this to recompute the document's dirty state.
 */
using IXVIVAN.Common.Document;
using IXVIVAN.Common.Event;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.TempPath;
using IXVIVAN.Common.Worker;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.ContentEditor
{
	public abstract class BaseContentEditorModel : IContentEditorModel, ITempPath
	{
		IAttachmentManager m_am;
		ContentInfo m_content;
		string m_tempPath;
		IResourceProvider m_rp;
		IGenericClassFactory<IWorkerManagerDialog> m_workerManagerDialogFactory;
		bool m_isDirty;
		IActionHandler m_clientActionHandler;
		IMessageDialog m_msgDlg;

		public string TempPath
		{
			get{
				return m_tempPath;
			}set{
				m_tempPath = value;
			}
		}

		public ContentInfo Content
		{
			get{
				return m_content;
			}set{
				m_content = value;
			}
		}

		public IAttachmentManager AttachmentManager
		{
			get{
				return m_am;
			}
			set{
				m_am = value;
			}
		}

		public IGenericClassFactory<IWorkerManagerDialog> WorkerManagerDialogFactory
		{
			get{
				return m_workerManagerDialogFactory;
			}
			set{
				m_workerManagerDialogFactory = value;
			}
		}

		public IResourceProvider ResourceProvider
		{
			get{
				return m_rp;
			}
			set{
				m_rp = value;
			}
		}

		public IMessageDialog MessageDialog{
			get{
				return m_msgDlg;
			}
			set{
				m_msgDlg = value;
			}
		}

		public bool IsDirty
		{
			get{
				return m_isDirty;
			}
			set{
				m_isDirty = value;
				if(DirtyChanged != null){
					DirtyChanged(this, new DirtyChangedEventArgs(m_isDirty));
				}
			}
		}

		public IActionHandler ClientActionHandler{
			get{
				return m_clientActionHandler;
			}
			set{
				m_clientActionHandler = value;
			}
		}

		public abstract ContentType Type
		{
			get;
		}
		
		public abstract string Title
		{
			get;
		}

		/// <summary>
		/// Raised synchronously from the IsDirty setter, carrying the new value.
		/// </summary>
		public event DirtyChangedEventHandler DirtyChanged;
	}
}
