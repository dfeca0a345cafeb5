namespace IXVIVAN.MindMap
{
    /// <summary>
    /// Anchor patterns registered by AnchorFactory.
    /// </summary>
    public enum AnchorPatternType
    {
        Right
    }
}
