/*
 * Contract for an editor window. It exposes its controller, model, content editor list and
 * attachments panel, and takes tags through a setter. Because it extends IContentEditorFactory, it
 * can also build content editors itself.
 */
using System;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Panel;

namespace IXVIVAN.MindWiki.Editor
{
	public interface IEditor : IContentEditorFactory
	{
		IEditorController Controller { get; }
		IEditorModel Model { get; }

		IContentEditorList ContentEditorList { get; }

		IAttachmentsPanel AttachmentsPanel { get; }

		String Tags { set; }

		void Close();
		void Show();
		void SetTitle(String title);
		void ShowAttachments();
		void UpdatePageInfoUI();
	}
}
