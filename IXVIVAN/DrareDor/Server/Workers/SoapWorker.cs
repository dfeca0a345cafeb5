/*
 * Each worker makes one SOAP call about a page, authenticated by the connection's AuthToken. It
 * reports the outcome through ResultState and puts any fetched data into WorkerParams. Every
 * DoWork builds a new service proxy via CreateService, aimed at a fixed path under the
 * connection's server URL. A false, null or non-positive reply becomes InvalidState, but
 * SoapGetPageWorker throws instead and SoapSetDraredorPageWorker checks no reply. Exceptions
 * raised by the service calls pass straight out of DoWork.
 */
using System;
using System.Text;
using IXVIVAN.Common.Worker;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.MindWiki.Server.Workers;
using IXVIVAN.Common.Resource;

namespace IXVIVAN.DrareDor.Server.Workers
{
    /// <summary>
    /// Connection and resource provider have getters only, so they are fixed at construction.
    /// </summary>
    public abstract class BaseSoapClientWorker : BaseWorker, ISoapClientWorker
    {
        private ConnectionInfo mConnection;
        private IResourceProvider mRp;

        public ConnectionInfo Connection
        {
            get { return mConnection; }
        }

        public IResourceProvider ResourceProvider
        {
            get { return mRp; }
        }

        protected BaseSoapClientWorker(IResourceProvider rp, ConnectionInfo connection)
        {
            mRp = rp;
            mConnection = connection;
        }

        /// <summary>
        /// The path is appended literally. For example, a Server.Url of X yields
        /// X/rpc/soap-axis/mandkiservice-v1, and a trailing slash on X gives a double slash.
        /// </summary>
        protected com.draredor.www.DraredorSoapServiceService CreateService()
        {
            com.draredor.www.DraredorSoapServiceService service = new com.draredor.www.DraredorSoapServiceService();
            service.Url = mConnection.Server.Url + @"/rpc/soap-axis/mandkiservice-v1";
            return service;
        }

        /// <summary>
        /// No subclass here overrides this, so none of the SOAP workers show progress.
        /// </summary>
        public override bool ShowProgress
        {
            get { return false; }
        }
    }

    public class SoapSetDraredorPageWorker : BaseSoapClientWorker
    {
        public SoapSetDraredorPageWorker(IResourceProvider rp, ConnectionInfo connection, PageInfo page)
            : base(rp, connection)
        {
            mPage = page;
        }

        private PageInfo mPage;

        public override string Title
        {
            get { return ResourceProvider.GetString("MSG_SETTING_DRAREDOR_PAGE"); }
        }

        public override void DoWork()
        {
            com.draredor.www.DraredorSoapServiceService service = CreateService();

            // Only category and status are sent. Other fields of the remote object keep their
            // defaults.
            com.draredor.www.RemoteDraredorPage page = new com.draredor.www.RemoteDraredorPage();
            page.category = mPage.CategoryId;
            page.status = mPage.Status;

            service.setDraredorPage(Connection.AuthToken, mPage.Id, page);
            // The call returns nothing that is checked, so only an exception keeps this worker
            // from reporting Completed.
            ResultState = WorkerResultState.Completed;
        }
    }

    public class SoapRemovePageWorker : BaseSoapClientWorker
    {
        public SoapRemovePageWorker(IResourceProvider rp, ConnectionInfo connection, PageInfo page)
            : base(rp, connection)
        {
            m_page = page;
        }

        private PageInfo m_page;

        public override string Title
        {
            get { return ResourceProvider.GetString("MSG_REMOVING_PAGE"); }
        }

        public override void DoWork()
        {
            com.draredor.www.DraredorSoapServiceService service = CreateService();
            // A false reply means the server did not remove the page and maps to InvalidState.
            bool res = service.removePage(Connection.AuthToken, m_page.Id);
            if (res)
            {
                ResultState = WorkerResultState.Completed;
            }
            else
            {
                ResultState = WorkerResultState.InvalidState;
            }
        }
    }

