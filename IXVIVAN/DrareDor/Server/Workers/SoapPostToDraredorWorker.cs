/*
 * Posts a page through the SOAP service in one of two forms, chosen by syncOnly at construction.
 * With syncOnly set, only the page id is sent. Otherwise a RemoteDraredorPage carrying the page's
 * category and status goes with the id. Both calls use the connection's auth token.
 */
using System.Text;
using IXVIVAN.Common.Resource;
using IXVIVAN.DrareDor.Server.Workers;
using IXVIVAN.DrareDor.Server.com.draredor.www;
using IXVIVAN.Common.Worker;
using IXVIVAN.MindWiki;

namespace IXVIVAN.DrareDor.Server.Workers
{
    public class SoapPostToDraredorWorker : BaseSoapClientWorker
    {
        private PageInfo mPage;
        private bool mSyncOnly;

        public override string Title
        {
            get
            {
                return ResourceProvider.GetString("MSG_POSTING_TO_DRAREDOR");
            }
        }

        public SoapPostToDraredorWorker(IResourceProvider rp,
                                      ConnectionInfo connection,
                                      PageInfo page, bool syncOnly)
            : base(rp, connection)
        {
            mPage = page;
            mSyncOnly = syncOnly;
        }

        public override void DoWork()
        {
            DraredorSoapServiceService client = CreateService();
            if (mSyncOnly)
            {
                client.postToDraredor(Connection.AuthToken, mPage.Id);
            }
            else
            {
                // Only category and status are filled; every other field of the remote page keeps
                // its default value.
                RemoteDraredorPage rpage = new RemoteDraredorPage();
                rpage.category = mPage.CategoryId;
                rpage.status = mPage.Status;
                client.postToDraredor(Connection.AuthToken, mPage.Id, rpage);
            }
            // Reached only if the SOAP call returns without throwing, so an error from the call
            // never produces OK.
            ResultState = WorkerResultState.OK;
        }
    }
}
