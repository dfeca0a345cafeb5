using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Action
{
	/// <summary>
	/// Handled by the active editor's controller; not an IClientAction.
	/// </summary>
	public interface IEditorAction : IAction
	{
	}
}
