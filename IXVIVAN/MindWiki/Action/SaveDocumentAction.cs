/*
 * Declares an editor action type that carries no data of its own.
 */
namespace IXVIVAN.MindWiki.Action
{
	public class SaveDocumentAction : IEditorAction
	{
	}
}
