using IXVIVAN.MindWiki;

namespace IXVIVAN.DrareDor.Server.Actions
{
    /// <summary>
    /// Action that sends a Draredor page to the server; DrareDorServer.SetDraredorPage handles it.
    /// </summary>
    public class SetDraredorPageAction : BaseDraredorPageAction
    {
        public SetDraredorPageAction(PageInfo page)
            : base(page)
        {
        }
    }
}
