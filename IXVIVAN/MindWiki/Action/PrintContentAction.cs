/*
 * Declares an action type, holding no data, that is both a content-editor action and an edit
 * action.
 */
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Action
{
	public class PrintContentAction : IContentEditorAction, IEditAction
	{
	}
}
