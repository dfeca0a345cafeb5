// Stand-in for Google.GData.Photos.PicasaQuery of the Google Data (GData) library (not served by any
// registry): builds a user's album feed address. The stand-in PicasaService never contacts it.
namespace Google.GData.Photos
{
    public static class PicasaQuery
    {
        public static string CreatePicasaUri(string user)
        {
            return "http://picasaweb.google.com/data/feed/api/user/" + user;
        }
    }
}
