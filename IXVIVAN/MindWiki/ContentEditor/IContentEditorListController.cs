/*
 * Contract for the controller of a content editor list. Its three handlers match selection change,
 * addition and removal, each taking the sender and typed event args.
 */
using System;

using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Event;

namespace IXVIVAN.MindWiki.ContentEditor
{
	public interface IContentEditorListController
	{
		IEditor Editor { get; }
		IContentEditorList ContentEditorList { get; }

		void OnSelectedContentEditorChanged(Object sender, SelectedContentEditorChangedEventArgs e);
		void OnContentEditorAdded(Object sender, ContentEditorAddedEventArgs e);
		void OnContentEditorRemoved(Object sender, ContentEditorRemovedEventArgs e);
	}
}
