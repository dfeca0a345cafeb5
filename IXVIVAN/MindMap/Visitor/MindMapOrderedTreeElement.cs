/*
 * Tree element that visits mind map nodes in an order based on their side and position. At the
 * root, children are split by IsLeft, and the right-side children come first from top to bottom,
 * then the left-side children from bottom to top. Each child is wrapped in another ordered
 * element, so the rule carries down the tree. Below the root, children follow the order of the
 * node's outgoing links. Enter and leave come from the base element.
 */
using System;
using System.Collections.Generic;
using IXVIVAN.Common.Visitor;
using MindFusion.Diagramming;

namespace IXVIVAN.MindMap.Visitor
{
    public class MindMapOrderedTreeElement : MindMapTreeElement
    {
        public MindMapOrderedTreeElement(MindMapNode node) : base(node)
        {
        }

        #region TreeElement Overrides

        public override void AcceptVisit(IXVIVAN.Common.Visitor.ITreeWalker treeWalker)
        {
            // all mind map nodes can be traversed with this method.
            treeWalker.Visit(this);

            List<MindMapNode> leftNodes = new List<MindMapNode>();
            List<MindMapNode> rightNodes = new List<MindMapNode>();
            List<MindMapNode> nodes = new List<MindMapNode>();
            if (Node.IsRoot())
            {
                foreach (MindMapLink link in Node.OutgoingLinks)
                {
                    if (link.Destination is MindMapNode)
                    {
                        MindMapNode child = link.Destination as MindMapNode;
                        if (child.IsLeft)
                        {
                            leftNodes.Add(child);
                        }
                        else
                        {
                            rightNodes.Add(child);
                        }
                    }
                }

                // The left side sorts with the flag false, largest Y first, and the right side
                // with true, smallest Y first: right children at Y 10 and 40 come out as 10 then
                // 40, while left children at Y 10 and 40 come out as 40 then 10.
                leftNodes.Sort(new MindMapNodesYAxisSorter(false));
                rightNodes.Sort(new MindMapNodesYAxisSorter(true));

                foreach (MindMapNode node in rightNodes)
                {
                    nodes.Add(node);
                }

                foreach(MindMapNode node in leftNodes)
                {
                    nodes.Add(node);
                }

                foreach (MindMapNode node in nodes)
                {
                    // Each child runs enter, visit and leave in turn, so a walker sees a whole
                    // subtree before the next child.
                    MindMapOrderedTreeElement e = new MindMapOrderedTreeElement(node);

                    e.AcceptEnter(treeWalker);
                    e.AcceptVisit(treeWalker);
                    e.AcceptLeave(treeWalker);
                }
            }
            else
            {
                foreach (MindMapLink link in Node.OutgoingLinks)
                {
                    if (link.Destination is MindMapNode)
                    {
                        MindMapOrderedTreeElement e = new MindMapOrderedTreeElement(link.Destination as MindMapNode);

                        e.AcceptEnter(treeWalker);
                        e.AcceptVisit(treeWalker);
                        e.AcceptLeave(treeWalker);
                    }
                }
            }
        }        

        #endregion
    }
}
