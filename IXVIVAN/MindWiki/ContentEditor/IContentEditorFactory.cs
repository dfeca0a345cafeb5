/*
 * Factory contract that builds a content editor for a given ContentInfo.
 */
using IXVIVAN.Common.Document;

namespace IXVIVAN.MindWiki.ContentEditor
{
	public interface IContentEditorFactory
	{
		IContentEditor CreateContentEditor(ContentInfo content);
	}
}
