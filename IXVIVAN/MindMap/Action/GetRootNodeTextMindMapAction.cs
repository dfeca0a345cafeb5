using IXVIVAN.Common.Action;

namespace IXVIVAN.MindMap.Action
{
    /// <summary>
    /// Asks for the text of the first root topic.
    /// </summary>
    public class GetRootNodeTextMindMapAction : GetPropertyAction<string>, IMindMapAction
    {
    }
}
