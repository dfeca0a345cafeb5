using System;
using System.Xml;
using IXVIVAN.Common.Xml;

namespace IXVIVAN.MindWiki.Config
{
	/// <summary>
	/// A recent document: its title, when it was used, and the repository it came from.
	/// </summary>
	public class DocumentElement : BaseXmlConfigElement
	{
		string m_title;
		string m_dateTime;
		/// <summary>
		/// Field initializers run before the base constructor, so m_repository already exists if
		/// the base constructor loads from XML.
		/// </summary>
		RepositoryElement m_repository = new RepositoryElement();

		public string Title{
			get{
				return m_title;
			}
			set{
				m_title = value;
			}
		}

		public string DateTime{
			get{
				return m_dateTime;
			}
			set{
				m_dateTime = value;
			}
		}

		public RepositoryElement Repository{
			get{
				return m_repository;
			}
		}

		public DocumentElement(string title, string dateTime, string repositoryType){
			m_title = title;
			m_dateTime = dateTime;
			m_repository.Type = repositoryType;
		}

		public DocumentElement(XmlDocumenter xd, XmlNode xmlNode)
			:base(xd, xmlNode){

		}

		public override void LoadFromXmlNode(XmlDocumenter xd, XmlNode xmlNode)
		{
			m_title = xd.GetAttribute(xmlNode, "Title");
			m_dateTime = xd.GetAttribute(xmlNode, "DateTime");
			// A missing Repository child passes a null node to the repository loader.
			m_repository.LoadFromXmlNode(xd, xmlNode.SelectSingleNode("Repository"));
		}

		public override XmlNode SaveToXmlNode(XmlDocumenter xd, XmlNode parentXmlNode)
		{
			// Writes a Document node with Title and DateTime attributes, which LoadFromXmlNode
			// reads back by the same names.
			XmlNode documentNode = xd.AppendChild(parentXmlNode, "Document");
			xd.AppendAttribute(documentNode, "Title", m_title);
			xd.AppendAttribute(documentNode, "DateTime", m_dateTime);
			m_repository.SaveToXmlNode(xd, documentNode);
			return documentNode;
		}
	}
}
