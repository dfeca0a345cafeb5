using System;

namespace IXVIVAN.Common.Document
{
	/// <summary>
	/// 각 파일별 화면정보 
	/// </summary>
	public class ViewInfo
	{
		private string m_contentId;
		private ViewType m_type;

		/// <summary>
		/// 연결된 파일명
		/// </summary>
		public string ContentId
		{
			// Holds a ContentInfo.Id, not a file name. RemoveContent matches views by it.
			get { return m_contentId; }
			set { m_contentId = value; }
		}

		/// <summary>
		/// 뷰 타입(이미지, 텍스트, HTML )
		/// </summary>
		public ViewType Type
		{
			get { return m_type; }
			set { m_type = value; }
		}
	}
}
