using System.Collections.Generic;

namespace IXVIVAN.MindMap.Visitor
{
    /// <summary>
    /// Collects the siblings it is shown, in order, and remembers where the selected one is.
    /// </summary>
    public class MindMapMakeSiblingListVisitor
    {
        private MindMapModel m_model;

        private List<MindMapNode> m_siblings = new List<MindMapNode>();
        public List<MindMapNode> Siblings
        {
            get { return m_siblings; }
        }

        /// <summary>
        /// Stays -1 until a visited topic is in the selection; if several are, the last one wins.
        /// </summary>
        private int m_selectedIndex = -1;
        public int SelectedIndex
        {
            get { return m_selectedIndex; }
        }

        public MindMapMakeSiblingListVisitor(MindMapModel model)
        {
            m_model = model;
        }

        public void Visit(MindMapNode node)
        {
            if (m_model.Selection.Nodes.IndexOf(node) >= 0)
            {
                // Taken before the Add, so it is the index the topic gets in Siblings.
                m_selectedIndex = m_siblings.Count;
            }

            m_siblings.Add(node);
        }
    }
}
