using System;

namespace IXVIVAN.Common.Document
{
	/// <summary>
	/// 컨텐츠 타입(컨텐츠 Persistance 방식) : 지금의 시점에서는 이러한 범주안에서 
	/// 유지될 것이다. 
	/// </summary>
	public enum ContentType
	{
		/// <summary>
		/// Default value of a new ContentInfo.Type.
		/// </summary>
		Undefined = 0,		// 정의되지 않은 타입
		MindMap,			// (MindManager)XMind 
		Html,				// 문서 (HTML 포맷)
		Text,				// 단순 텍스트 (UTF-8 BOM Format)
		Image,				// 이미지(*.jpg. *bmp, *.png ...
		Drawing,			// drawing (*.png), also called Diagram/ctDrawing
		Illustration,		// like MindMap, uploaded with a <id>.jpg snapshot (no editor creates it yet)

		// Other names callers use for the same types; the names above are the ones written to
		// Document.xml (DocumentFile.GetName).
		HtmlText = Html,
		/// <summary>
		/// These aliases share Html's value, so Enum.Parse in Load10 accepts them. GetName writes
		/// the first field it finds with a matching value, so the canonical name has to stay
		/// declared ahead of its aliases.
		/// </summary>
		HtmlDocument = Html,
		HTML = Html,
		ctHtml = Html,
		ctMindMap = MindMap,
		Diagram = Drawing,
		ctDrawing = Drawing
	}

	/// <summary>
	/// 문서 파일에 포함되는 파일(Document.mmx, Thumbnail.jpg, Attachments/****)에 대한
	/// 정보를 담는 클래스이다.
	/// </summary>
	public class ContentInfo
	{
		// 컨텐츠 ID
		private string m_id;
		// 컨텐츠 타입
		private ContentType m_type;
		// 파일명
		private string m_filename;
		// 실제 데이터(업무 객체)
		private object m_data;

		/// <summary>
		/// 컨텐츠 ID
		/// </summary>
		public string Id
		{
			// Views refer to a content by this Id, and RemoveContent and GetContent match on it.
			get { return m_id; }
			set { m_id = value; }
		}

		/// <summary>
		/// (MindMap)마인드맵 타입, (Html)문서 타입, (Text)단순 텍스트, (Image)이미지
		/// </summary>
		public ContentType Type
		{
			get { return m_type; }
			set { m_type = value; }
		}

		/// <summary>
		/// The name is relative to docPath. MWXFile zips it under the same name.
		/// </summary>
		public string FileName
		{
			get { return m_filename; }
			set { m_filename = value; }
		}

		/// <summary>
		/// This is never written to Document.xml, so it is null after a load.
		/// </summary>
		public object Data
		{
			get { return m_data; }
			set { m_data = value; }
		}
	}
}
