/*
 * Carries the page that a share request applies to; it is set at construction and can be replaced
 * through Page.
 */
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Action;

namespace IXVIVAN.DrareDor.Actions
{
	public class ShareDraredorDocumentAction : IClientAction
	{
		private PageInfo mPage;
		public PageInfo Page{get{return mPage;}set{mPage=value;}}

		public ShareDraredorDocumentAction(PageInfo page)
		{
			mPage = page;
		}
	}
}
