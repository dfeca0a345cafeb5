/*
 * There are three distinct outcomes. Each alias shares its group's value, so a switch may name
 * only one member per group.
 */
namespace IXVIVAN.MindWiki.Editor
{
	public enum EditorActionResult { Success, Succeed = Success, ResultDone = Success, Fail, Failed = Fail, Canceled, Cancelled = Canceled };
}
