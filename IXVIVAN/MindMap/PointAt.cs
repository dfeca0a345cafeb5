namespace IXVIVAN.MindMap
{
    /// <summary>
    /// Which half of a topic a point falls in.
    /// </summary>
    public enum PointAt
    {
        None,
        Left,
        Right
    }
}
