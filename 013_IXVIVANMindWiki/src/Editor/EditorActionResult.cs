namespace IXVIVAN.MindWiki.Editor
{
	public enum EditorActionResult { Success, Fail, Canceled };
}
