/*
 * Runs a walker over each root topic of the controller's model. Each root is wrapped in a tree
 * element, plain or clockwise-ordered, and the walker then gets enter, visit and leave calls on
 * it, one root after another.
 */
using MindFusion.Diagramming;
using IXVIVAN.Common.Visitor;

namespace IXVIVAN.MindMap.Visitor
{
    /// <summary>
    /// Walks every root of a live map, in the order the roots were added.
    /// </summary>
    public class MindMapTreeElements
    {
        private MindMapController m_controller;

        public MindMapTreeElements(MindMapController controller)
        {
            m_controller = controller;
        }

        public void Traverse(ITreeWalker walker)
        {
            foreach (DiagramNode node in m_controller.Model.Nodes)
            {
                // Non-topic diagram nodes and non-root topics are skipped; the rest of each tree
                // is reached from its root.
                MindMapNode root = node as MindMapNode;
                if (root != null && root.IsRoot())
                {
                    Accept(new MindMapTreeElement(root), walker);
                }
            }
        }

        /// <summary>
        /// The root's children come clockwise from the top right.
        /// </summary>
        public void TraverseOrderByClockwise(ITreeWalker walker)
        {
            foreach (DiagramNode node in m_controller.Model.Nodes)
            {
                MindMapNode root = node as MindMapNode;
                if (root != null && root.IsRoot())
                {
                    Accept(new MindMapOrderedTreeElement(root), walker);
                }
            }
        }

        private void Accept(TreeElement element, ITreeWalker walker)
        {
            // Enter, visit and leave run in the same sequence that MindMapLayout.Arrange uses.
            element.AcceptEnter(walker);
            element.AcceptVisit(walker);
            element.AcceptLeave(walker);
        }
    }
}
