namespace IXVIVAN.MindMap
{
    /// <summary>
    /// What a file importer needs from the controller to build a map.
    /// </summary>
    public interface IMindMapController
    {
        MindMapNode AddRootNode();
        MindMapNode AddChildNode(MindMapNode parent);
        void AttachUrl(MindMapNode node, string url);
        void AdjustNodeBounds(MindMapNode node);
    }
}
