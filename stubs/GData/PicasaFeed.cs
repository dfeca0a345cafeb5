// Stand-in for Google.GData.Photos.PicasaFeed of the Google Data (GData) library (not served by any
// registry): the entries (albums or photos) a PicasaService query returns.
using System.Collections.Generic;

namespace Google.GData.Photos
{
    public class PicasaFeed
    {
        private List<PicasaEntry> m_entries = new List<PicasaEntry>();

        public List<PicasaEntry> Entries
        {
            get { return m_entries; }
        }
    }
}
