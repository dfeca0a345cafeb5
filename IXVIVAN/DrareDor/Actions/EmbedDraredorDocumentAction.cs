/*
 * Bundles the editor and the page for an embed request; both are taken at construction and can be
 * swapped later through the Editor and Page properties.
 */
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Action;

namespace IXVIVAN.DrareDor.Actions
{
	public class EmbedDraredorDocumentAction : IClientAction
	{
		private IEditor mEditor;
		private PageInfo mPage;
		public IEditor Editor{get{return mEditor;}set{mEditor=value;}}
		public PageInfo Page{get{return mPage;}set{mPage=value;}}

		public EmbedDraredorDocumentAction(IEditor editor, PageInfo page)
		{
			mEditor = editor;
			mPage = page;
		}
	}
}
