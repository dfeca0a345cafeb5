using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Action
{
	/// <summary>
	/// Handled by the client controller itself.
	/// </summary>
	public interface IClientAction : IAction
	{
	}
}
