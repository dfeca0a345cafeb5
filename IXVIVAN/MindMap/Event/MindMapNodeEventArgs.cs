/*
 * Event data carrying one mind map node, set by the constructor and replaceable later through
 * Node.
 */
using System;

namespace IXVIVAN.MindMap.Event
{
    public class MindMapNodeEventArgs : EventArgs
    {
        private MindMapNode m_node;
        public MindMapNode Node
        {
            get { return m_node; }
            set { m_node = value; }
        }

        public MindMapNodeEventArgs(MindMapNode node)
        {
            m_node = node;
        }
    }
}
