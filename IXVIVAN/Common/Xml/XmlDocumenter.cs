using System.Xml;

namespace IXVIVAN.Common.Xml
{
    /// <summary>
    /// An XmlDocument with helpers to read and write attributes and child elements.
    /// </summary>
    public class XmlDocumenter
    {
        private XmlDocument m_document = new XmlDocument();

        public XmlDocumenter()
        {
        }

        public XmlDocumenter(string encoding, string rootElementName)
        {
            m_document.AppendChild(m_document.CreateXmlDeclaration("1.0", encoding, null));
            m_document.AppendChild(m_document.CreateElement(rootElementName));
        }

        public XmlDocument Document
        {
            get { return m_document; }
        }

        public XmlElement RootElement
        {
            get { return m_document.DocumentElement; }
        }

        /// <summary>
        /// Null when the node or the attribute is missing.
        /// </summary>
        public string GetAttribute(XmlNode node, string name)
        {
            if (node == null || node.Attributes == null)
            {
                return null;
            }
            XmlAttribute attribute = node.Attributes[name];
            if (attribute == null)
            {
                return null;
            }
            return attribute.Value;
        }

        /// <summary>
        /// False when the node or the attribute is missing or does not read as a boolean.
        /// </summary>
        public bool GetBooleanAttribute(XmlNode node, string name)
        {
            bool value;
            bool.TryParse(GetAttribute(node, name), out value);
            return value;
        }

        public void AppendAttribute(XmlNode node, string name, string value)
        {
            XmlAttribute attribute = m_document.CreateAttribute(name);
            attribute.Value = value;
            node.Attributes.Append(attribute);
        }

        public XmlElement AppendChild(XmlNode parent, string name)
        {
            XmlElement element = m_document.CreateElement(name);
            parent.AppendChild(element);
            return element;
        }
    }
}
