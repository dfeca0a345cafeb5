using System.Xml;
using IXVIVAN.Common.Visitor;

namespace IXVIVAN.MindMap.Visitor
{
    /// <summary>
    /// Reads a FreeMind .mm file (&lt;map&gt;&lt;node ...&gt;...&lt;/map&gt;) and walks its topic tree.
    /// </summary>
    public class FreemindTreeElements
    {
        private XmlDocument m_xmlDocument;

        public FreemindTreeElements(string filename)
        {
            m_xmlDocument = new XmlDocument();
            // With no resolver, external DTDs and entities named in the file are not fetched.
            m_xmlDocument.XmlResolver = null;
            m_xmlDocument.Load(filename);
        }

        public void Traverse(ITreeWalker visitor)
        {
            // Only direct "node" children of the document element become top-level topics, each
            // walked as Enter, Visit, Leave.
            foreach (XmlNode node in m_xmlDocument.DocumentElement.ChildNodes)
            {
                if (node.Name == "node")
                {
                    FreemindTreeElement element = new FreemindTreeElement(node);
                    element.AcceptEnter(visitor);
                    element.AcceptVisit(visitor);
                    element.AcceptLeave(visitor);
                }
            }
        }
    }
}
