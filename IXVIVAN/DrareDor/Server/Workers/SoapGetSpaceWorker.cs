/*
 * Reads one space over the SOAP service, using the connection's auth token and the key of the
 * SpaceInfo given at construction. A non-null reply is converted into that same SpaceInfo, and its
 * home page is stored in the worker parameters under the space-homepage key.
 */
using System;
using System.Text;
using IXVIVAN.Common.Resource;
using IXVIVAN.DrareDor.Server.com.draredor.www;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Server;

namespace IXVIVAN.DrareDor.Server.Workers
{
    /// <summary>
    /// 공간에 대한 정보를 읽어들인다.
    /// </summary>
    public class SoapGetSpaceWorker : BaseSoapClientWorker
    {
        SpaceInfo m_space;

        public override string Title
        {
            get
            {
                return ResourceProvider.GetString("MSG_GETTING_SPACE");
            }
        }

        public SoapGetSpaceWorker(IResourceProvider rp, ConnectionInfo connection,
                                  SpaceInfo space)
            : base(rp, connection)
        {
            m_space = space;
        }

        public override void DoWork()
        {
            DraredorSoapServiceService client = CreateService();
            RemoteSpace remoteSpace = client.getSpace(Connection.AuthToken, m_space.Key);
            // A null reply marks the worker ERROR, and neither the SpaceInfo nor the home-page
            // parameter is touched.
            if (remoteSpace != null)
            {
                // The caller's SpaceInfo is passed as the conversion target, so the caller sees
                // the result through its own object.
                MindWikiServerUtils.Convert(remoteSpace, m_space);
                WorkerParams.SetParam(ServerConstants.KEY_SPACE_HOMEPAGE, remoteSpace.homePage);
                ResultState = IXVIVAN.Common.Worker.WorkerResultState.OK;
            }
            else
            {
                ResultState = IXVIVAN.Common.Worker.WorkerResultState.ERROR;
            }
        }
    }
}
