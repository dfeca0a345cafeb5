namespace IXVIVAN.Common.Ad
{
    /// <summary>
    /// Shows the ad page at Url in the ad panel.
    /// </summary>
    public class AdAction : IAdAction
    {
        private string m_url;

        public AdAction(string url)
        {
            m_url = url;
        }

        public string Url
        {
            get { return m_url; }
        }
    }
}
