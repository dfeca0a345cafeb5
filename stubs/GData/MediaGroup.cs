// Stand-in for Google.GData.Extensions.MediaRss.MediaGroup of the Google Data (GData) library (not
// served by any registry): the clip-art workers read PicasaEntry.Media.Thumbnails.
namespace Google.GData.Extensions.MediaRss
{
    public class MediaGroup
    {
        private ThumbnailCollection m_thumbnails = new ThumbnailCollection();

        public ThumbnailCollection Thumbnails
        {
            get { return m_thumbnails; }
        }
    }
}