    public class SoapRemoveAttachmentWorker : BaseSoapClientWorker
    {
        public SoapRemoveAttachmentWorker(IResourceProvider rp, ConnectionInfo connection, PageInfo page, AttachmentInfo attachment)
            : base(rp, connection)
        {
            m_page = page;
            Attachment = attachment;
        }

        private PageInfo m_page;
        private AttachmentInfo Attachment;

        public override string Title
        {
            get { return ResourceProvider.GetString("MSG_REMOVING_ATTACHMENT"); }
        }

        public override void DoWork()
        {
            com.draredor.www.DraredorSoapServiceService service = CreateService();
            // The attachment is named by its filename within the page, not by an id.
            bool res = service.removeAttachment(Connection.AuthToken, m_page.Id, Attachment.Filename);
            if (res)
            {
                ResultState = WorkerResultState.Completed;
            }
            else
            {
                ResultState = WorkerResultState.InvalidState;
            }
        }
    }

    public class SoapGetMandkeyWorker : BaseSoapClientWorker
    {
        private PageInfo mPage;
        public SoapGetMandkeyWorker(IResourceProvider rp, ConnectionInfo connection, PageInfo page)
            : base(rp, connection)
        {
            mPage = page;
        }

        public override string Title
        {
            get { return ResourceProvider.GetString("MSG_GETTING_MANDKEY"); }
        }

        public override void DoWork()
        {
            com.draredor.www.DraredorSoapServiceService service = CreateService();

            string mandkey = service.getMandkey(Connection.AuthToken, mPage.Id);
            // On null, nothing is stored under KeyMandkey, so readers should check ResultState
            // before reading the parameter.
            if (mandkey != null)
            {
                WorkerParams.SetParam(DrareDorConstants.KeyMandkey, mandkey);
                ResultState = WorkerResultState.Completed;
            }
            else
            {
                ResultState = WorkerResultState.InvalidState;
            }
        }
    }

    public class SoapGetDraredorWridWorker : BaseSoapClientWorker
    {
        private PageInfo mPage;
        public SoapGetDraredorWridWorker(IResourceProvider rp, ConnectionInfo connection, PageInfo page)
            : base(rp, connection)
        {
            mPage = page;
        }

        public override string Title
        {
            get { return ResourceProvider.GetString("MSG_GETTING_WRID"); }
        }

        public override void DoWork()
        {
            com.draredor.www.DraredorSoapServiceService service = CreateService();

            int wrid = service.getDraredorWR_ID(Connection.AuthToken, mPage.Id);
            // Zero or a negative id is treated as not found, and no parameter is stored.
            if (wrid > 0)
            {
                WorkerParams.SetParam(DrareDorConstants.KeyDraredorWrid, wrid);
                ResultState = WorkerResultState.Completed;
            }
            else
            {
                ResultState = WorkerResultState.InvalidState;
            }
        }
    }

    public class SoapAddLabelByNameWorker : BaseSoapClientWorker
    {
        private PageInfo mPage;
        private string mLabels;
        public SoapAddLabelByNameWorker(IResourceProvider rp, ConnectionInfo connection, PageInfo page, string labels)
            : base(rp, connection)
        {
            mPage = page;
            mLabels = labels;
        }

        public override string Title
        {
            get { return ResourceProvider.GetString("MSG_ADDING_LABEL"); }
        }

        public override void DoWork()
        {
            com.draredor.www.DraredorSoapServiceService service = CreateService();

            // Here the labels string comes before the page id, the reverse of the id-first calls
            // above.
            bool ok = service.addLabelByName(Connection.AuthToken, mLabels, mPage.Id);
            if (ok)
            {
                ResultState = WorkerResultState.Completed;
            }
            else
            {
                ResultState = WorkerResultState.InvalidState;
            }
        }
    }

    public class SoapRemoveLabelByNameWorker : BaseSoapClientWorker
    {
        private PageInfo mPage;
        private string mLabels;
        public SoapRemoveLabelByNameWorker(IResourceProvider rp, ConnectionInfo connection, PageInfo page, string labels)
            : base(rp, connection)
        {
            mPage = page;
            mLabels = labels;
        }

