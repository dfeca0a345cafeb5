/*
 * Plain data for one wiki page: space key, numeric id and parent id, a child flag, URL, category,
 * status, title, content, version and a free Tag object. No setter validates its value.
 */
using System;

namespace IXVIVAN.MindWiki
{
	public class PageInfo
	{
		private String m_spaceKey;
		public String SpaceKey
		{
			get { return m_spaceKey; }
			set { m_spaceKey = value; }
		}
		private Int64 m_id;
		public Int64 Id
		{
			get { return m_id; }
			set { m_id = value; }
		}
		private Int64 m_parenId;
		public Int64 ParentId
		{
			get { return m_parenId; }
			set { m_parenId = value; }
		}
		private Boolean m_hasChildren;
		public Boolean HasChildren
		{
			get { return m_hasChildren; }
			set { m_hasChildren = value; }
		}
		private String m_url;
		public String Url
		{
			get { return m_url; }
			set { m_url = value; }
		}

		private string mCategoryId;
		public string CategoryId
		{
			get { return mCategoryId; }
			set { mCategoryId = value; }
		}

		private string mStatus;
		public string Status
		{
			get { return mStatus; }
			set { mStatus = value; }
		}

        private String m_title;
		public String Title
		{
			get { return m_title; }
			set { m_title = value; }
		}
		private String m_content;
		public String Content
		{
			get { return m_content; }
			set { m_content = value; }
		}
		private Int32 m_version;
		public Int32 Version
		{
			get { return m_version; }
			set { m_version = value; }
		}
		private object m_tag;
		public object Tag
		{
			get { return m_tag; }
			set { m_tag = value; }
		}

		public PageInfo() {}

		/// <summary>
		/// Returns the title, so any list or tree that shows objects through ToString shows the
		/// page title. A null title yields null.
		/// </summary>
		public override string ToString()
		{
			return m_title;
		}

		/// <summary>
		/// MemberwiseClone makes a shallow copy. Strings and numbers carry over to the new object,
		/// but Tag still refers to the same object in both copies.
		/// </summary>
		public PageInfo Clone()
		{
			return MemberwiseClone() as PageInfo;
		}
	}
}
