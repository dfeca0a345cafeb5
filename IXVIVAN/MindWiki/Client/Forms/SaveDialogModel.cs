/*
 * Holds the save dialog's state: the client, the chosen space and page, and the repository
 * parameters, each a plain get/set pair with no checks, so every field stays null until it is
 * assigned.
 */
using IXVIVAN.Common;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Event;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.MindWiki.Forms;

namespace IXVIVAN.MindWiki.Client.Forms
{
	public class SaveDialogModel : ISaveDialogModel
	{
		private IClient m_client;
		private SpaceInfo m_selectedSpace;
		private PageInfo m_selectedPage;
		private RepositoryParams m_params;

		public IClient Client
		{
			get { return m_client; }
			set { m_client = value; }
		}

		public SpaceInfo SelectedSpace
		{
			get { return m_selectedSpace; }
			set { m_selectedSpace = value; }
		}

		public PageInfo SelectedPage
		{
			get { return m_selectedPage; }
			set { m_selectedPage = value; }
		}

		public RepositoryParams RepositoryParams
		{
			get { return m_params; }
			set { m_params = value; }
		}
	}
}
