using MindFusion.Diagramming;

namespace IXVIVAN.MindMap
{
    /// <summary>
    /// The diagram of one map, with the control that hosts it.
    /// </summary>
    public class MindMapModel : Diagram
    {
        private IMindMapControl m_mindMapControl;
        public IMindMapControl MindMapControl
        {
            get { return m_mindMapControl; }
            set { m_mindMapControl = value; }
        }
    }
}
