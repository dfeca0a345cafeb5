/*
 * Base for server back ends. Each public operation without a ConnectionInfo forwards to its
 * abstract overload, passing Model.LastLoginConnection. Subclasses therefore implement only the
 * connection-taking versions, and the short forms work only once the model holds a usable
 * connection. Model is the shared state for every forwarding call. The worker helpers also use it:
 * CreateWorkerManager reads ShowDialog and writes the manager it builds back into
 * Model.WorkerManager, and StartWorkerManager reads ShowDialog again. Subclasses also implement
 * HandleAction for incoming actions.
 */
using System;
using System.Collections.Generic;

using IXVIVAN.Common.Action;
using IXVIVAN.Common.Worker;

namespace IXVIVAN.MindWiki.Server
{
	public abstract class BaseServer : IServer
	{
		/// <summary>
		/// Null until Model is assigned. Until then every forwarding method and both worker helpers
		/// throw NullReferenceException.
		/// </summary>
		private IServerModel m_model;
		
		public abstract String Type { get; }

		public IServerModel Model
		{
			get
			{
				return m_model;
			}
			set
			{
				m_model = value;
			}
		}

		public Boolean UploadAttachments(PageInfo page, List<AttachmentInfo> attachments)
		{
			return UploadAttachments(m_model.LastLoginConnection, page, attachments);
		}
		public abstract Boolean UploadAttachments(ConnectionInfo connection, PageInfo page, List<AttachmentInfo> attachments);

		/// <summary>
		/// The abstract overload takes the page before the connection, unlike UploadAttachments, so
		/// overrides must keep that argument order.
		/// </summary>
		public Boolean DownloadAttachments(PageInfo page, List<AttachmentInfo> attachments, String downFolder)
		{
			return DownloadAttachments(page, m_model.LastLoginConnection, attachments, downFolder);
		}
		public abstract Boolean DownloadAttachments(PageInfo page, ConnectionInfo connection, List<AttachmentInfo> attachments, String downFolder);

		public abstract Boolean Login(ConnectionInfo connection);
		
		public Boolean Logout()
		{
			return Logout(m_model.LastLoginConnection);
		}
		public abstract Boolean Logout(ConnectionInfo connection);

		public List<SpaceInfo> GetSpaces()
		{
			return GetSpaces(m_model.LastLoginConnection);
		}
		public abstract List<SpaceInfo> GetSpaces(ConnectionInfo connection);

		public List<SpaceInfo> GetMySpace()
		{
			return GetMySpace(m_model.LastLoginConnection);
		}
		public abstract List<SpaceInfo> GetMySpace(ConnectionInfo connection);

		public List<SpaceInfo> GetSharedSpaces()
		{
			return GetSharedSpaces(m_model.LastLoginConnection);
		}
		public abstract List<SpaceInfo> GetSharedSpaces(ConnectionInfo connection);

		public Boolean GetSpace(SpaceInfo space)
		{
			return GetSpace(m_model.LastLoginConnection, space);
		}
		public abstract Boolean GetSpace(ConnectionInfo connection, SpaceInfo space);

		public List<PageInfo> GetPages(PageInfo parentPage)
		{
			return GetPages(m_model.LastLoginConnection, parentPage);
		}
		/// <summary>
		/// Builds a temporary PageInfo carrying only the Id, for example 42. Every other field
		/// stays at its default (null strings, 0, false), so the abstract GetPages gets nothing but
		/// the Id in this path.
		/// </summary>
		public List<PageInfo> GetPages(Int64 parentPageId)
		{
			PageInfo pageInfo = new PageInfo();
			pageInfo.Id = parentPageId;
			return GetPages(m_model.LastLoginConnection, pageInfo);
		}
		public abstract List<PageInfo> GetPages(ConnectionInfo connection, PageInfo parentPage);

		public List<PageInfo> GetChildPagesOfHome(SpaceInfo space)
		{
			return GetChildPagesOfHome(m_model.LastLoginConnection, space);
		}
		public abstract List<PageInfo> GetChildPagesOfHome(ConnectionInfo connection, SpaceInfo space);

		public Boolean GetPage(PageInfo page)
		{
			return GetPage(m_model.LastLoginConnection, page);
		}
		public abstract Boolean GetPage(ConnectionInfo connection, PageInfo page);

		public PageInfo SavePage(PageInfo page)
		{
			return SavePage(m_model.LastLoginConnection, page);
		}
		public abstract PageInfo SavePage(ConnectionInfo connection, PageInfo page);

		public PageInfo MovePage(PageInfo srcPage, PageInfo destPage)
		{
			return MovePage(m_model.LastLoginConnection, srcPage, destPage);
		}
		public abstract PageInfo MovePage(ConnectionInfo connection, PageInfo srcPage, PageInfo destPage);

		public Boolean RemovePage(PageInfo page)
		{
			return RemovePage(m_model.LastLoginConnection, page);
		}
		public abstract Boolean RemovePage(ConnectionInfo connection, PageInfo page);

		public PageInfo ChangePageTitle(PageInfo page)
		{
			return ChangePageTitle(m_model.LastLoginConnection, page);
		}
		public abstract PageInfo ChangePageTitle(ConnectionInfo connection, PageInfo page);

		public List<AttachmentInfo> GetAttachments(PageInfo page)
		{
			return GetAttachments(m_model.LastLoginConnection, page);
		}
		public abstract List<AttachmentInfo> GetAttachments(ConnectionInfo connection, PageInfo page);

		public Boolean RemoveAttachments(PageInfo page, List<AttachmentInfo> ais)
		{
			return RemoveAttachments(m_model.LastLoginConnection, page, ais);
		}
		public abstract Boolean RemoveAttachments(ConnectionInfo connection, PageInfo page, List<AttachmentInfo> ais);

		public abstract ActionResult HandleAction(IAction action);

		/// <summary>
		/// Chooses the manager from ShowDialog: true gives the class built by
		/// WorkerManagerDialogFactory, false gives a plain WorkerManager. The result is stored in
		/// Model.WorkerManager before it is returned.
		/// </summary>
		protected IWorkerManager CreateWorkerManager()
		{
			if (m_model.ShowDialog)
			{
				m_model.WorkerManager = m_model.WorkerManagerDialogFactory.CreateClass();
			}
			else
			{
				m_model.WorkerManager = new WorkerManager();
			}
			return m_model.WorkerManager;
		}
		/// <summary>
		/// wm must come from CreateWorkerManager with ShowDialog unchanged since then. The dialog
		/// branch converts wm with as IWorkerManagerDialog and calls ShowDialog on the result,
		/// which is null for a plain WorkerManager. The other branch calls Start.
		/// </summary>
		protected void StartWorkerManager(IWorkerManager wm)
		{
			if (m_model.ShowDialog)
			{
				(wm as IWorkerManagerDialog).ShowDialog();
			}
			else
			{
				wm.Start();
			}
		}
	}
}
