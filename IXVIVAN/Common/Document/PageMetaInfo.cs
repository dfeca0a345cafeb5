namespace IXVIVAN.Common.Document
{
	/// <summary>
	/// 하나의 페이지에 대한 정보를 갖고 있는 클래스로 하나의 책(*.mwx) 파일에는
	/// 이러한 여러개의 페이지 정보가 들어 있다. 
	/// </summary>
	public class PageMetaInfo
	{
		// 페이지 생성시 버전 정보 (형식 : Major.Minor, 예: 1.0 )
		private string m_pageVersion;
		// 페이지 타입(이미지, 오브젝트, mindmap)
		private string m_pageType;
		// 페이지에서 사용하는 이미지 파일의 파일명
		private string m_imageFilename;
		// 페이지에서 사용하는 도큐먼트 파일의 파일명 
		private string m_documentFilename;
		// 페이지 썸네일 이미지 파일명
		private string m_thumbFilename;
		// 생성된 클라이언트 버전 정보(형식 : Major.Minor, 예: 1.0), 각 클라이언트별로 다르다.
		private string m_clientVersion;
		// 생성된 클라이언트 타입(드로잉, mindmap)
		private string m_clientType;

		/// <summary>
		/// 페이지 버전 정보를 조회한다. (형식 : Major.Minor, 예 : 1.0)
		/// </summary>
		public string PageVersion
		{
			// PageMetaFile fills every property here except ThumbFilename. Versions and types stay
			// strings, and their Major.Minor form is never checked.
			get { return m_pageVersion; }
			set { m_pageVersion = value; }
		}

		/// <summary>
		/// 페이지의 타입을 조회한다. (이미지, 오브젝트, 마인드맵)
		/// </summary>
		public string PageType
		{
			get { return m_pageType; }
			set { m_pageType = value; }
		}

		/// <summary>
		/// 페이지가 생성된 클라이언트의 버전을 조회한다. (각 클라이언트별로 다를수 있다. )
		/// </summary>
		public string ClientVersion
		{
			get { return m_clientVersion; }
			set { m_clientVersion = value; }
		}

		/// <summary>
		/// 페이지가 생성된 클라이언트의 타입을 조회한다.(드로잉, 마인드맵, 오브젝트 등)
		/// </summary>
		public string ClientType
		{
			get { return m_clientType; }
			set { m_clientType = value; }
		}

		/// <summary>
		/// 페이지 실체 이미지가 갖고 있는 파일명을 조회한다.
		/// </summary>
		public string ImageFilename
		{
			get { return m_imageFilename; }
			set { m_imageFilename = value; }
		}

		/// <summary>
		/// 페이지의 섬네일 이미지가 갖고 있는 파일명을 조회한다. 
		/// </summary>
		public string ThumbFilename
		{
			get { return m_thumbFilename; }
			set { m_thumbFilename = value; }
		}

		/// <summary>
		/// 페이지가 갖고 있는 도큐먼트 정보의 파일명을 조회한다.
		/// </summary>
		public string DocumentFilename
		{
			get { return m_documentFilename; }
			set { m_documentFilename = value; }
		}
	}
}
