using System.IO;
using IXVIVAN.Common.Worker;
using IXVIVAN.MindMap.Visitor;

namespace IXVIVAN.MindMap.Workers
{
    /// <summary>
    /// Imports a FreeMind .mm file into the controller's map.
    /// </summary>
    public class LoadFreemindWorker : BaseWorker
    {
        private MindMapController m_controller;
        private string m_fileName;

        public LoadFreemindWorker(MindMapController controller, string fileName)
        {
            m_controller = controller;
            m_fileName = fileName;
        }

        public override string Title
        {
            get { return Path.GetFileName(m_fileName); }
        }

        public override void DoWork()
        {
            // The file is parsed here, before the walk, so a malformed file throws before the map
            // is touched.
            FreemindTreeElements elements = new FreemindTreeElements(m_fileName);
            FreemindToMindMapTreeWalker walker = new FreemindToMindMapTreeWalker(m_controller);
            WalkRunner.Run(m_controller, delegate { elements.Traverse(walker); });
        }
    }
}
