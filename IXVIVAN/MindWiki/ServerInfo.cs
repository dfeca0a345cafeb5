using System;

namespace IXVIVAN.MindWiki
{
	/// <summary>
	/// A wiki server from the server config; Type picks the registered IServer.
	/// </summary>
	public class ServerInfo
	{
		private String m_id;
		public String Id
		{
			get { return m_id; }
			set { m_id = value; }
		}
		private String m_name;
		public String Name
		{
			get { return m_name; }
			set { m_name = value; }
		}
		private String m_url;
		public String Url
		{
			get { return m_url; }
			set { m_url = value; }
		}
		private String m_type;
		public String Type
		{
			get { return m_type; }
			set { m_type = value; }
		}

		/// <summary>
		/// Leaves every field null, for code that fills the properties afterwards.
		/// </summary>
		public ServerInfo() {}

		public ServerInfo(String id, String name, String url, String type)
		{
			m_id = id;
			m_name = name;
			m_url = url;
			m_type = type;
		}

		/// <summary>
		/// The name is what lists and combo boxes show for a server.
		/// </summary>
		public override string ToString()
		{
			return m_name;
		}
	}
}
