/*
 * Keeps one server implementation per type string and a current server chosen from among them.
 * AddServer replaces any earlier entry of the same type. SetServer switches only to a registered
 * type and reports whether it did, so Server stays null until a call succeeds.
 */
using System.Collections.Generic;
using IXVIVAN.Common;

namespace IXVIVAN.MindWiki.Server
{
	public class ServerManager
	{
		Dictionary<string, IServer> m_servers = new Dictionary<string, IServer>();
		IServer m_server;

		/// <summary>
		/// The same object as Singleton&lt;ServerManager&gt;.Instance.
		/// </summary>
		public static ServerManager Instance
		{
			get{
				return Singleton<ServerManager>.Instance;
			}
		}

		public IServer Server
		{
			get{
				return m_server;
			}
		}

		public void AddServer(IServer server){
			m_servers[server.Type] = server;
		}

		public bool ContainsType(string type){
			return m_servers.ContainsKey(type);
		}

		public bool SetServer(string type){
			if(ContainsType(type)){
				m_server = m_servers[type];
				return true;
			}else{
				return false;
			}
		}
	}
}
