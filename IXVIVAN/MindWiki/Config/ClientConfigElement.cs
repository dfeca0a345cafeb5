/*
 * Holds the client's saved settings: known connections, the auto-login and last-login connection
 * ids, the chosen default server and a bounded list of recent documents. LoadFromXmlNode reads
 * these from XML and appends to the lists. SaveToXmlNode writes them under a new ClientConfig
 * child with a fixed Version of 1.1. Connections are matched either by their own id or by the
 * server-and-user pair. The login settings store only a connection id, so they point at entries in
 * the connection list. Recent documents keep their repository properties as name-value pairs.
 */
using System.Collections.Generic;
using System.Xml;
using IXVIVAN.Common.Xml;

namespace IXVIVAN.MindWiki.Config
{
	public class ClientConfigElement : BaseXmlConfigElement
	{
		/// <summary>
		/// Cap on recent documents; AddRecentDocument drops the oldest entry once the list grows
		/// past it.
		/// </summary>
		const int m_maxRecentDocuments = 10;

		string m_version;
		string m_autoLoginConnectionId;
		string m_lastLoginConnectionId;
		string m_defaultServerId;
		List<ConnectionElement> m_connections = new List<ConnectionElement>();
		List<DocumentElement> m_recentDocuments = new List<DocumentElement>();

		/// <summary>
		/// Only read back from loaded XML; SaveToXmlNode writes 1.1 no matter what this holds.
		/// </summary>
		public string Version
		{
			get{
				return m_version;
			}
		}

		public string AutoLoginConnectionId{
			get{
				return m_autoLoginConnectionId;
			}
			set{
				m_autoLoginConnectionId = value;
			}
		}

		public string LastLoginConnectionId{
			get{
				return m_lastLoginConnectionId;
			}
			set{
				m_lastLoginConnectionId = value;
			}
		}

		/// <summary>
		/// The server chosen in the select server dialog; empty means the server config's default.
		/// </summary>
		public string DefaultServerId{
			get{
				return m_defaultServerId;
			}
			set{
				m_defaultServerId = value;
			}
		}

		public List<ConnectionElement> Connections{
			get{
				return m_connections;
			}
		}

		public List<DocumentElement> RecentDocuments{
			get{
				return m_recentDocuments;
			}
		}

		public ClientConfigElement(){
			
		}

		public ClientConfigElement(XmlDocumenter xd, XmlNode xmlNode)
			:base(xd, xmlNode){
		
		}

		/// <summary>
		/// Upserts by server and user. An existing match has its password settings overwritten and
		/// keeps its id; otherwise a new element is appended. Returns the id of whichever
		/// connection now holds the settings, so calling twice with the same pair returns the same
		/// id.
		/// </summary>
		public string AddConnection(string serverId, string userId, bool saveUserPassword, string userPassword){
			string newConnectionId = "";
			
			ConnectionElement existConnection = FindConnection(serverId, userId);
			if(null != existConnection){
				existConnection.SaveUserPassword = saveUserPassword;
				existConnection.UserPassword = userPassword;
				newConnectionId = existConnection.Id;
			}else{
				ConnectionElement cn = new ConnectionElement(serverId, userId, saveUserPassword, userPassword);
				newConnectionId = cn.Id;
				m_connections.Add(cn);
			}
			
			return newConnectionId;
		}

		/// <summary>
		/// Removes the first connection with this id; an unknown id changes nothing.
		/// </summary>
		public void RemoveConnection(string id){
			ConnectionElement conn = FindConnection(id);
			if(null != conn){
				m_connections.Remove(conn);
			}
		}

		public void RemoveConnection(string serverId, string userId){
			ConnectionElement conn = FindConnection(serverId, userId);
			if(null != conn){
				m_connections.Remove(conn);
			}
		}

		/// <summary>
		/// Linear scan that returns the first entry whose server id and user id both match by
		/// exact, case-sensitive string equality, or null if none matches.
		/// </summary>
		public ConnectionElement FindConnection(string serverId, string userId){
			ConnectionElement retVal = null;
			foreach(ConnectionElement eachItem in m_connections){
				if(eachItem.ServerId == serverId && eachItem.UserId == userId){
					retVal = eachItem;
					break;
				}
			}
			return retVal;
		}

		public ConnectionElement FindConnection(string id){
			ConnectionElement retVal = null;
			foreach(ConnectionElement eachItem in m_connections){
				if(eachItem.Id == id){
					retVal = eachItem;
					break;
				}
			}
			return retVal;
		}

		/// <summary>
		/// Records the id only when a connection for this pair already exists, so AddConnection
		/// must run first; otherwise the previous value is kept.
		/// </summary>
		public void SetAutoLogin(string serverId, string userId){
			ConnectionElement conn = FindConnection(serverId, userId);
			if(null != conn){
				m_autoLoginConnectionId = conn.Id;
			}
		}

