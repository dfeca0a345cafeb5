using System.Drawing;

namespace IXVIVAN.MindMap.Thing
{
    /// <summary>
    /// A symbol shown beside a topic, by its symbol key.
    /// </summary>
    public class MindMapIcon
    {
        private string m_key;
        public string Key
        {
            get { return m_key; }
        }

        private Image m_image;
        public Image Image
        {
            get { return m_image; }
        }

        public MindMapIcon(string key, Image image)
        {
            m_key = key;
            m_image = image;
        }
    }
}
