/*
 * Mirrors a content editor list onto a view: each overridden handler takes the content editor
 * carried by its event arguments and passes it directly to the matching mView member to select,
 * add or remove it.
 */
using System;
using System.Windows.Forms;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Event;

namespace IXVIVAN.MindWiki.Client.ContentEditor {
	public class SimpleContentEditorListController : BaseContentEditorListController {
		/// <summary>
		/// Both arguments go unchanged to the base constructor, and this class keeps no state of
		/// its own.
		/// </summary>
		public SimpleContentEditorListController( IEditor editor, IContentEditorList cel ) : base( editor, cel ) {
		}
	
		#region Overrides for events (which are sent by ContentEditorList)
		public override void OnSelectedContentEditorChanged( Object sender, SelectedContentEditorChangedEventArgs e ) {
			mView.SelectedContentEditor = e.ContentEditor;
		}

		public override void OnContentEditorAdded( Object sender, ContentEditorAddedEventArgs e ) {
			mView.AddContentEditor( e.ContentEditor );
		}

		public override void OnContentEditorRemoved( Object sender, ContentEditorRemovedEventArgs e ) {
			mView.RemoveContentEditor( e.ContentEditor );
		}
		#endregion
	}
}