		/// <summary>
		/// As with SetAutoLogin, a missing connection leaves the stored id unchanged.
		/// </summary>
		public void SetLastLogin(string serverId, string userId){
			ConnectionElement conn = FindConnection(serverId, userId);
			if(null != conn){
				m_lastLoginConnectionId = conn.Id;
			}
		}

		public DocumentElement AddRecentDocument(string title, string dateTime, string repositoryType)
		{
			DocumentElement newDocument = new DocumentElement(title, dateTime, repositoryType);
			AddRecentDocument(newDocument);
			return newDocument;
		}

		/// <summary>
		/// Appends at the end and evicts index 0, so the list stays ordered from oldest to newest.
		/// For example, adding an eleventh document removes the first and leaves 10. Duplicates are
		/// not checked, and only this path enforces the cap; LoadFromXmlNode adds every stored
		/// entry.
		/// </summary>
		public void AddRecentDocument(DocumentElement document)
		{
			m_recentDocuments.Add(document);
			if(m_recentDocuments.Count > m_maxRecentDocuments){
				m_recentDocuments.RemoveAt(0);
			}
		}

		/// <summary>
		/// Always appends, even when a property with that name already exists; GetDocumentProperty
		/// then returns the earliest one.
		/// </summary>
		public void SetDocumentProperty(DocumentElement document, string name, string value)
		{
			document.Repository.Properties.Add(new PropertyElement(name, value));
		}

		/// <summary>
		/// Returns the value of the first property with this name, or null when there is none.
		/// </summary>
		public string GetDocumentProperty(DocumentElement document, string name)
		{
			string retVal = null;
			foreach(PropertyElement eachItem in document.Repository.Properties){
				if(eachItem.Name == name){
					retVal = eachItem.Value;
					break;
				}
			}
			return retVal;
		}

		/// <summary>
		/// Adds to whatever the lists already hold, so loading twice into one instance duplicates
		/// entries. The AutoLogin and LastLogin ids come from child elements; connections and
		/// documents come from every child of their container elements.
		/// </summary>
		public override void LoadFromXmlNode(XmlDocumenter xd, XmlNode xmlNode)
		{
			m_version = xd.GetAttribute(xmlNode, "Version");
			m_defaultServerId = xd.GetAttribute(xmlNode, "DefaultServerId");
			
			m_autoLoginConnectionId = xd.GetAttribute(xmlNode.SelectSingleNode("AutoLogin"), "ConnectionId");
			m_lastLoginConnectionId = xd.GetAttribute(xmlNode.SelectSingleNode("LastLogin"), "ConnectionId");

			XmlNodeList connNodes = xmlNode.SelectNodes("Connections/*");
			foreach(XmlNode eachItem in connNodes){
				m_connections.Add(new ConnectionElement(xd, eachItem));
			}

			XmlNodeList recentDocNodes = xmlNode.SelectNodes("RecentDocuments/*");
			foreach(XmlNode eachItem in recentDocNodes){
				m_recentDocuments.Add(new DocumentElement(xd, eachItem));
			}
		}

		/// <summary>
		/// Writes children in a fixed order: AutoLogin, LastLogin, Connections, RecentDocuments.
		/// Each container gets a count attribute, and each item appends its own node beneath that
		/// container.
		/// </summary>
		public override XmlNode SaveToXmlNode(XmlDocumenter xd, XmlNode parentXmlNode)
		{
			XmlNode clientConfigNode = xd.AppendChild(parentXmlNode, "ClientConfig");
			xd.AppendAttribute(clientConfigNode, "Version", "1.1");
			xd.AppendAttribute(clientConfigNode, "DefaultServerId", m_defaultServerId);
			
			XmlNode autoLoginNode = xd.AppendChild(clientConfigNode, "AutoLogin");
			xd.AppendAttribute(autoLoginNode, "ConnectionId", m_autoLoginConnectionId);

			XmlNode lastLoginNode = xd.AppendChild(clientConfigNode, "LastLogin");
			xd.AppendAttribute(lastLoginNode, "ConnectionId", m_lastLoginConnectionId);

			XmlNode connectionsNode = xd.AppendChild(clientConfigNode, "Connections");
			xd.AppendAttribute(connectionsNode, "ConnectionsCount", m_connections.Count.ToString());
			foreach(ConnectionElement eachItem in m_connections){
				eachItem.SaveToXmlNode(xd, connectionsNode);
			}
			
			XmlNode recentDocumentsNode = xd.AppendChild(clientConfigNode, "RecentDocuments");
			xd.AppendAttribute(recentDocumentsNode, "DocumentsCount", m_recentDocuments.Count.ToString());
			foreach(DocumentElement eachItem in m_recentDocuments){
				eachItem.SaveToXmlNode(xd, recentDocumentsNode);
			}
			return clientConfigNode;
		}
	}
}
