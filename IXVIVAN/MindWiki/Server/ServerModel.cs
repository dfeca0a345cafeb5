using System;
using IXVIVAN.Common;
using IXVIVAN.Common.Worker;
using IXVIVAN.Common.Resource;
using IXVIVAN.Logging;
using IXVIVAN.MindWiki.Event;

namespace IXVIVAN.MindWiki.Server
{
	/// <summary>
	/// The state shared by the registered servers, used as Singleton&lt;ServerModel&gt;.Instance.
	/// </summary>
	public class ServerModel : IServerModel
	{
		IResourceProvider m_resourceProvider;
		ILogger m_logger;
		ConnectionInfo m_lastLoginConnection;
		/// <summary>
		/// Dialogs are shown unless a caller turns this off.
		/// </summary>
		bool m_showDialog = true;
		IWorkerManager m_workerManager;
		IGenericClassFactory<IWorkerManagerDialog> m_workerManagerDialogFactory;

		public IResourceProvider ResourceProvider{
			get{
				return m_resourceProvider;
			}set{
				m_resourceProvider = value;
			}
		}

		public ILogger Logger{
			get{
				return m_logger;
			}set{
				m_logger = value;
			}
		}

		/// <summary>
		/// Setting raises LastLoginConnectionChanged, also for null (logout).
		/// </summary>
		public ConnectionInfo LastLoginConnection{
			get{
				return m_lastLoginConnection;
			}set{
				m_lastLoginConnection = value;
				if(LastLoginConnectionChanged != null){
					LastLoginConnectionChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ShowDialog{
			get{
				return m_showDialog;
			}set{
				m_showDialog = value;
			}
		}

		public IWorkerManager WorkerManager{
			get{
				return m_workerManager;
			}set{
				m_workerManager = value;
			}
		}

		public IGenericClassFactory<IWorkerManagerDialog> WorkerManagerDialogFactory{
			get{
				return m_workerManagerDialogFactory;
			}set{
				m_workerManagerDialogFactory = value;
			}
		}

		/// <summary>
		/// Online only while a login connection is recorded. Setting LastLoginConnection to null
		/// takes the model offline.
		/// </summary>
		public bool IsOnline{
			get{
				return m_lastLoginConnection != null;
			}
		}

		public event EventHandler LastLoginConnectionChanged;
		public event PageTitleChangedEventHandler PageTitleChanged;
		public event PageRemovedEventHandler PageRemoved;
		public event PageSavedEventHandler PageSaved;
		public event PageMovedEventHandler PageMoved;
		public event EventHandler<PageEventArgs> DraredorPageUpdated;

		/// <summary>
		/// Each Fire method raises its event with the given sender and does nothing when there are
		/// no subscribers. Handlers run synchronously on the caller's thread.
		/// </summary>
		public void FireDraredorPageUpdatedEvent(object sender, PageEventArgs e){
			if(DraredorPageUpdated != null){
				DraredorPageUpdated(sender, e);
			}
		}

		public void FirePageTitleChanged(object sender, PageTreeEventArgs e){
			if(PageTitleChanged != null){
				PageTitleChanged(sender, e);
			}
		}

		public void FirePageRemoved(object sender, PageTreeEventArgs e){
			if(PageRemoved != null){
				PageRemoved(sender, e);
			}
		}

		public void FirePageSaved(object sender, PageTreeEventArgs e){
			if(PageSaved != null){
				PageSaved(sender, e);
			}
		}

		public void FirePageMoved(object sender, PageTreeEventArgs e){
			if(PageMoved != null){
				PageMoved(sender, e);
			}
		}
	}
}
