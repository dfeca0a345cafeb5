using MindFusion.Diagramming;
using IXVIVAN.MindMap.Visitor;

namespace IXVIVAN.MindMap.Util
{
    /// <summary>
    /// Places every root's subtree: first the stacked heights of each topic's children
    /// (MindMapCalcCNHTreeWalker), then the positions beside the parents (MindMapAdjustXYTreeWalker).
    /// Roots keep their place.
    /// </summary>
    public class MindMapLayout
    {
        public void Arrange(Diagram diagram)
        {
            foreach (DiagramNode node in diagram.Nodes)
            {
                MindMapNode root = node as MindMapNode;
                if (root != null && root.IsRoot())
                {
                    MindMapTreeElement element = new MindMapTreeElement(root);

                    MindMapCalcCNHTreeWalker calc = new MindMapCalcCNHTreeWalker();
                    element.AcceptEnter(calc);
                    element.AcceptVisit(calc);
                    element.AcceptLeave(calc);

                    MindMapAdjustXYTreeWalker adjust = new MindMapAdjustXYTreeWalker();
                    element.AcceptEnter(adjust);
                    element.AcceptVisit(adjust);
                    element.AcceptLeave(adjust);
                }
            }
        }
    }
}
