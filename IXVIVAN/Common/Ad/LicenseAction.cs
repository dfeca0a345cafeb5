namespace IXVIVAN.Common.Ad
{
    /// <summary>
    /// Licence (usage) ping: the ad panel loads Url, which carries the action code, hardware id
    /// and version, in its hidden licence view.
    /// </summary>
    public class LicenseAction : IAdAction
    {
        private string m_url;

        public LicenseAction(string url)
        {
            m_url = url;
        }

        public string Url
        {
            get { return m_url; }
        }
    }
}
