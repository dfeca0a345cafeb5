namespace IXVIVAN.MindWiki.Action
{
	/// <summary>
	/// Carries only the page whose document title is to change.
	/// </summary>
	public class ChangeDocumentTitleAction : IClientAction
	{
		private PageInfo m_page;

		public PageInfo Page{
			get{
				return m_page;
			}set{
				m_page = value;
			}
		}

		public ChangeDocumentTitleAction(PageInfo page){
			m_page = page;
		}
	}
}
