/*
 * Base for the Picasa background workers: it holds the resource provider and login details that
 * the album and picture workers read, leaves Title to each subclass, and turns off the progress
 * display for all of them.
 */
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.Worker;
using Google.GData.Photos;
using Google.GData.Client;
using Google.GData.Extensions.MediaRss;
using Google.GData.Extensions;

namespace IXVIVAN.Images.ClipArt.Google
{
    public abstract class BasePicasaWorker : BaseWorker
    {

        protected IResourceProvider m_rp;
        protected ImageServiceLoginInfo m_loginInfo;

        public abstract override string Title
        {
            get;
        }

        public override bool ShowProgress
        {
            get { return false; }
        }

        protected BasePicasaWorker(IResourceProvider rp, ImageServiceLoginInfo loginInfo)
            : base()
        {
            m_rp = rp;
            m_loginInfo = loginInfo;
        }
    }
}
