using System.Collections.Generic;
using System.Net;
using System.Text;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.Visitor;

namespace IXVIVAN.MindMap.Visitor
{
    /// <summary>
    /// Turns the walked topics into nested HTML lists, one item per topic.
    /// </summary>
    public class MindMapToHtmlTreeWalker : ITreeWalker
    {
        private StringBuilder m_html = new StringBuilder();
        // one entry per open topic: whether its child list has been opened
        private Stack<bool> m_listOpened = new Stack<bool>();

        public MindMapToHtmlTreeWalker(IResourceProvider rp)
        {
        }

        public string Html
        {
            get { return "<ul>" + m_html.ToString() + "</ul>"; }
        }

        public void Enter(TreeElement element)
        {
        }

        public void Visit(TreeElement element)
        {
            MindMapNode node = (element as MindMapTreeElement).Node;

            // A parent's child list opens only with its first child, so leaf topics get no empty
            // <ul>.
            if (m_listOpened.Count > 0 && !m_listOpened.Peek())
            {
                m_listOpened.Pop();
                m_listOpened.Push(true);
                m_html.Append("<ul>");
            }

            m_html.Append("<li>");
            // Encoding comes before the <br> tags are added so they are not escaped; "\r\n" is
            // replaced before "\n" so one CRLF gives one <br>.
            m_html.Append(WebUtility.HtmlEncode(node.Text).Replace("\r\n", "<br>").Replace("\n", "<br>"));
            m_listOpened.Push(false);
        }

        public void Leave(TreeElement element)
        {
            // The child list is closed only if one was opened, and then the item.
            if (m_listOpened.Pop())
            {
                m_html.Append("</ul>");
            }
            m_html.Append("</li>");
        }
    }
}
