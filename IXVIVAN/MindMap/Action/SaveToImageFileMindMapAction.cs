using System.Drawing.Imaging;

namespace IXVIVAN.MindMap.Action
{
    /// <summary>
    /// Saves the whole map as an image file in the given format.
    /// </summary>
    public class SaveToImageFileMindMapAction : IMindMapAction
    {
        private string m_fileName;
        public string FileName
        {
            get { return m_fileName; }
        }

        private ImageFormat m_format;
        public ImageFormat Format
        {
            get { return m_format; }
        }

        public SaveToImageFileMindMapAction(string fileName, ImageFormat format)
        {
            m_fileName = fileName;
            m_format = format;
        }
    }
}
