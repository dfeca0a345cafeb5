using IXVIVAN.MindWiki.Forms;

namespace IXVIVAN.MindWiki.Client.Forms
{
	/// <summary>
	/// Model of the wiki page selection dialog.
	/// </summary>
	public class SelectWikiPageDialogModel : ISelectWikiPageDialogModel
	{
		private IClient m_client = null;

		public IClient Client
		{
			get { return m_client; }
			set { m_client = value; }
		}
	}
}
