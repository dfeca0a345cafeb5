namespace IXVIVAN.DrareDor.Server.Actions
{
    /// <summary>
    /// Uploads a mind map post to the DrareDorNe board; it carries no wiki page.
    /// </summary>
    public class UploadMindMapAction : BaseDraredorServerAction
    {
        private DrareDorNeMindMapContent mContent;

        public DrareDorNeMindMapContent Content
        {
            get { return mContent; }
            set { mContent = value; }
        }

        public UploadMindMapAction(DrareDorNeMindMapContent content)
            : base(null)
        {
            mContent = content;
        }
    }
}
