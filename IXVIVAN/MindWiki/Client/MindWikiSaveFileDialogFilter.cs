using IXVIVAN.Common;
using IXVIVAN.Common.Resource;

namespace IXVIVAN.MindWiki.Client
{
	/// <summary>
	/// Documents are saved only as .mdk files.
	/// </summary>
	public class MindWikiSaveFileDialogFilter : BaseFileDialogFilter
	{
		public MindWikiSaveFileDialogFilter(IResourceProvider rp)
		{
			Add(rp.GetString("FILEFILTER_MINDWIKI_DOCUMENT_FILES"), "*" + MindWikiConstants.DocumentFileExt);
		}
	}
}
