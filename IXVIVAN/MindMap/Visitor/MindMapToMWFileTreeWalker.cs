using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using MindFusion.Diagramming;
using IXVIVAN.Common.Visitor;

namespace IXVIVAN.MindMap.Visitor
{
    /// <summary>
    /// Writes the walked topics as an MW 1.1 document, the format MWFile11TreeElement reads:
    /// nested Node elements under one root that carries Version and NodesCount.
    /// </summary>
    public class MindMapToMWFileTreeWalker : ITreeWalker
    {
        private XmlDocument m_doc;
        private Stack<XmlElement> m_parents = new Stack<XmlElement>();

        public MindMapToMWFileTreeWalker(MindMapModel model, XmlDocument doc)
        {
            m_doc = doc;

            // Counts every MindMapNode in the model, not only the topics this walk reaches.
            int count = 0;
            foreach (DiagramNode node in model.Nodes)
            {
                if (node is MindMapNode)
                {
                    count++;
                }
            }

            // The document is expected to be empty: a second document element would make
            // AppendChild throw.
            m_doc.AppendChild(m_doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = m_doc.CreateElement(MindMapConstants.MWX_DOCUMENT_TYPE);
            root.SetAttribute("Version", "1.1");
            root.SetAttribute("NodesCount", count.ToString(CultureInfo.InvariantCulture));
            m_doc.AppendChild(root);
            // The root stays at the bottom of the stack, so top-level topics are appended to it.
            m_parents.Push(root);
        }

        public void Enter(TreeElement element)
        {
        }

        public void Visit(TreeElement element)
        {
            MindMapNode node = (element as MindMapTreeElement).Node;
            XmlElement e = m_doc.CreateElement("Node");

            // Invariant culture to match the reader, which parses these with InvariantCulture.
            e.SetAttribute("X", node.Bounds.X.ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("Y", node.Bounds.Y.ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("Width", node.Bounds.Width.ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("Height", node.Bounds.Height.ToString(CultureInfo.InvariantCulture));
            // bool.ToString writes "True" or "False", which Convert.ToBoolean reads back.
            e.SetAttribute("IsLeft", node.IsLeft.ToString());
            e.SetAttribute("IsExpanded", node.IsExpanded.ToString());
            if (!string.IsNullOrEmpty(node.HyperLink))
            {
                e.SetAttribute("Url", node.HyperLink);
            }

            // Text is always written, even when empty; Note is written only when non-empty.
            AppendText(e, "Text", node.Text);

            if (!string.IsNullOrEmpty(node.Note))
            {
                AppendText(e, "Note", node.Note);
            }

            if (node.ImageType != NodeImageType.None)
            {
                XmlElement image = AppendText(e, "Image", node.ImageSource);
                image.SetAttribute("Type", node.ImageType.ToString());
                image.SetAttribute("FileName", node.ImageFileName);
                image.SetAttribute("Size", node.ImageSize.ToString());
                image.SetAttribute("Layout", node.ImageLayout.ToString());
            }

            if (node.IconNode != null)
            {
                foreach (string key in node.IconNode.IconKeys)
                {
                    XmlElement icon = m_doc.CreateElement("Icon");
                    icon.SetAttribute("Key", key);
                    e.AppendChild(icon);
                }
            }

            // Appended to the current parent before being pushed, so this topic's children nest
            // inside it.
            m_parents.Peek().AppendChild(e);
            m_parents.Push(e);
        }

        public void Leave(TreeElement element)
        {
            m_parents.Pop();
        }

        private XmlElement AppendText(XmlElement parent, string name, string text)
        {
            XmlElement e = m_doc.CreateElement(name);
            // Null or empty text leaves an empty element instead of setting InnerText.
            if (!string.IsNullOrEmpty(text))
            {
                e.InnerText = text;
            }
            parent.AppendChild(e);
            return e;
        }
    }
}
