/*
 * Wraps one mind map node so tree walkers can go through the diagram depth first. Visit reports
 * the node, then runs enter, visit and leave on a new element for each outgoing link that ends at
 * a mind map node. As a result, Leave for a node comes after all of its descendants. Links to
 * other item types are skipped.
 */
using IXVIVAN.Common.Visitor;

namespace IXVIVAN.MindMap.Visitor
{
    public class MindMapTreeElement : TreeElement
    {
        private MindMapNode m_node;
        public MindMapNode Node
        {
            get { return m_node; }
            set { m_node = value; }
        }

        public MindMapTreeElement(MindMapNode node)
        {
            m_node = node;
        }

        #region TreeElement Members

        public override void AcceptEnter(IXVIVAN.Common.Visitor.ITreeWalker treeWalker)
        {
            treeWalker.Enter(this);
        }

        public override void AcceptVisit(IXVIVAN.Common.Visitor.ITreeWalker treeWalker)
        {
            treeWalker.Visit(this);

            // Child order is the order of OutgoingLinks, and the recursion expects the links to
            // form a tree, since nothing tracks the nodes already seen.
            foreach (MindMapLink link in Node.OutgoingLinks)
            {
                if (link.Destination is MindMapNode)
                {
                    MindMapTreeElement e = new MindMapTreeElement(link.Destination as MindMapNode);

                    e.AcceptEnter(treeWalker);
                    e.AcceptVisit(treeWalker);
                    e.AcceptLeave(treeWalker);
                }
            }
        }

        public override void AcceptLeave(IXVIVAN.Common.Visitor.ITreeWalker treeWalker)
        {
            treeWalker.Leave(this);
        }

        #endregion
    }
}
