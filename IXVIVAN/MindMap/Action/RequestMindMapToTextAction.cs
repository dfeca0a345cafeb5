using IXVIVAN.Common.Action;

namespace IXVIVAN.MindMap.Action
{
    /// <summary>
    /// Asks the map for its HTML outline; the answer goes back to ActionHandler as a
    /// ResponseMindMapToTextAction.
    /// </summary>
    public class RequestMindMapToTextAction : IMindMapAction
    {
        private IActionHandler m_actionHandler;
        public IActionHandler ActionHandler
        {
            get { return m_actionHandler; }
        }

        public RequestMindMapToTextAction(IActionHandler actionHandler)
        {
            m_actionHandler = actionHandler;
        }
    }
}
