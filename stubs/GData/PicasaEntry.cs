// Stand-in for Google.GData.Photos.PicasaEntry of the Google Data (GData) library (not served by any
// registry): one album (Title, FeedUri of its photos) or one photo (Title, MediaUri.Content,
// Media.Thumbnails), as the clip-art workers read them.
using Google.GData.Client;
using Google.GData.Extensions;
using Google.GData.Extensions.MediaRss;

namespace Google.GData.Photos
{
    public class PicasaEntry
    {
        private AtomTextConstruct m_title;
        private string m_feedUri;
        private MediaUri m_mediaUri;
        private MediaGroup m_media = new MediaGroup();

        public PicasaEntry(string title, string feedUri, string mediaUri)
        {
            m_title = new AtomTextConstruct(title);
            m_feedUri = feedUri;
            m_mediaUri = new MediaUri(mediaUri);
        }

        public AtomTextConstruct Title
        {
            get { return m_title; }
        }

        /// <summary>
        /// Address of an album's photo feed; null for a photo.
        /// </summary>
        public string FeedUri
        {
            get { return m_feedUri; }
        }

        /// <summary>
        /// Full-size image address of a photo; null for an album.
        /// </summary>
        public MediaUri MediaUri
        {
            get { return m_mediaUri; }
        }

        public MediaGroup Media
        {
            get { return m_media; }
        }
    }
}
