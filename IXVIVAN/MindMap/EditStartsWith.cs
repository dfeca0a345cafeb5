namespace IXVIVAN.MindMap
{
    /// <summary>
    /// Where the caret starts when a topic's text is edited.
    /// </summary>
    public enum EditStartsWith
    {
        SelectAll,
        First,
        Last
    }
}
