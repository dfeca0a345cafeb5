/*
 * Builds open-file filters from localized resource strings. Five filters, one per resource key,
 * are added in a fixed order, each with its file pattern, ending with the catch-all *.*.
 */
using System.Text;

using IXVIVAN.Common;
using IXVIVAN.Common.Resource;

namespace IXVIVAN.MindWiki
{
	public class MindWikiOpenFileDialogFilter : BaseFileDialogFilter
	{
		/// <summary>
		/// The strings are fetched once here, so later resource changes do not alter an existing
		/// filter. rp must not be null.
		/// </summary>
		public MindWikiOpenFileDialogFilter(IResourceProvider rp)
		{
			Add(rp.GetString("FILEFILTER_MINDWIKI_DOCUMENT_FILES"), "*.mdk");
			Add(rp.GetString("FILEFILTER_MINDWIKI_MINDMAP_FILES"), "*.mw");
			Add(rp.GetString("FILEFILTER_FREEMIND_FILES"), "*.mm");
			Add(rp.GetString("FILEFILTER_FLOWCHART_XML_FILES"), "*.xml");
			Add(rp.GetString("FILEFILTER_ALL_FILES"), "*.*");
		}
	}
}
