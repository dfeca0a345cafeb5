// Stand-in for Google.GData.Photos.AlbumQuery of the Google Data (GData) library (not served by any
// registry): the album list query of PicasaGetAlbumsWorker; answered by PicasaService.
using Google.GData.Client;

namespace Google.GData.Photos
{
    public class AlbumQuery : FeedQuery
    {
    }
}
