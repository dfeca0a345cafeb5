/*
 * Contract for a content editor: a loggable, printable view that exposes its model and its
 * controller.
 */
using IXVIVAN.Common.Document;
using IXVIVAN.Logging;

namespace IXVIVAN.MindWiki.ContentEditor
{
	public interface IContentEditor : ILoggable, IPrintable
	{
		IContentEditorModel Model { get; }
		IContentEditorController Controller { get; }
	}
}
