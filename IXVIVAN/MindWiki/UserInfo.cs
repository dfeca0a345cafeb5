/*
 * User credentials for a connection: an id, a password and whether to save it, plus a free-form
 * Tag. ToString returns the id, so the object shows as its user id wherever it is turned into
 * text. The parameterless constructor leaves every field unset.
 */
namespace IXVIVAN.MindWiki
{
	public class UserInfo
	{
		string m_id;
		bool m_savePassword;
		string m_password;
		object m_tag;

		public string Id
		{
			get{
				return m_id;
			}
			set{
				m_id = value;
			}
		}

		public bool SavePassword
		{
			get{
				return m_savePassword;
			}
			set{
				m_savePassword = value;
			}
		}

		public string Password
		{
			get{
				return m_password;
			}
			set{
				m_password = value;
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

		public UserInfo(){
			
		}

		public UserInfo(string id, bool savePassword, string password){
			m_id = id;
			m_savePassword = savePassword;
			m_password = password;
		}

		public override string ToString()
		{
			return m_id;
		}
	}
}
