/*
 * Plain data record for one picture: identifier, title, thumbnail and media URLs, an optional
 * loaded Image, a local file name and a caller-defined tag. It does no loading itself; other code
 * fills in these fields.
 */
using System.Drawing;

namespace IXVIVAN.Images {
	public class PictureInfo {
		private string m_id;
		private string m_title;
		private string m_thumbnailUrl;
		private string m_mediaUrl;
		private Image m_image;
		private string m_fileName;
		private object m_tag;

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

		public string ThumbnailUrl {
			get {
				return this.m_thumbnailUrl;
			}
			set {
				this.m_thumbnailUrl = value;
			}
		}
		
		public string MediaUrl {
			get {
				return this.m_mediaUrl;
			}
			set {
				this.m_mediaUrl = value;
			}
		}

		public Image Image {
			get {
				return this.m_image;
			}
			set {
				this.m_image = value;
			}
		}

		public string FileName {
			get {
				return this.m_fileName;
			}
			set {
				this.m_fileName = value;
			}
		}

		public object Tag {
			get {
				return this.m_tag;
			}
			set {
				this.m_tag = value;
			}
		}

		/// <summary>
		/// Returns the title, so converting a picture to a string shows its title, or null if none
		/// was set.
		/// </summary>
		public override string ToString() {
			return this.m_title;
		}
	}
}
