/*
 * Describes where a document is stored: a type string plus a list of name-value properties.
 * Loading reads the Type attribute and each direct Property child, appending to the current list.
 * Saving writes a Repository node with the type and one child per property.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using IXVIVAN.Common.Xml;

namespace IXVIVAN.MindWiki.Config
{
	public class RepositoryElement : BaseXmlConfigElement
	{
		string m_type;
		List<PropertyElement> m_properties = new List<PropertyElement>();

		public string Type{
			get{
				return m_type;
			}
			set{
				m_type = value;
			}
		}

		/// <summary>
		/// The whole list can be replaced; ClientConfigElement adds and reads document properties
		/// through it.
		/// </summary>
		public List<PropertyElement> Properties{
			get{
				return m_properties;
			}
			set{
				m_properties = value;
			}
		}

		public override void LoadFromXmlNode(XmlDocumenter xd, XmlNode xmlNode)
		{
			m_type = xd.GetAttribute(xmlNode, "Type");

			XmlNodeList nodes = xmlNode.SelectNodes("Property");
			foreach (XmlNode eachNode in nodes)
			{
				m_properties.Add(new PropertyElement(xd, eachNode));
			}
		}

		public override XmlNode SaveToXmlNode(XmlDocumenter xd, XmlNode parentXmlNode)
		{
			XmlNode repositoryNode = xd.AppendChild(parentXmlNode, "Repository");
			xd.AppendAttribute(repositoryNode, "Type", m_type);

			foreach(PropertyElement eachItem in m_properties){
				eachItem.SaveToXmlNode(xd, repositoryNode);
			}
			return repositoryNode;
		}
	}
}
