using IXVIVAN.Common.Action;

namespace IXVIVAN.Common.Ad
{
    /// <summary>
    /// The panel that shows the ad page and sends the licence pings (IAdAction).
    /// </summary>
    public interface IAdPanel : IActionHandler
    {
    }
}
