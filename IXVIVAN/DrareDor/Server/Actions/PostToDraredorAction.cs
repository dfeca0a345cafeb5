using IXVIVAN.MindWiki;

namespace IXVIVAN.DrareDor.Server.Actions
{
    /// <summary>
    /// Posts a page to Draredor with its category and status; with SyncOnly only the page content is
    /// synchronised.
    /// </summary>
    public class PostToDraredorAction : BaseDraredorServerAction
    {
        private bool mSyncOnly;

        public bool SyncOnly
        {
            get { return mSyncOnly; }
            set { mSyncOnly = value; }
        }

        public PostToDraredorAction(PageInfo page, bool syncOnly)
            : base(page)
        {
            mSyncOnly = syncOnly;
        }
    }
}
