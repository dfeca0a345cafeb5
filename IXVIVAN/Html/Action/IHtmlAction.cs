using IXVIVAN.Common.Action;

namespace IXVIVAN.Html.Action
{
    /// <summary>
    /// Marks the actions that an IHtmlEditControl performs.
    /// </summary>
    public interface IHtmlAction : IAction
    {
    }
}
