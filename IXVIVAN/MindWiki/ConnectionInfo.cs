/*
 * Pairs a server with a user for one connection, together with an id, an authentication token and
 * a free-form Tag object. The constructor sets only the server and user; the id, token and tag
 * stay null until assigned.
 */
namespace IXVIVAN.MindWiki
{
	public class ConnectionInfo
	{
		string m_id;
		string m_authToken;
		ServerInfo m_server;
		UserInfo m_user;
		object m_tag;

		public string Id {
			get {
				return m_id;
			}
			set {
				m_id = value;
			}
		}

		public string AuthToken{
			get{
				return m_authToken;
			}
			set{
				m_authToken = value;
			}
		}

		public ServerInfo Server {
			get {
				return m_server;
			}
			set {
				m_server = value;
			}
		}

		public UserInfo User {
			get {
				return m_user;
			}
			set {
				m_user = value;
			}
		}

		public object Tag {
			get {
				return m_tag;
			}
			set {
				m_tag = value;
			}
		}

		public ConnectionInfo(ServerInfo server, UserInfo user){
			m_server = server;
			m_user = user;
		}
	}
}
