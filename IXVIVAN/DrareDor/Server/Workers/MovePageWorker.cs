/*
 * Moves a page only in memory, setting its SpaceKey and ParentId from values an earlier step left
 * in WorkerParams. No server request is made here.
 */
using System.Text;
using IXVIVAN.Common.Worker;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.Common.Resource;

namespace IXVIVAN.DrareDor.Server.Workers
{
	public class MovePageWorker : BaseWorker
	{
		private PageInfo m_page;

        private IResourceProvider ResourceProvider;

		public MovePageWorker(IResourceProvider rp, PageInfo page)
		{
            ResourceProvider = rp;
			m_page = page;
		}

		public override void DoWork()
		{
			m_page.SpaceKey = WorkerParams.GetParam(ServerConstants.KEY_SPACE_KEY) as string;
			// The unboxing cast needs a boxed long. A boxed int or a null value throws instead of
			// converting.
			m_page.ParentId = (long)WorkerParams.GetParam(ServerConstants.KEY_PAGE_ID);
		}

		public override string Title
		{
            get { return ResourceProvider.GetString("MSG_MOVING_DOCUMENT"); }
		}

		public override bool ShowProgress
		{
			get { return false; }
		}
	}
}
