using System.Collections.Generic;
using System.Drawing;
using IXVIVAN.Common.Visitor;
using IXVIVAN.Common.Worker;

namespace IXVIVAN.MindMap.Visitor
{
    /// <summary>
    /// Builds the map from an MW 1.0 or 1.1 file while walking it. The first element of each
    /// top-level walk becomes a root; collapsed topics are collapsed once their children exist.
    /// </summary>
    public class MWFileToMindMapTreeWalker : ITreeWalker, INodesCountable
    {
        private MindMapController m_controller;
        private IProgressView m_progressView;
        /// <summary>
        /// Visit pushes onto both stacks and Leave pops both, so they always have the same depth.
        /// </summary>
        private Stack<MindMapNode> m_parents = new Stack<MindMapNode>();
        private Stack<bool> m_expanded = new Stack<bool>();
        private int m_nodesCount;
        private int m_visited;

        public MWFileToMindMapTreeWalker(MindMapController controller, IProgressView progressView)
        {
            m_controller = controller;
            m_progressView = progressView;
        }

        public int NodesCount
        {
            set { m_nodesCount = value; }
        }

        public void Enter(TreeElement element)
        {
        }

        public void Visit(TreeElement element)
        {
            MindMapNode node = null;
            // An empty stack means a top-level element, which becomes a new root.
            if (m_parents.Count == 0)
            {
                node = m_controller.AddRootNode();
            }
            else
            {
                node = m_controller.AddChildNode(m_parents.Peek());
            }

            bool expanded = true;
            MWFile11TreeElement e11 = element as MWFile11TreeElement;
            MWFile10TreeElement e10 = element as MWFile10TreeElement;
            // An MW 1.1 element takes this branch; any other element is read as MW 1.0.
            if (e11 != null)
            {
                SetNode(node, e11.Text, e11.IsLeft, new RectangleF(e11.X, e11.Y, e11.Width, e11.Height), e11.Url);
                node.Note = e11.Note;
                node.ImageType = e11.ImageType;
                node.ImageFileName = e11.ImageFileName;
                node.ImageSource = e11.ImageSource;
                node.ImageSize = e11.ImageSize;
                node.ImageLayout = e11.ImageLayout;
                node.TempIconKeys.AddRange(e11.Icons);
                expanded = e11.IsExpanded;
            }
            else
            {
                SetNode(node, e10.Text, e10.IsLeft, new RectangleF(e10.X, e10.Y, e10.Width, e10.Height), e10.Url);
                node.ImageType = NodeImageType.None;
                expanded = e10.IsExpanded;
            }

            if (node.ImageType == NodeImageType.None)
            {
                node.SetImage(null);
            }

            // sized before the markers are attached, so they stay where they are put
            m_controller.AdjustNodeBounds(node);
            m_controller.UpdateAdditionalNodeProps(node);

            m_visited++;
            // Progress shows only once NodesCount is set above zero, e.g. "12 / 40".
            if (m_progressView != null && m_nodesCount > 0)
            {
                m_progressView.SetMessage(m_visited + " / " + m_nodesCount);
            }

            m_parents.Push(node);
            m_expanded.Push(expanded);
        }

        public void Leave(TreeElement element)
        {
            MindMapNode node = m_parents.Pop();
            // Collapsing happens on Leave, after every child has been added, so the children exist
            // when they are collapsed.
            if (!m_expanded.Pop())
            {
                m_controller.CollapseNode(node);
            }
        }

        private void SetNode(MindMapNode node, string text, bool isLeft, RectangleF bounds, string url)
        {
            node.Text = (text == null ? "" : text);
            // A root keeps its side; only children take IsLeft from the file.
            if (!node.IsRoot())
            {
                node.IsLeft = isLeft;
            }

            // A zero or negative size, as a missing attribute gives, keeps the bounds the
            // controller gave the new node.
            if (bounds.Width > 0 && bounds.Height > 0)
            {
                node.Bounds = bounds;
            }

            // A null or empty URL leaves the node's hyperlink as it is.
            if (!string.IsNullOrEmpty(url))
            {
                node.HyperLink = url;
            }
        }
    }
}
