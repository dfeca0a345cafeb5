using System;

using IXVIVAN.Logging;

using Planet.Utility.Ini;
using System.IO;

namespace IXVIVAN.Common.Document
{
	/// <summary>
	/// 페이지 메타 정보 파일 작업을 수행하는 클래스
	/// <para>
	/// 하나의 책(*.mwx)에 저장될 페이지 하나의 정보를 관리하는 파일
	/// 파일 포맷은 기본 Windos ini 파일(키=값)과 동일하다
	///	</para>
	/// </summary>
	public static class PageMetaFile
	{
		/// <summary>
		/// This is written as the Page version on Save. Load reads the version back without
		/// checking it.
		/// </summary>
		public const string CURRENT_VERSION = "1.0";
		public const string FILENAME = "__Page__.properties";
		public const string SECTION_PAGE = "Page";
		public const string SECTION_CLIENT = "Client";

		public const string KEY_VERSION = "Version";
		public const string KEY_TYPE = "Type";
		public const string KEY_IMAGE_FILENAME = "Image.FileName";
		public const string KEY_DOCUMENT_FILENAME = "Document.FileName";

		private static void SetValue(CIni ini, string section, string key, string value)
		{
			// The stored key is prefixed with its section. For example, KEY_IMAGE_FILENAME in
			// section Page is stored as "Page.Image.FileName".
			ini.SetValue(section, section + "." + key, value, false);
		}

		private static string GetValue(CIni ini, string section, string key)
		{
			return ini.GetValue(section, section + "." + key, 0, true);
		}

		/// <summary>
		/// <para>
		/// 페이지 정보를 파일에 저장한다. 
		/// </para>
		/// </summary>
		/// <param name="metaInfo">페이지에 대한 정보를 갖고 있는 객체</param>
		/// <param name="metaFilename">저장할 파일명</param>
		/// <returns>수행 성공 여부</returns>
		public static bool Save(ILogger logger, PageMetaInfo metaInfo, string metaFilename)
		{
			try
			{
				CIni ini = new CIni(metaFilename);

				SetValue(ini, SECTION_PAGE, KEY_VERSION, CURRENT_VERSION);
				SetValue(ini, SECTION_PAGE, KEY_TYPE, metaInfo.PageType);
				SetValue(ini, SECTION_PAGE, KEY_IMAGE_FILENAME, metaInfo.ImageFilename);
				SetValue(ini, SECTION_PAGE, KEY_DOCUMENT_FILENAME, metaInfo.DocumentFilename);

				SetValue(ini, SECTION_CLIENT, KEY_VERSION, metaInfo.ClientVersion);
				SetValue(ini, SECTION_CLIENT, KEY_TYPE, metaInfo.ClientType);

				ini.Write();

				return true;
			}
			catch (Exception e)
			{
				// Every exception is logged and turned into a false return.
				logger.Fatal(e.Message);
				logger.Debug(e.ToString());
			}

			return false;
		}

		/// <summary>
		/// 페이지 메타 파일을 로드하여 페이지 정보 객체에 세팅한다. 
		/// </summary>
		/// <param name="metaFilename">로드할 메타 파일명</param>
		/// <param name="metaInfo">내용을 세팅할 페이지 정보 객체</param>
		/// <returns>수행 성공 여부</returns>
		public static bool Load(ILogger logger,string metaFilename, PageMetaInfo metaInfo)
		{
			// Only a missing file is reported as false. Exceptions from reading the ini reach the
			// caller.
			if (!File.Exists(metaFilename))
			{
				logger.Fatal("Can't found metafile");

				return false;
			}

			CIni ini = new CIni(metaFilename);

			// page section
			metaInfo.PageVersion = GetValue(ini, SECTION_PAGE, KEY_VERSION);
			metaInfo.PageType = GetValue(ini, SECTION_PAGE, KEY_TYPE);
			metaInfo.ImageFilename = GetValue(ini, SECTION_PAGE, KEY_IMAGE_FILENAME);
			metaInfo.DocumentFilename = GetValue(ini, SECTION_PAGE, KEY_DOCUMENT_FILENAME);

			// client section
			metaInfo.ClientVersion = GetValue(ini, SECTION_CLIENT, KEY_VERSION);
			metaInfo.ClientType = GetValue(ini, SECTION_CLIENT, KEY_TYPE);

			return true;
		}
	}
}
