/*
 * Contract for the editor's controller, wired to its model, view and logger through settable
 * properties. It creates content, optionally together with a content editor, and loads or saves
 * all contents with success flags. Document save, save-as and load return an EditorActionResult.
 * Its handlers cover editor creation and the points before and after a document loads or saves.
 */
using System;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Document;
using IXVIVAN.Logging;
using IXVIVAN.MindWiki.ContentEditor;

namespace IXVIVAN.MindWiki.Editor
{
	public interface IEditorController : IPrintable, IActionHandler
	{
		IEditorModel Model { get; set; }
		IEditor View { get; set; }

		ILogger Logger { get; set; }
		
		ContentInfo CreateContent(ContentType type);
		ContentInfo CreateContentWithContentEditor(ContentType type);
		IContentEditor NewContentEditor(ContentInfo content);

		Boolean LoadContents();
		Boolean SaveContents();
		Boolean OnClosing();
		void SetTitle();

		EditorActionResult SaveDocument();
		EditorActionResult SaveAsDocument();
		EditorActionResult LoadDocument();

		void OnEditorCreated(Object sender, EventArgs e);
		void OnDocumentLoading(Object sender, EventArgs e);
		void OnDocumentLoaded(Object sender, EventArgs e);
		void OnDocumentSaving(Object sender, EventArgs e);
		void OnDocumentSaved(Object sender, EventArgs e);
	}
}
