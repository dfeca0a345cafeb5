using System;
using System.Collections.Generic;

namespace IXVIVAN.Common.Document
{
	/// <summary>
	/// <para>Document 파일의 내부 구조</para>
	/// <para>
	/// <img src="./Pages/DocumentInfoStructure.gif" />
	/// </para>	
	/// <para>
	/// Document 파일은 하나의 .mwx 파일로서 구성되어 있으며, 실제 파일 시스템의 Physical
	/// 구조가 아닌 Logical 구조이다. 하나의 Document 파일은 아래와 같은 구조로 구성되어 있다.
	/// </para>
	/// <para>
	/// - Mindmap데이터 파일(*.mmx)<br />
	/// - Thumb nail 이미지 파일 (*.jpeg, *.jpg, *.bmp, *.gif, *.png 중에 한가지)<br />
	/// - 첨부문서(Attachments)폴더<br />
	///		ㄴ 첨부파일 (임의의 파일, *.*)
	/// </para>
	/// </summary>
	public class DocumentInfo
	{
		// 컨텐츠(*.mmx 파일 리스트)
		private List<ContentInfo> m_contents = new List<ContentInfo>();
		// 화면정보(ViewInfo 파일 리스트)
		private List<ViewInfo> m_views = new List<ViewInfo>();
		// 첨부문서 리스트
		private List<string> m_attachments = new List<string>();
		// Thumbnail 이미지 파일명;
		private string m_thumbnail;

		/// <summary>
		/// ContentInfo(mmx 파일)의 개수
		/// </summary>
		public int ContentsCount
		{
			// This is the count that Save writes into Contents/@Count.
			get { return m_contents.Count; }
		}

		/// <summary>
		/// Content 리스트(mmx 파일 리스트)에 대한 Enumerator를 사용하기 위한 프로퍼티
		/// </summary>
		public IEnumerator<ContentInfo> ContentsEnumerator
		{
			get
			{
				// Each call returns a new enumerator over the live list. Adding or removing
				// content while one is in use makes its MoveNext throw.
				return m_contents.GetEnumerator();
			}
		}

		/// <summary>
		/// 첨부문서 리스트
		/// </summary>
		public List<string> Attachments
		{
			// This is the live list. Callers may add to it directly, bypassing AddAttachment.
			get { return m_attachments; }
		}

		/// <summary>
		/// 화면정보(ViewInfo 파일 리스트)
		/// </summary>
		public List<ViewInfo> Views
		{
			get { return m_views; }
		}

		/// <summary>
		/// Thumbnail 이미지 파일명
		/// </summary>
		public string Thumbnail
		{
			get { return m_thumbnail; }
			set { m_thumbnail = value; }
		}

		/// <summary>
		/// 문서에 컨텐츠를 추가한다. 
		/// </summary>
		/// <param name="content"></param>
		public void AddContent(ContentInfo content)
		{
			m_contents.Add(content);
		}

		/// <summary>
		/// 문서에 컨텐츠와 그의 뷰타입을 세트로 추가한다.
		/// </summary>
		/// <param name="content">추가할 컨텐츠</param>
		/// <param name="viewType">컨텐츠의 뷰타입</param>
		public void AddContent(ContentInfo content, ViewType viewType)
		{
			// The view is keyed by content.Id, so the Id must be set before this call.
			this.AddContent(content);

			ViewInfo viewInfo = new ViewInfo();
			viewInfo.ContentId = content.Id;
			viewInfo.Type = viewType;

			m_views.Add(viewInfo);
		}

		/// <summary>
		/// 문서에 추가된 컨텐츠와 뷰타입을 제거한다
		/// </summary>
		/// <param name="content"></param>
		public void RemoveContent(ContentInfo content)
		{
			// Matching is by Id, so this can remove a different instance that has the same Id.
			this.RemoveContent(content.Id);
		}

		/// <summary>
		/// 문서에 추가된 컨텐츠와 뷰타입을 제거한다.
		/// </summary>
		/// <param name="contentId">제거할 컨텐츠 ID</param>
		public void RemoveContent(string contentId)
		{
			// Views are removed one per pass, because removing inside the foreach would invalidate
			// its enumerator. All views with the Id go, including duplicates.
			while (true) 
			{
				ViewInfo foundView = null;

				// Find VewInfo using ContentId
				foreach (ViewInfo view in m_views)
				{
					if (view.ContentId == contentId)
					{
						foundView = view;
						break;
					}
				}

				if (foundView == null)
					break;

				m_views.Remove(foundView);
			}

			// GetContent returns the first match, so only one content with this Id is removed. An
			// Id that is not found is a no-op.
			ContentInfo content = this.GetContent(contentId);

			if (content != null)
			{
				m_contents.Remove(content);
			}
		}

		/// <summary>
		/// 해당 컨텐츠 ID로 저장된 컨텐츠를 가져온다. 
		/// </summary>
		/// <param name="contentId"></param>
		/// <returns></returns>
		public ContentInfo GetContent(string contentId)
		{
			foreach (ContentInfo content in m_contents)
			{
				if (content.Id == contentId)
				{
					return content;
				}
			}

			return null;
		}

		/// <summary>
		/// 컨텐츠 Index 번째의 컨텐츠 객체 조회 
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public ContentInfo GetContentAt(int index)
		{
			// Throws ArgumentOutOfRangeException unless 0 <= index < ContentsCount.
			return m_contents[index];
		}

		/// <summary>
		/// 문서에 View 정보를 추가한다.
		/// </summary>
		/// <param name="view"></param>
		public void AddView(ViewInfo view)
		{
			m_views.Add(view);
		}

		/// <summary>
		/// 문서에 첨부문서를 추가한다.
		/// </summary>
		/// <param name="attachment"></param>
		public void AddAttachment(string attachment)
		{
			m_attachments.Add(attachment);
		}

		/// <summary>
		/// 문서에 첨부된 문서 중 특정 파일명을 갖는 파일명을 제거한다.
		/// </summary>
		/// <param name="attachment"></param>
		public void RemoveAttachment(string attachment)
		{
			// Removes only the first equal string. An absent name is a no-op.
			m_attachments.Remove(attachment);
		}
	}
}
