namespace IXVIVAN.MindMap
{
    /// <summary>
    /// Depth of a topic below its root; every level past Fourth shares the Rest style.
    /// </summary>
    public enum MindMapNodeLevel
    {
        Root,
        First,
        Second,
        Third,
        Fourth,
        Rest
    }
}
