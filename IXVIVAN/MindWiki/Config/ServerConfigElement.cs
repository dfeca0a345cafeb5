/*
 * Read-only view of the server configuration: a version, a default server id and the list of
 * servers, loaded from XML. Saving throws NotSupportedException, so this element can be loaded but
 * not written back. Servers are looked up by id or by URL with a linear scan that returns the
 * first exact match or null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using IXVIVAN.Common.Xml;

namespace IXVIVAN.MindWiki.Config
{
	public class ServerConfigElement : BaseXmlConfigElement
	{
		string m_version;
		string m_defaultServerId;
		List<ServerElement> m_servers = new List<ServerElement>();

		public string Version{
			get{
				return m_version;
			}
			set{
				m_version = value;
			}
		}
		public string DefaultServerId
		{
			get{
				return m_defaultServerId;
			}
			set{
				m_defaultServerId = value;
			}
		}

		public List<ServerElement> Servers{
			get{
				return m_servers;
			}
		}

		public ServerConfigElement(XmlDocumenter xd, XmlNode xmlNode)
			:base(xd, xmlNode){
		
		}

		public override void LoadFromXmlNode(XmlDocumenter xd, XmlNode xmlNode)
		{
			m_version = xd.GetAttribute(xmlNode, "Version");
			// The default id is an attribute of the Servers child, not of this node; the server
			// entries are every child element of that same Servers node.
			m_defaultServerId = xd.GetAttribute(xmlNode.SelectSingleNode("Servers"), "DefaultServerId");
			
			XmlNodeList nodes = xmlNode.SelectNodes("Servers/*");
			foreach (XmlNode eachNode in nodes)
			{
				m_servers.Add(new ServerElement(xd, eachNode));
			}
		}

		public override XmlNode SaveToXmlNode(XmlDocumenter xd, XmlNode parentXmlNode)
		{
			throw new NotSupportedException("Not supported saving server config.");
		}

		public ServerElement GetServer(string serverId)
		{
			ServerElement retVal = null;
			foreach(ServerElement eachItem in m_servers){
				if(serverId == eachItem.Id){
					retVal = eachItem;
					break;
				}
			}
			return retVal;
		}

		/// <summary>
		/// Uses exact ordinal comparison, so URLs that differ only in case or by a trailing slash
		/// do not match.
		/// </summary>
		public ServerElement GetServerByUrl(string serverUrl)
		{
			ServerElement retVal = null;
			foreach(ServerElement eachItem in m_servers){
				if(serverUrl == eachItem.Url){
					retVal = eachItem;
					break;
				}
			}
			return retVal;
		}
	}
}
