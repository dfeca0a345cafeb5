namespace IXVIVAN.MindMap.Visitor
{
    /// <summary>
    /// Side of a FreeMind topic; None means it takes its parent's side.
    /// </summary>
    public enum NodePosition
    {
        None,
        Root,
        Left,
        Right
    }
}
