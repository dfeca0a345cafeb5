using IXVIVAN.Common.Action;

namespace IXVIVAN.MindMap.Action
{
    /// <summary>
    /// Actions handled by the mind map controller.
    /// </summary>
    public interface IMindMapAction : IAction
    {
    }
}
