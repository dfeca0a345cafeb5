/*
 * Factory contract that builds a new editor.
 */
namespace IXVIVAN.MindWiki.Editor
{
	public interface IEditorFactory
	{
		IEditor CreateEditor();
	}
}
