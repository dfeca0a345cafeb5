/*
 * Contract for a view listing content editors. It receives its editor and its tags through
 * setters, tracks the selected editor, and adds or removes editors.
 */
using System.ComponentModel;
using IXVIVAN.Common.Document;
using IXVIVAN.MindWiki.Editor;

namespace IXVIVAN.MindWiki.ContentEditor
{
	public interface IContentEditorList
	{
		IEditor Editor { set; }

		IContentEditorListController Controller { get; }
		/// <summary>
		/// Browsable(false) hides the selected editor from the designer's property grid.
		/// </summary>
		[Browsable(false)]
		IContentEditor SelectedContentEditor { get; set; }
		string Tags { set; }

		void SetUI();
		void AddContentEditor(IContentEditor contentEditor);
		void RemoveContentEditor(IContentEditor contentEditor);
	}
}
