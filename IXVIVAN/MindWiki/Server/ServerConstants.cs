using System.Text;

namespace IXVIVAN.MindWiki.Server
{
	/// <summary>
	/// Keys of the worker and repository parameter bags, and the HTTP settings of the server
	/// workers.
	/// </summary>
	public static class ServerConstants
	{
		public const string KEY_TOKEN = "Token";
		public const string KEY_SPACES = "Spaces";
		public const string KEY_PAGES = "Pages";
		public const string KEY_PAGE = "Page";
		public const string KEY_SPACE_KEY = "SpaceKey";
		public const string KEY_SPACE_HOMEPAGE = "SpaceHomePage";
		public const string KEY_PAGE_ID = "PageId";
		public const string KEY_PAGE_TITLE = "PageTitle";
		public const string KEY_ATTACHMENTS = "Attachments";
		public const string KeyTags = "Tags";
		public const string KeyCookieContainer = "CookieContainer";

		public static readonly Encoding ENCODING = Encoding.UTF8;
		public const string USER_AGENT = "MindWikiClient";
	}
}
