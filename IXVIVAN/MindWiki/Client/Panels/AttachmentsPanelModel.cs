using System;
using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.MindWiki.Panel;

namespace IXVIVAN.MindWiki.Client.Panels
{
	/// <summary>
	/// Model of the attachments panel: the wiki page whose attachments are shown.
	/// </summary>
	public class AttachmentsPanelModel : IAttachmentsPanelModel
	{
		private IGenericClassFactory<IUploadDialog> m_uploadDialogFactory;
		private bool m_isLoaded;
		private PageInfo m_page;
		private IMessageDialog m_messageDialog;
		private IResourceProvider m_rp;

		public IGenericClassFactory<IUploadDialog> UploadDialogFactory
		{
			get { return m_uploadDialogFactory; }
			set { m_uploadDialogFactory = value; }
		}

		public bool IsLoaded
		{
			get { return m_isLoaded; }
			set { m_isLoaded = value; }
		}

		/// <summary>
		/// Raises PageChanged on every assignment; the new page's attachments are fetched again on
		/// the next showing.
		/// </summary>
		public PageInfo Page
		{
			get { return m_page; }
			set
			{
				m_page = value;
				m_isLoaded = false;
				if (PageChanged != null)
				{
					PageChanged(this, EventArgs.Empty);
				}
			}
		}

		public IMessageDialog MessageDialog
		{
			get { return m_messageDialog; }
			set { m_messageDialog = value; }
		}

		public IResourceProvider ResourceProvider
		{
			get { return m_rp; }
			set { m_rp = value; }
		}

		public event EventHandler PageChanged;
	}
}
