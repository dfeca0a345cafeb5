/*
 * Orders mind map nodes by the top edge of their bounds. With the flag true, the smaller Y comes
 * first: Y 10 against Y 30 gives -20. With the flag false, the same pair gives 20, so the larger Y
 * comes first.
 */
using System.Collections.Generic;

namespace IXVIVAN.MindMap.Visitor
{
    public class MindMapNodesYAxisSorter : IComparer<MindMapNode>
    {
        private bool mIsDescending;

        public MindMapNodesYAxisSorter(bool isDescending)
        {
            mIsDescending = isDescending;
        }

        #region IComparer Members

        public int Compare(MindMapNode x, MindMapNode y)
        {
            if (mIsDescending)
            {
                return (int)(x.Bounds.Y - y.Bounds.Y);
            }
            else
            {
                return (int)(y.Bounds.Y - x.Bounds.Y);
            }
        }

        #endregion
    }
}
