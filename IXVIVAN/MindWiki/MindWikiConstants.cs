/*
 * Shared constants for the client: fixed password key material, the mind map document type, the
 * JPEG format and extension for wiki page images, space and page type names, and the document file
 * extension.
 */
using System.Drawing.Imaging;

namespace IXVIVAN.MindWiki
{
	public static class MindWikiConstants
	{
		public static byte[] PasswordIv = new byte[]{0x12, 0x34, 0x56, 0x78, 0x9A, 0xBC, 0xDE, 0xF0};
		public const string PasswordKey = "CHANGEME";

		public const string DOCUMENT_TYPE_MINDMAP = "mindmap";

		public const string WikiPageImageFormatFileExt = ".jpg";
		public static ImageFormat WikiPageImageFormat = ImageFormat.Jpeg;

		public const string SpaceTypeSpace = "space";
		public const string SpaceTypePersonal = "personal";

		public const string PageTypeHome = "home";
		public const string PageTypePage = "page";
		public const string PageTypePublic = "public";
		public const string PageTypeNoStatus = "nostatus";

		public const string DocumentFileExt = ".mdk";
	}
}
