/*
 * Contract for config objects that fill themselves from an XML node and append themselves as a
 * child of a given parent node, returning the new node.
 */
using IXVIVAN.Common.Xml;
using System.Xml;

namespace IXVIVAN.MindWiki.Config
{
	public interface IConfigXmlElement
	{
		void LoadFromXmlNode(XmlDocumenter xd, XmlNode xmlNode);

		XmlNode SaveToXmlNode(XmlDocumenter xd, XmlNode parentXmlNode);
	}
}
