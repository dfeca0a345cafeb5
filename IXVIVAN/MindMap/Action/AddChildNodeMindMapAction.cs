namespace IXVIVAN.MindMap.Action
{
    /// <summary>
    /// Adds a child to the selected topic.
    /// </summary>
    public class AddChildNodeMindMapAction : BaseAddNodeMindMapAction
    {
        public AddChildNodeMindMapAction()
        {
        }
    }
}
