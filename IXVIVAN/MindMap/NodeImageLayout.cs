namespace IXVIVAN.MindMap
{
    /// <summary>
    /// Values are list indexes in the node properties panel.
    /// </summary>
    public enum NodeImageLayout
    {
        Background = 0,
        AboveText = 1,
        BelowText = 2
    }
}
