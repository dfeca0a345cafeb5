/*
 * Holds one name/value string pair and maps it to a Property XML element with Name and Value
 * attributes, reading and writing through the given XmlDocumenter.
 */
using IXVIVAN.Common.Xml;

using System;
using System.Xml;

namespace IXVIVAN.MindWiki.Config
{
	public class PropertyElement : BaseXmlConfigElement
	{
		private String m_name;
		public String Name
		{
			get { return m_name; }
			set { m_name = value; }
		}
		private String m_value;
		public String Value
		{
			get { return m_value; }
			set { m_value = value; }
		}


		/// <summary>
		/// There is no parameterless constructor, so an instance comes either from this pair or
		/// from an XML node.
		/// </summary>
		public PropertyElement(String name, String value)
		{
			m_name = name;
			m_value = value;
		}

		public PropertyElement(XmlDocumenter xd, XmlNode xmlNode) : base(xd, xmlNode) {}

		public override void LoadFromXmlNode(XmlDocumenter xd, XmlNode xmlNode)
		{
			m_name = xd.GetAttribute(xmlNode, "Name");
			m_value = xd.GetAttribute(xmlNode, "Value");
		}

		public override XmlNode SaveToXmlNode(XmlDocumenter xd, XmlNode parentXmlNode)
		{
			XmlNode propXmlNode = xd.AppendChild(parentXmlNode, "Property");
			xd.AppendAttribute(propXmlNode, "Name", m_name);
			xd.AppendAttribute(propXmlNode, "Value", m_value);

			return propXmlNode;
		}

		/// <summary>
		/// Example: Name "Theme" and Value "Dark" give Property[Name=Theme, Value=Dark]. A null
		/// part shows as empty text.
		/// </summary>
		public override string ToString()
		{
			return "Property[" + "Name=" + m_name + ", Value=" + m_value + "]";
		}
	}
}
