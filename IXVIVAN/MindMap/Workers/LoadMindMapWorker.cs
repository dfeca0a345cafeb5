using System.IO;
using System.Xml;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.Worker;
using IXVIVAN.MindMap.Visitor;

namespace IXVIVAN.MindMap.Workers
{
    /// <summary>
    /// Loads an MW file into the controller's map. The root's Version picks the reader: "1.0"
    /// the MW 1.0 one, none or "1.1" the MW 1.1 one; any other version is not supported.
    /// </summary>
    public class LoadMindMapWorker : BaseWorker
    {
        private IResourceProvider m_rp;
        private MindMapController m_controller;
        private string m_fileName;

        public LoadMindMapWorker(IResourceProvider rp, MindMapController controller, string fileName)
        {
            m_rp = rp;
            m_controller = controller;
            m_fileName = fileName;
        }

        public override string Title
        {
            get { return Path.GetFileName(m_fileName); }
        }

        public override void DoWork()
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities named in the file are not fetched.
            doc.XmlResolver = null;
            doc.Load(m_fileName);
            // GetAttribute returns "" when Version is missing, so such a file is read as MW 1.1.
            string version = doc.DocumentElement.GetAttribute("Version");

            MWFileToMindMapTreeWalker walker = new MWFileToMindMapTreeWalker(m_controller, ProgressView);
            if (version == "1.0")
            {
                // The reader loads the file again; the document above is used only to read the
                // version.
                MWFile10TreeElements elements = new MWFile10TreeElements(m_fileName);
                WalkRunner.Run(m_controller, delegate { elements.Traverse(walker); });
            }
            else if (version == "" || version == "1.1")
            {
                MWFile11TreeElements elements = new MWFile11TreeElements(m_fileName);
                WalkRunner.Run(m_controller, delegate { elements.Traverse(walker); });
            }
            else
            {
                // An unknown version throws before anything is added to the map.
                throw new NotSupportedMindMapFormatException(string.Format(m_rp.GetString("FORMAT_CANNOT_LOAD_FILE"), m_fileName));
            }
        }
    }
}
