namespace IXVIVAN.MindWiki.Action
{
	/// <summary>
	/// The client fills Space and Page with the selection of the document spaces panel.
	/// </summary>
	public class GetSelectedPageClientAction : IClientAction
	{
		private SpaceInfo m_space;
		private PageInfo m_page;

		public SpaceInfo Space{
			get{
				return m_space;
			}set{
				m_space = value;
			}
		}

		public PageInfo Page{
			get{
				return m_page;
			}set{
				m_page = value;
			}
		}
	}
}
