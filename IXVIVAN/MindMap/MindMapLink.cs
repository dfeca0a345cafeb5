using MindFusion.Diagramming;

namespace IXVIVAN.MindMap
{
    /// <summary>
    /// The link from a topic to one of its children.
    /// </summary>
    public class MindMapLink : DiagramLink
    {
        public MindMapLink(Diagram diagram)
            : base(diagram)
        {
        }

        public MindMapLink(Diagram diagram, MindMapNode origin, MindMapNode destination)
            : base(diagram, origin, destination)
        {
        }
    }
}
