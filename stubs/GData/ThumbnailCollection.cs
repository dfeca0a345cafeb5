// Stand-in for Google.GData.Extensions.MediaRss.ThumbnailCollection of the Google Data (GData)
// library (not served by any registry): the thumbnails of a photo entry, enumerated by the clip-art
// workers.
using System.Collections.Generic;

namespace Google.GData.Extensions.MediaRss
{
    public class ThumbnailCollection : List<MediaThumbnail>
    {
    }
}
