/*
 * Page title validation and a field-by-field copy between PageInfo objects.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
using IXVIVAN.Logging;

namespace IXVIVAN.MindWiki.Server
{
	public static class ServerUtils
	{
		public static Boolean ValidatePageTitle(String title)
		{
			return ValidatePageTitle(title, null, null);
		}

		/// <summary>
		/// Rejects a title that contains any of | @ ^ / \ # [ ] { } &lt; &gt; : ; or starts with $,
		/// .. or ~. For example "A:B" and "~x" fail while "a.b" passes. title must not be null,
		/// since Regex.Matches throws on null. The error is logged only when both rp and logger are
		/// given, which the one-argument overload never does.
		/// </summary>
		public static Boolean ValidatePageTitle(String title, IResourceProvider rp, ILogger logger)
		{
			Regex regex = new Regex(@"[\|@\^/\\\#\[\]{}<>:;]");
			MatchCollection matches = regex.Matches(title);
			if ((matches.Count > 0) || title.StartsWith("$") || title.StartsWith("..") || title.StartsWith("~"))
			{
				if ((rp != null) && (logger != null))
				{
					logger.Error(rp.GetString("MSG_INVALID_DOCUMENT_TITLE"));
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// Copies nine fields from src into the existing dest object, which keeps its identity.
		/// CategoryId and Status are not copied, and Tag ends up shared by reference.
		/// </summary>
		public static void Copy(PageInfo src, PageInfo dest)
		{
			dest.SpaceKey = src.SpaceKey;
			dest.ParentId = src.ParentId;
			dest.Id = src.Id;
			dest.HasChildren = src.HasChildren;
			dest.Title = src.Title;
			dest.Content = src.Content;
			dest.Url = src.Url;
			dest.Version = src.Version;
			dest.Tag = src.Tag;
		}
	}
}
