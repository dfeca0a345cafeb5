/*
 * Reads a saved XML file and walks its top-level Node elements with a tree walker, wrapping each
 * one in an MWFile10TreeElement and calling enter, visit and leave on it in document order.
 */
using System;
using MindFusion.Diagramming;
using IXVIVAN.Common.Visitor;
using System.Windows.Forms;
using System.Xml;

namespace IXVIVAN.MindMap.Visitor
{
    public class MWFile10TreeElements
    {
        private XmlDocument m_xmlDocument;

        public MWFile10TreeElements(string filename)
        {
            m_xmlDocument = new XmlDocument();
            // Load reads the whole file during construction, so a missing file or malformed XML
            // throws here rather than in Traverse.
            m_xmlDocument.Load(filename);
        }

        public void Traverse(ITreeWalker visitor)
        {
            if (visitor is INodesCountable)
            {
                // A walker that can count nodes receives the root's NodesCount attribute; when the
                // attribute is absent the count is left untouched, and a non-numeric value makes
                // Convert.ToInt32 throw.
                XmlNode attr = m_xmlDocument.DocumentElement.Attributes.GetNamedItem("NodesCount");
                if (attr != null)
                {
                    (visitor as INodesCountable).NodesCount = Convert.ToInt32(attr.Value);
                }
            }

            foreach (XmlNode node in m_xmlDocument.DocumentElement.ChildNodes)
            {
                // Children with any other name, including comments and text nodes, are skipped.
                if (node.Name == "Node")
                {
                    MWFile10TreeElement element = new MWFile10TreeElement(node);

                    element.AcceptEnter(visitor);
                    element.AcceptVisit(visitor);
                    element.AcceptLeave(visitor);
                }
            }
        }
    }
}
