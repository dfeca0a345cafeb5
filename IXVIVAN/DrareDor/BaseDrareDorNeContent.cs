
/*
 * Holds the text fields of content posted to Ne. The base class carries a table id, two file
 * values, a title and a body, and two variants extend it: a board variant adds two links, and a
 * mind-map variant adds category, tags, mail notification, trackback URL and visibility. The base
 * fields are protected so subclasses can fill them directly, as the mind-map constructor does.
 */
namespace IXVIVAN.DrareDor
{
	/// <summary>
	/// BaseDrareDorNeContent는 Ne transaction에 연동될 Transaction내용
	/// </summary>
	public abstract class BaseDrareDorNeContent
	{	
		protected string m_tableId;
		protected string m_file1;
		protected string m_file2;
		protected string m_title;
		protected string m_content;
		
		public string TableId{get{return m_tableId;} set{m_tableId = value;}} 
		public string File1{get{return m_file1;} set{m_file1 = value;}} 
		public string File2{get{return m_file2;} set{m_file2 = value;}} 
		public string Title{get{return m_title;} set{m_title = value;}}
		public string Content{get{return m_content;} set{m_content = value;}}
	}

	public class DrareDorNeBoardContent : BaseDrareDorNeContent
	{
		private string m_link1;
		private string m_link2;
		public string Link1{get{return m_link1;} set{m_link1 = value;}}
		public string Link2{get{return m_link2;} set{m_link2 = value;}}
	}

	public class DrareDorNeMindMapContent : BaseDrareDorNeContent	
	{	
		private string m_categoryId;
		/// <summary>
		/// Tags and TrackbackUrl start as empty strings, unlike CategoryId and the base fields,
		/// which stay null until they are assigned.
		/// </summary>
		private string m_tags = "";
		private bool m_notifyMail;
		private string m_trackbackUrl = "";
		private bool mIsPublic;

		public string CategoryId{get{return m_categoryId;} set{m_categoryId = value;}}
		public string Tags{get{return m_tags;} set{m_tags = value;}}
		public bool NotifyMail{get{return m_notifyMail;} set{m_notifyMail = value;}}
		public string TrackbackUrl{get{return m_trackbackUrl;} set{m_trackbackUrl = value;}}
		public bool IsPublic{get{return mIsPublic;} set{mIsPublic = value;}}

		public DrareDorNeMindMapContent(string file1, string file2)
		{
			m_file1 = file1;
			m_file2 = file2;
		}
	}		

}