        public override string Title
        {
            get { return ResourceProvider.GetString("MSG_REMOVING_LABEL"); }
        }

        public override void DoWork()
        {
            com.draredor.www.DraredorSoapServiceService service = CreateService();

            bool ok = service.removeLabelByName(Connection.AuthToken, mLabels, mPage.Id);
            if (ok)
            {
                ResultState = WorkerResultState.Completed;
            }
            else
            {
                ResultState = WorkerResultState.InvalidState;
            }
        }
    }

    public class SoapSetDraredorPageStatusWorker : BaseSoapClientWorker
    {
        private PageInfo mPage;

        public SoapSetDraredorPageStatusWorker(IResourceProvider rp, ConnectionInfo connection, PageInfo page)
            : base(rp, connection)
        {
            mPage = page;
        }

        public override string Title
        {
            get { return ResourceProvider.GetString("MSG_SETTING_DRAREDOR_PAGE_STATUS"); }
        }

        public override void DoWork()
        {
            com.draredor.www.DraredorSoapServiceService service = CreateService();

            int result = service.setDraredorPageStatus(Connection.AuthToken, mPage.Id, mPage.Status);
            // Any positive integer counts as success. Zero or a negative value gives InvalidState.
            if (result > 0)
            {
                ResultState = WorkerResultState.Completed;
            }
            else
            {
                ResultState = WorkerResultState.InvalidState;
            }
        }
    }

    public class SoapGetLabelsByIdWorker : BaseSoapClientWorker
    {
        private PageInfo mPage;

        public SoapGetLabelsByIdWorker(IResourceProvider rp, ConnectionInfo connection, PageInfo page)
            : base(rp, connection)
        {
            mPage = page;
        }

        public override string Title
        {
            get { return ResourceProvider.GetString("MSG_GETTING_LABELS"); }
        }

        public override void DoWork()
        {
            com.draredor.www.DraredorSoapServiceService service = CreateService();

            com.draredor.www.RemoteLabel[] labels = service.getLabelsById(Connection.AuthToken, mPage.Id);
            
            // An empty array still succeeds and stores an empty string, while only a null reply
            // gives InvalidState.
            if (labels != null)
            {
                // Names are joined by single spaces and the trailing space is trimmed, so labels a
                // and b become "a b". A name that itself contains a space cannot be told apart
                // afterwards.
                StringBuilder buf = new StringBuilder();
                foreach (com.draredor.www.RemoteLabel lbl in labels)
                {
                    buf.Append(lbl.name);
                    buf.Append(" ");
                }
                WorkerParams.SetParam(ServerConstants.KeyTags, buf.ToString().Trim());
                ResultState = WorkerResultState.Completed;                
            }
            else
            {
                ResultState = WorkerResultState.InvalidState;
            }
        }
    }

    public class SoapGetPageWorker : BaseSoapClientWorker
    {
        private PageInfo m_page;
        public SoapGetPageWorker(IResourceProvider rp, ConnectionInfo connection, PageInfo page)
            : base(rp, connection)
        {
            m_page = page;
        }

        public override string Title
        {
            get { return ResourceProvider.GetString("MSG_GETTING_PAGE"); }
        }

        public override void DoWork()
        {
            com.draredor.www.DraredorSoapServiceService service = CreateService();

            com.draredor.www.RemotePage remotePage = service.getPage(Connection.AuthToken, m_page.Id);

            if (remotePage != null)
            {
                // Fills the same PageInfo the caller passed in, and that instance is also stored
                // under KEY_PAGE. Both references therefore see the fetched fields.
                MindWikiServerUtils.Convert(remotePage, m_page);
                WorkerParams.SetParam(ServerConstants.KEY_PAGE, m_page);
                ResultState = WorkerResultState.Completed;
            }
            else
            {
                // Unlike the other workers, a null reply raises an exception rather than setting
                // InvalidState.
                throw new Exception("No Remote Page");
            }
        }
    }
}
