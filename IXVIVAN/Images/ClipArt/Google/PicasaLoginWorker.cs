/*
 * Logs into Picasa with the stored user name and password, saves the returned authentication token
 * on the login info, and stores the authenticated service as the "PicasaService" worker parameter.
 */
using System.Text;
using IXVIVAN.Common.Worker;
using Google.GData.Photos;
using Google.GData.Client;
using IXVIVAN.Common.Resource;


namespace IXVIVAN.Images.ClipArt.Google
{
    public class PicasaLoginWorker : BasePicasaWorker
    {
        public override string Title
        {
            get { return m_rp.GetString("MSG_CONNECTING"); }
        }

        public PicasaLoginWorker( IResourceProvider rp,
                                         ImageServiceLoginInfo loginInfo )
            : base( rp, loginInfo )
        {
        }

        public override void DoWork()
        {
            PicasaService service = new PicasaService("Picasa");
            service.setUserCredentials(m_loginInfo.UserName, m_loginInfo.Password);

            // Querying the token performs the actual login; if it throws, SUCCESS is never set.
            m_loginInfo.AuthToken = service.QueryAuthenticationToken();

            WorkerParams.SetParam("PicasaService", service);

            ResultState = WorkerResultState.SUCCESS;
        }

    }
}
