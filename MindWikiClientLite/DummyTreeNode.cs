using System.Windows.Forms;

namespace MindWikiClientLite
{
    /// <summary>
    /// Placeholder child of a page whose children are not loaded yet; it makes the tree show the
    /// page as expandable.
    /// </summary>
    public class DummyTreeNode : TreeNode
    {
        public DummyTreeNode(string text)
            : base(text)
        {
        }
    }
}
