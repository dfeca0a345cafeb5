/*
 * Carries the page that a don't-share request applies to; it is set at construction and can be
 * replaced through Page.
 */
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Action;

namespace IXVIVAN.DrareDor.Actions
{
	public class DontShareDraredorDocumentAction : IClientAction
	{
		private PageInfo mPage;
		public PageInfo Page{get{return mPage;}set{mPage=value;}}

		public DontShareDraredorDocumentAction(PageInfo page)
		{
			mPage = page;
		}
	}
}
