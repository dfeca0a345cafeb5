namespace IXVIVAN.MindMap
{
    /// <summary>
    /// Names of the topic properties carried by the node property actions.
    /// </summary>
    public enum NodeProperty
    {
        ImageLayout,
        ImageSize,
        Note
    }
}
