using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Action
{
	/// <summary>
	/// Handled by the selected content editor's controller; not an IClientAction.
	/// </summary>
	public interface IContentEditorAction : IAction
	{
	}
}
