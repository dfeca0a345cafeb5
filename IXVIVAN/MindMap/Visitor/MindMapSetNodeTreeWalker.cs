/*
 * Tree walker that puts every node it visits on one fixed side. Visit sets the node's level to the
 * one following its parent's and sets the side flag, then has the controller update the parent
 * link properties and the node's bounds. Enter and Leave do nothing.
 */
using IXVIVAN.Common.Visitor;

namespace IXVIVAN.MindMap.Visitor
{
    public class MindMapSetNodeTreeWalker : ITreeWalker
    {
        MindMapController m_controller;
        bool m_isLeft;

        public MindMapSetNodeTreeWalker(MindMapController controller, bool isLeft)
        {
            m_controller = controller;
            m_isLeft = isLeft;
        }

        #region ITreeWalker Members

        public void Enter(TreeElement element)
        {
        }

        public void Visit(TreeElement element)
        {
            // The cast and the parent's Level are used without checks, so elements must be
            // MindMapTreeElement and every visited node, including the one the walk starts from,
            // needs a parent.
            MindMapNode node = (element as MindMapTreeElement).Node;
            MindMapNode parent = node.GetParent();

            node.Level = MindMapper.GetNextLevel(parent.Level);
            node.IsLeft = m_isLeft;

            m_controller.SetChildNodeLinkProps(parent, node);
            m_controller.AdjustNodeBounds(node);
        }

        public void Leave(TreeElement element)
        {
        }

        #endregion
    }
}
