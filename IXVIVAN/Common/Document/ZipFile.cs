namespace IXVIVAN.Common.Document
{
	/// <summary>
	/// Zip 파일에 대한 속성 정보 클래스
	/// </summary>
	public class ZipFile
	{
		// Zip 파일을 구성할 파일명
		private string m_filename;
		// 파일이 Zip에 추가될 때 이름
		private string m_name;

		/// <summary>
		/// Zip 파일을 구성할 파일명(Full-Path)
		/// </summary>
		public string Filename
		{
			get { return m_filename; }
			set { m_filename = value; }
		}
		
		/// <summary>
		/// 파일이 Zip에 추가될 때 이름
		/// </summary>
		public string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		/// <summary>
		/// 생성자 함수
		/// </summary>
		/// <param name="filename">Zip 파일을 구성할 파일명(Full-Path)</param>
		/// <param name="name">파일이 Zip에 추가될 때 이름</param>
		public ZipFile(string filename, string name)
		{
			// The file at filename is read from disk only when Zip runs. The name becomes the
			// entry path inside the archive, e.g. "Attachments\a.txt".
			m_filename = filename;
			m_name = name;
		}
	}
}
