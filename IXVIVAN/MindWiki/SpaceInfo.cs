using System;

namespace IXVIVAN.MindWiki
{
	public class SpaceInfo
	{
		private String m_key;
		public String Key
		{
			get { return m_key; }
			set { m_key = value; }
		}
		private String m_name;
		public String Name
		{
			get { return m_name; }
			set { m_name = value; }
		}
		private Int64 m_homePage;
		public Int64 HomePage
		{
			get { return m_homePage; }
			set { m_homePage = value; }
		}
		private String m_type;
		public String Type
		{
			get { return m_type; }
			set { m_type = value; }
		}
		private String m_url;
		public String Url
		{
			get { return m_url; }
			set { m_url = value; }
		}

		public SpaceInfo() {}

		public override string ToString()
		{
			return m_name;
		}

		public SpaceInfo Clone()
		{
			// Shallow copy. The fields are strings and a number, so the clone shares nothing
			// mutable.
			return MemberwiseClone() as SpaceInfo;
		}
	}
}
