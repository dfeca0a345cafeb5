// Stand-in for Google.GData.Extensions.MediaRss.MediaThumbnail of the Google Data (GData) library
// (not served by any registry): the clip-art workers read its "url" and "width" attributes as
// strings.
using System.Collections;

namespace Google.GData.Extensions.MediaRss
{
    public class MediaThumbnail
    {
        private Hashtable m_attributes = new Hashtable();

        public Hashtable Attributes
        {
            get { return m_attributes; }
        }
    }
}
