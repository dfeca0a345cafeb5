// Stand-in for Google.GData.Client.AtomTextConstruct of the Google Data (GData) library (not
// served by any registry): the title of a feed entry, read by the clip-art workers as Title.Text.
namespace Google.GData.Client
{
    public class AtomTextConstruct
    {
        private string m_text;

        public AtomTextConstruct(string text)
        {
            m_text = text;
        }

        public string Text
        {
            get { return m_text; }
        }
    }
}
