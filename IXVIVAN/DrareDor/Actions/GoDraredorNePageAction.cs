/*
 * Carries the page for a go-to-Ne-page request; it is set at construction and can be replaced
 * through Page.
 */
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Action;

namespace IXVIVAN.DrareDor.Actions
{
	public class GoDraredorNePageAction : IClientAction
	{
		private PageInfo mPage;
		public PageInfo Page{get{return mPage;}set{mPage=value;}}

		public GoDraredorNePageAction(PageInfo page)
		{
			mPage = page;
		}
	}
}
