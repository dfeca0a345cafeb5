using IXVIVAN.Common.Resource;
using IXVIVAN.Common.Worker;
using IXVIVAN.DrareDor.Server.com.draredor.www;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Server;

namespace IXVIVAN.DrareDor.Server.Workers
{
    /// <summary>
    /// Logs in and keeps the token on the connection and in the worker params for the workers after it.
    /// </summary>
    public class SoapLoginWorker : BaseSoapClientWorker
    {
        public override string Title
        {
            get
            {
                return ResourceProvider.GetString("MSG_LOGGING_IN");
            }
        }

        public SoapLoginWorker(IResourceProvider rp, ConnectionInfo connection)
            : base(rp, connection)
        {
        }

        public override void DoWork()
        {
            DraredorSoapServiceService client = CreateService();
            string token = client.login(Connection.User.Id, Connection.User.Password);
            Connection.AuthToken = token;
            WorkerParams.SetParam(ServerConstants.KEY_TOKEN, token);
            ResultState = WorkerResultState.OK;
        }
    }
}
