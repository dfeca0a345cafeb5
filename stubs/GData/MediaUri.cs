// Stand-in for the media address element of a Google Data (GData) photo entry (library not served
// by any registry): the clip-art workers read PicasaEntry.MediaUri.Content as the full-size image
// download address.
namespace Google.GData.Extensions
{
    public class MediaUri
    {
        private string m_content;

        public MediaUri(string content)
        {
            m_content = content;
        }

        public string Content
        {
            get { return m_content; }
        }
    }
}
