using IXVIVAN.Common.Action;

namespace IXVIVAN.Images.Symbol.Action
{
	/// <summary>
	/// Marks the actions on symbols; the mind-map controller handles them.
	/// </summary>
	public interface ISymbolAction : IAction
	{
	}
}
