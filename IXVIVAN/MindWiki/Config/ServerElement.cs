/*
 * One server entry read from the Id, Name, Url and Type attributes of an XML node. The properties
 * can be changed in memory, but SaveToXmlNode throws NotSupportedException, so changes cannot be
 * written back through this element.
 */
using System;
using System.Xml;

using IXVIVAN.Common.Xml;

namespace IXVIVAN.MindWiki.Config
{
	public class ServerElement : BaseXmlConfigElement
	{
		string m_id;
		string m_name;
		string m_url;
		string m_type;

		public string Id{
			get{
				return m_id;
			}
			set{
				m_id = value;
			}
		}
		public string Name{
			get{
				return m_name;
			}
			set{
				m_name = value;
			}
		}
		public string Url{
			get{
				return m_url;
			}
			set{
				m_url = value;
			}
		}
		public string Type{
			get{
				return m_type;
			}
			set{
				m_type = value;
			}
		}

		public ServerElement(XmlDocumenter xd, XmlNode xmlNode)
			:base(xd, xmlNode){

		}

		/// <summary>
		/// Each field comes straight from the attribute of the same name on this node.
		/// </summary>
		public override void LoadFromXmlNode(XmlDocumenter xd, XmlNode xmlNode)
		{
			m_id = xd.GetAttribute(xmlNode, "Id");
			m_name = xd.GetAttribute(xmlNode, "Name");
			m_url = xd.GetAttribute(xmlNode, "Url");
			m_type = xd.GetAttribute(xmlNode, "Type");
		}

		public override XmlNode SaveToXmlNode(XmlDocumenter xd, XmlNode parentXmlNode)
		{
			throw new NotSupportedException("Not supported saving server config.");
		}
	}
}
