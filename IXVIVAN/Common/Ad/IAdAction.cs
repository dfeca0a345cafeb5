using IXVIVAN.Common.Action;

namespace IXVIVAN.Common.Ad
{
    /// <summary>
    /// An action for the ad panel: the address it loads.
    /// </summary>
    public interface IAdAction : IAction
    {
        string Url { get; }
    }
}
