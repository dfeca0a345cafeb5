namespace IXVIVAN.MindMap
{
    /// <summary>
    /// Where a dragged topic would go when dropped on this one.
    /// </summary>
    public enum DragPosition
    {
        None,
        RootLeft,
        RootRight,
        LeftChildLeft,
        LeftChildUp,
        RightChildUp,
        RightChildRight
    }
}
