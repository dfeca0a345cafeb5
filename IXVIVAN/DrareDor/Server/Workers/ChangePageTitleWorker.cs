/*
 * Worker that sets the title of the PageInfo given at construction from the page-title entry of
 * its worker parameters, with no progress display.
 */
using System.Text;
using IXVIVAN.Common.Worker;
using IXVIVAN.Common.Resource;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Server;

namespace IXVIVAN.DrareDor.Server.Workers
{
    public class ChangePageTitleWorker : BaseWorker
    {
        IResourceProvider ResourceProvider = null;
        PageInfo m_page = null;

        public override bool ShowProgress
        {
            get { return false; }
        }

        public override string Title
        {
            get { return ResourceProvider.GetString("MSG_CHANGING_DOCUMENT_TITLE"); }
        }
       

        public ChangePageTitleWorker(IResourceProvider rp, PageInfo page)
        {
            ResourceProvider = rp;
            m_page = page;
        }

        public override void DoWork()
        {
            // The `as` cast gives null when the entry is missing or not a string, so the page
            // title becomes null instead of the call failing.
            m_page.Title = WorkerParams.GetParam(ServerConstants.KEY_PAGE_TITLE) as string;
        }
    }
}
