using System.Xml;
using IXVIVAN.Common.Visitor;

namespace IXVIVAN.MindMap.Visitor
{
    /// <summary>
    /// One &lt;node&gt; of a FreeMind .mm file: its TEXT, LINK and POSITION attributes.
    /// </summary>
    public class FreemindTreeElement : TreeElement
    {
        private XmlNode m_node;

        /// <summary>
        /// Stays None when POSITION is missing or is anything but exactly "left" or "right"; the
        /// match is case-sensitive.
        /// </summary>
        private NodePosition m_position = NodePosition.None;
        public NodePosition Position
        {
            get { return m_position; }
            set { m_position = value; }
        }

        private string m_text = "";
        public string Text
        {
            get { return m_text; }
        }

        private string m_link;
        public string Link
        {
            get { return m_link; }
        }

        public FreemindTreeElement(XmlNode node)
        {
            m_node = node;

            XmlNode attr = node.Attributes.GetNamedItem("TEXT");
            if (attr != null)
            {
                m_text = attr.Value;
            }

            attr = node.Attributes.GetNamedItem("LINK");
            if (attr != null)
            {
                m_link = attr.Value;
            }

            attr = node.Attributes.GetNamedItem("POSITION");
            if (attr != null)
            {
                if (attr.Value == "left")
                {
                    m_position = NodePosition.Left;
                }
                else if (attr.Value == "right")
                {
                    m_position = NodePosition.Right;
                }
            }
        }

        public override void AcceptEnter(ITreeWalker treeWalker)
        {
            treeWalker.Enter(this);
        }

        public override void AcceptVisit(ITreeWalker treeWalker)
        {
            treeWalker.Visit(this);

            // Child wrappers are built anew on every visit, and only "node" children become
            // topics, so other FreeMind child elements are skipped.
            foreach (XmlNode childNode in m_node.ChildNodes)
            {
                if (childNode.Name == "node")
                {
                    FreemindTreeElement e = new FreemindTreeElement(childNode);

                    // Enter, Visit, Leave for each child in this order keeps any stack the walker
                    // keeps per depth balanced.
                    e.AcceptEnter(treeWalker);
                    e.AcceptVisit(treeWalker);
                    e.AcceptLeave(treeWalker);
                }
            }
        }

        public override void AcceptLeave(ITreeWalker treeWalker)
        {
            treeWalker.Leave(this);
        }
    }
}
