// Stand-in for Google.GData.Photos.PhotoQuery of the Google Data (GData) library (not served by any
// registry): the photo list query of one album (its FeedUri), answered by PicasaService.
using System;
using Google.GData.Client;

namespace Google.GData.Photos
{
    public class PhotoQuery : FeedQuery
    {
        public PhotoQuery(string feedUri)
        {
            Uri = new Uri(feedUri);
        }
    }
}
