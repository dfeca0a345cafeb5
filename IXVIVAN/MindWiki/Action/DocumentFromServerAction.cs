/*
 * Carries a space and a page as a client action; both are set by the constructor and can be
 * replaced later through the properties.
 */
namespace IXVIVAN.MindWiki.Action
{
	public class DocumentFromServerAction : IClientAction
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

		public DocumentFromServerAction(SpaceInfo space, PageInfo page){
			m_space = space;
			m_page = page;
		}
	}
}
