using System;

namespace IXVIVAN.Common.Document
{
	/// <summary>
	/// MWX File에 대한 정보
	/// </summary>
	public class MWXFileInfo
	{
		// 파일명(Full-Path Filename)
		private string m_filename;
		// MWX File 버전정보
		private string m_version;

		/// <summary>
		/// Holds the full path including the folder.
		/// </summary>
		public string Filename
		{
			get { return m_filename; }
			set { m_filename = value; }
		}

		public string Version
		{
			get { return m_version; }
			set { m_version = value; }
		}
	}
}
