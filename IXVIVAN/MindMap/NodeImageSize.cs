namespace IXVIVAN.MindMap
{
    /// <summary>
    /// Values are list indexes in the node properties panel.
    /// </summary>
    public enum NodeImageSize
    {
        Stretch = 0,
        KeepRatio = 1
    }
}
