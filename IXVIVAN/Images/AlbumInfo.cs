namespace IXVIVAN.Images {
	/// <summary>
	/// Describes one album: offline Url and Tag hold its folder, online Tag holds the service's
	/// album entry.
	/// </summary>
	public class AlbumInfo {
		private string m_id;
		private string m_title;
		private string m_url;
		private object m_tag;

		public AlbumInfo(string id, string title, string url, object tag) {
			m_id = id;
			m_title = title;
			m_url = url;
			m_tag = tag;
		}

		public string Id {
			get {
				return this.m_id;
			}
			set {
				this.m_id = value;
			}
		}

		public string Title {
			get {
				return this.m_title;
			}
			set {
				this.m_title = value;
			}
		}

		public string Url {
			get {
				return this.m_url;
			}
		}

		public object Tag {
			get {
				return this.m_tag;
			}
		}

		/// <summary>
		/// Lists and combo boxes show the title.
		/// </summary>
		public override string ToString() {
			return this.m_title;
		}
	}
}
