namespace IXVIVAN.Images {
	/// <summary>
	/// Account for an image service; AuthToken is filled by the login.
	/// </summary>
	public class ImageServiceLoginInfo {
		private string m_userName;
		private string m_password;
		private string m_authToken;

		public string UserName {
			get {
				return this.m_userName;
			}
			set {
				this.m_userName = value;
			}
		}

		public string Password {
			get {
				return this.m_password;
			}
			set {
				this.m_password = value;
			}
		}

		public string AuthToken {
			get {
				return this.m_authToken;
			}
			set {
				this.m_authToken = value;
			}
		}
	}
}
