/*
 * Declares a client action type that carries no data of its own.
 */
namespace IXVIVAN.MindWiki.Action
{
	public class ExportMindMapToImageFileAction : IClientAction
	{
	}
}
