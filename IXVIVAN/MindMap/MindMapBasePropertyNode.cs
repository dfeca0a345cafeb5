/*
 * Diagram shape node that keeps a settable back-reference to the mind map node it belongs to; the
 * reference starts null and must be assigned before subclasses use it.
 */
using MindFusion.Diagramming;
using MindFusion.Drawing;

namespace IXVIVAN.MindMap
{
    public class MindMapBasePropertyNode : ShapeNode
    {
        private MindMapNode m_parentNode;

        public  MindMapNode ParentNode
        {
            get { return m_parentNode; }
            set { m_parentNode = value; }
        }

        public MindMapBasePropertyNode()
        {

        }
    }
}
