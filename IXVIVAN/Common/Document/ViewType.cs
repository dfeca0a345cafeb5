namespace IXVIVAN.Common.Document
{
	/// <summary>
	/// 사용자 화면 형식
	/// </summary>
	public enum ViewType
	{
		Undefined = 0,				// 정의되지 않은 화면(사용자화면)
		Image,						// 이미지
		Html,						// Html
		Text,						// 텍스트
		Wiki,						// 위키 마크업

		// Other names callers use for the default view; Undefined is written to Document.xml.
		None = Undefined,
		/// <summary>
		/// Undefined (0) is also the default of a new ViewInfo.Type.
		/// </summary>
		TabPage = Undefined
	}
}
