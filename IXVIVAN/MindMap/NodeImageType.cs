namespace IXVIVAN.MindMap
{
    /// <summary>
    /// Where a topic's image comes from: a clip art beside the program, an attachment of the
    /// document, or a download.
    /// </summary>
    public enum NodeImageType
    {
        None,
        Bundled,
        Attached,
        HyperLink
    }
}
