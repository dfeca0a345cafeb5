using System;

using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Event;

namespace IXVIVAN.MindWiki.Client.ContentEditor
{
	/// <summary>
	/// Listens to the editor model's content editor events and hands them to the subclass, which
	/// updates the list view.
	/// </summary>
	public abstract class BaseContentEditorListController : IContentEditorListController
	{
		private IEditor mEditor;
		protected IContentEditorList mView;

		protected BaseContentEditorListController(IEditor editor, IContentEditorList cel)
		{
			mEditor = editor;
			mView = cel;

			// The editor must already have a Model, or this throws before any handler is bound.
			// The subclass overrides are bound here, before the subclass constructor body has run.
			mEditor.Model.SelectedContentEditorChanged += new SelectedContentEditorChangedEventHandler(OnSelectedContentEditorChanged);
			mEditor.Model.ContentEditorAdded += new ContentEditorAddedEventHandler(OnContentEditorAdded);
			mEditor.Model.ContentEditorRemoved += new ContentEditorRemovedEventHandler(OnContentEditorRemoved);
		}

		public IEditor Editor
		{
			get { return mEditor; }
		}

		public IContentEditorList ContentEditorList
		{
			get { return mView; }
		}

		/// <summary>
		/// Overrides run on the model's events for every content editor that is added, removed or
		/// newly selected. The selected editor may be null.
		/// </summary>
		public abstract void OnSelectedContentEditorChanged(Object sender, SelectedContentEditorChangedEventArgs e);
		public abstract void OnContentEditorAdded(Object sender, ContentEditorAddedEventArgs e);
		public abstract void OnContentEditorRemoved(Object sender, ContentEditorRemovedEventArgs e);
	}
}
