using System.Collections.Generic;
using MindFusion.Diagramming;

namespace IXVIVAN.MindMap.Visitor
{
    /// <summary>
    /// Shows the keyboard visitors the topics around the selected one, top to bottom.
    /// </summary>
    public class MindMapElements
    {
        private MindMapModel m_model;

        public MindMapElements(MindMapModel model)
        {
            m_model = model;
        }

        private MindMapNode GetSelectedNode()
        {
            // Only a single selected topic counts; with none or several, null is returned and each
            // Accept method visits nothing.
            if (m_model.Selection.Nodes.Count == 1)
            {
                return m_model.Selection.Nodes[0] as MindMapNode;
            }

            return null;
        }

        private List<MindMapNode> GetChildren(MindMapNode parent, bool left, bool bothSides)
        {
            List<MindMapNode> nodes = new List<MindMapNode>();
            foreach (DiagramLink link in parent.OutgoingLinks)
            {
                MindMapNode child = link.Destination as MindMapNode;
                // Hidden children are skipped; bothSides ignores the left flag and takes children
                // from both sides.
                if (child != null && child.Visible && (bothSides || child.IsLeft == left))
                {
                    nodes.Add(child);
                }
            }

            // Sorted by Y so visitors see the topics top to bottom.
            nodes.Sort(new MindMapNodesYAxisSorter(true));
            return nodes;
        }

        /// <summary>
        /// The selected topic and its siblings on the same side; for a root, all roots.
        /// </summary>
        public void AcceptSelectionSibling(MindMapMakeSiblingListVisitor visitor)
        {
            MindMapNode selected = GetSelectedNode();
            if (selected == null)
            {
                return;
            }

            List<MindMapNode> nodes;
            // No parent means the selection is a root, and its siblings are every root in the
            // model.
            MindMapNode parent = selected.GetParent();
            if (parent != null)
            {
                nodes = GetChildren(parent, selected.IsLeft, false);
            }
            else
            {
                nodes = new List<MindMapNode>();
                foreach (DiagramNode node in m_model.Nodes)
                {
                    MindMapNode root = node as MindMapNode;
                    if (root != null && root.IsRoot())
                    {
                        nodes.Add(root);
                    }
                }
                nodes.Sort(new MindMapNodesYAxisSorter(true));
            }

            foreach (MindMapNode node in nodes)
            {
                visitor.Visit(node);
            }
        }

        /// <summary>
        /// The selected root's children on one side.
        /// </summary>
        public void AcceptRootChildren(MindMapNodesVisitor visitor, bool left)
        {
            MindMapNode selected = GetSelectedNode();
            if (selected == null)
            {
                return;
            }

            // The selection is not checked to be a root; any selected topic shows its children on
            // the given side.
            foreach (MindMapNode node in GetChildren(selected, left, false))
            {
                visitor.Visit(node);
            }
        }

        public void AcceptSelectionChildren(MindMapNodesVisitor visitor)
        {
            MindMapNode selected = GetSelectedNode();
            if (selected == null)
            {
                return;
            }

            foreach (MindMapNode node in GetChildren(selected, false, true))
            {
                visitor.Visit(node);
            }
        }
    }
}
