using System;
using System.Collections.Generic;
using System.IO;
using IXVIVAN.Common.Xml;
using IXVIVAN.Logging;
using IXVIVAN.MindWiki.Config;

namespace IXVIVAN.MindWiki
{
	/// <summary>
	/// The read-only server list ships beside the program (ServerConfig.xml in the program
	/// folder); the client settings (ClientConfig.xml) live in the user's data folder and are
	/// created on the first save.
	/// </summary>
	public static class ConfigManager
	{
		public const string ServerConfigFileName = "ServerConfig.xml";
		public const string ClientConfigFileName = "ClientConfig.xml";

		static ILogger m_logger;
		static string m_appFolder;
		static string m_dataFolder;
		static ServerConfigElement m_serverConfig;
		static ClientConfigElement m_clientConfig = new ClientConfigElement();
		static List<ServerInfo> m_servers = new List<ServerInfo>();

		public static void Init(ILogger logger, string appFolder, string dataFolder)
		{
			m_logger = logger;
			m_appFolder = appFolder;
			m_dataFolder = dataFolder;
		}

		public static void LoadServerConfig()
		{
			string path = Path.Combine(m_appFolder, ServerConfigFileName);
			m_logger.Debug("Loading server config: " + path);

			XmlDocumenter xd = new XmlDocumenter();
			xd.Document.Load(path);
			m_serverConfig = new ServerConfigElement(xd, xd.Document.DocumentElement);

			m_servers.Clear();
			foreach(ServerElement eachItem in m_serverConfig.Servers){
				m_servers.Add(new ServerInfo(eachItem.Id, eachItem.Name, eachItem.Url, eachItem.Type));
			}
		}

		/// <summary>
		/// Without a saved file the client config starts empty.
		/// </summary>
		public static void LoadClientConfig()
		{
			string path = Path.Combine(m_dataFolder, ClientConfigFileName);
			if(File.Exists(path)){
				m_logger.Debug("Loading client config: " + path);
				XmlDocumenter xd = new XmlDocumenter();
				xd.Document.Load(path);
				m_clientConfig = new ClientConfigElement(xd, xd.Document.DocumentElement);
			}else{
				m_clientConfig = new ClientConfigElement();
			}
		}

		public static void SaveClientConfig()
		{
			Directory.CreateDirectory(m_dataFolder);
			string path = Path.Combine(m_dataFolder, ClientConfigFileName);

			XmlDocumenter xd = new XmlDocumenter();
			m_clientConfig.SaveToXmlNode(xd, xd.Document);
			xd.Document.Save(path);
		}

		public static List<ServerInfo> GetServers()
		{
			return m_servers;
		}

		/// <summary>
		/// The server chosen by the user, else the server config's DefaultServerId; null when
		/// neither names a listed server.
		/// </summary>
		public static ServerInfo GetDefaultServer()
		{
			ServerInfo retVal = FindServer(m_clientConfig.DefaultServerId);
			if(null == retVal){
				retVal = FindServer(m_serverConfig.DefaultServerId);
			}
			return retVal;
		}

		public static void SetDefaultServer(ServerInfo server)
		{
			m_clientConfig.DefaultServerId = server.Id;
		}

		/// <summary>
		/// The remembered users of the default server.
		/// </summary>
		public static List<ConnectionInfo> GetConnections()
		{
			List<ConnectionInfo> retVal = new List<ConnectionInfo>();
			ServerInfo server = GetDefaultServer();
			foreach(ConnectionElement eachItem in m_clientConfig.Connections){
				if(null != server && eachItem.ServerId == server.Id){
					retVal.Add(ToConnectionInfo(eachItem));
				}
			}
			return retVal;
		}

		/// <summary>
		/// Remembers the connection's server and user (the password only when User.SavePassword);
		/// an existing entry for the pair is updated. Sets and returns the connection's Id.
		/// </summary>
		public static string AddConnection(ConnectionInfo connection)
		{
			connection.Id = m_clientConfig.AddConnection(connection.Server.Id, connection.User.Id,
				connection.User.SavePassword, connection.User.Password);
			return connection.Id;
		}

		public static void RemoveConnection(ConnectionInfo connection)
		{
			m_clientConfig.RemoveConnection(connection.Server.Id, connection.User.Id);
		}

		public static ConnectionInfo GetAutoLoginConnection()
		{
			return FindConnection(m_clientConfig.AutoLoginConnectionId);
		}

		/// <summary>
		/// Null clears it; otherwise the connection must have been added with AddConnection.
		/// </summary>
		public static void SetAutoLoginConnection(ConnectionInfo connection)
		{
			if(null == connection){
				m_clientConfig.AutoLoginConnectionId = null;
			}else{
				m_clientConfig.SetAutoLogin(connection.Server.Id, connection.User.Id);
			}
		}

		public static ConnectionInfo GetLastLoginConnection()
		{
			return FindConnection(m_clientConfig.LastLoginConnectionId);
		}

		/// <summary>
		/// Null clears it; a connection that was not remembered with AddConnection leaves it
		/// unchanged.
		/// </summary>
		public static void SetLastLoginConnection(ConnectionInfo connection)
		{
			if(null == connection){
				m_clientConfig.LastLoginConnectionId = null;
			}else{
				m_clientConfig.SetLastLogin(connection.Server.Id, connection.User.Id);
			}
		}

		static ServerInfo FindServer(string serverId)
		{
			foreach(ServerInfo eachItem in m_servers){
				if(eachItem.Id == serverId){
					return eachItem;
				}
			}
			return null;
		}

		/// <summary>
		/// Null for an unknown connection id or a connection to a server no longer listed.
		/// </summary>
		static ConnectionInfo FindConnection(string connectionId)
		{
			ConnectionElement conn = m_clientConfig.FindConnection(connectionId);
			if(null == conn || null == FindServer(conn.ServerId)){
				return null;
			}
			return ToConnectionInfo(conn);
		}

		static ConnectionInfo ToConnectionInfo(ConnectionElement conn)
		{
			ConnectionInfo info = new ConnectionInfo(FindServer(conn.ServerId),
				new UserInfo(conn.UserId, conn.SaveUserPassword, conn.UserPassword));
			info.Id = conn.Id;
			return info;
		}
	}
}
