namespace IXVIVAN.MindMap
{
    /// <summary>
    /// Handler of the edit box; it subscribes to the box's events itself.
    /// </summary>
    public interface IMindMapTextBoxEventHandler
    {
    }
}
