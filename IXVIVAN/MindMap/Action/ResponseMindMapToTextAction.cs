using IXVIVAN.Common.Action;

namespace IXVIVAN.MindMap.Action
{
    /// <summary>
    /// The map's HTML outline for the HTML editor. Not an IMindMapAction, so it is never routed
    /// back to the map.
    /// </summary>
    public class ResponseMindMapToTextAction : IAction
    {
        private string m_html;
        public string Html
        {
            get { return m_html; }
        }

        public ResponseMindMapToTextAction(string html)
        {
            m_html = html;
        }
    }
}
