// Stand-in for Google.GData.Client.FeedQuery of the Google Data (GData) library, which no package
// registry serves and whose Picasa Web Albums service no longer exists. The Picasa workers set
// the query address through it; see PicasaService.cs for how the stand-in answers queries.
using System;

namespace Google.GData.Client
{
    public class FeedQuery
    {
        private Uri m_uri;

        public Uri Uri
        {
            get { return m_uri; }
            set { m_uri = value; }
        }
    }
}
