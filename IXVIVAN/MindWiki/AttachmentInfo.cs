/*
 * A plain holder for one attachment's file name, comment, URL and version strings, with no
 * validation. Any field that a constructor does not take stays null.
 */
using System;

namespace IXVIVAN.MindWiki
{
	public class AttachmentInfo
	{
		private String m_filename;
		public String Filename
		{
			get { return m_filename; }
			set { m_filename = value; }
		}

		private String m_comment;
		public String Comment
		{
			get { return m_comment; }
			set { m_comment = value; }
		}

		private String m_url;
		public String Url
		{
			get { return m_url; }
			set { m_url = value; }
		}

		private String m_version;
		public String Version
		{
			get { return m_version; }
			set { m_version = value; }
		}

		public AttachmentInfo() {}
		public AttachmentInfo(String filename)
		{
			m_filename = filename;
		}
		/// <summary>
		/// Every multi-argument constructor takes the URL first and the file name second, unlike
		/// the single-argument one, which takes the file name.
		/// </summary>
		public AttachmentInfo(String url, String filename)
		{
			m_url = url;	
			m_filename = filename;
		}
		public AttachmentInfo(String url, String filename, String comment)
		{
			m_url = url;
			m_filename = filename;
			m_comment = comment;
		}
		public AttachmentInfo(String url, String filename, String comment, String version)
		{
			m_url = url;
			m_filename = filename;
			m_comment = comment;
			m_version = version;
		}
	}
}
