using System.Collections.Generic;

namespace IXVIVAN.MindMap.Visitor
{
    /// <summary>
    /// Collects the topics it is shown, in order.
    /// </summary>
    public class MindMapNodesVisitor
    {
        private List<MindMapNode> m_nodes = new List<MindMapNode>();
        public List<MindMapNode> Nodes
        {
            get { return m_nodes; }
        }

        public void Visit(MindMapNode node)
        {
            m_nodes.Add(node);
        }
    }
}
