/*
 * Declares the event delegate types used by the editor, form and server contracts; each one takes
 * the sender plus a typed event-argument object.
 */
namespace IXVIVAN.MindWiki.Event
{
    /// <summary>
    /// The added and removed delegates both take AttachmentEventArgs, so they have the same
    /// signature.
    /// </summary>
    public delegate void AttachmentAddedEventHandler(object sender, AttachmentEventArgs e);
    public delegate void AttachmentRemovedEventHandler(object sender, AttachmentEventArgs e);
    public delegate void ContentEditorAddedEventHandler(object sender, ContentEditorAddedEventArgs e);
    public delegate void ContentEditorRemovedEventHandler(object sender, ContentEditorRemovedEventArgs e);
    public delegate void CurrentUserChangedEventHandler(object sender, CurrentUserChangedEventArgs e);
    /// <summary>
    /// All five page delegates take PageTreeEventArgs, so one handler method can be attached to any
    /// of them.
    /// </summary>
    public delegate void PageAddedEventHandler(object sender, PageTreeEventArgs e);
    public delegate void PageMovedEventHandler(object sender, PageTreeEventArgs e);
    public delegate void PageRemovedEventHandler(object sender, PageTreeEventArgs e);
    public delegate void PageSavedEventHandler(object sender, PageTreeEventArgs e);
    public delegate void PageTitleChangedEventHandler(object sender, PageTreeEventArgs e);
    public delegate void SelectedContentEditorChangedEventHandler(object sender, SelectedContentEditorChangedEventArgs e);
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);
    public delegate void SelectedSpaceChangedEventHandler(object sender, SelectedSpaceChangedEventArgs e);
}
