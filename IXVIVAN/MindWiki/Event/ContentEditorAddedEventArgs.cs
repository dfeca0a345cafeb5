using System;
using IXVIVAN.MindWiki.ContentEditor;

namespace IXVIVAN.MindWiki.Event
{
	/// <summary>
	/// Carries the editor that was just appended to the model's list.
	/// </summary>
	public class ContentEditorAddedEventArgs : EventArgs
	{
		private IContentEditor m_contentEditor;
		public IContentEditor ContentEditor
		{
			get { return m_contentEditor; }
		}

		public ContentEditorAddedEventArgs(IContentEditor contentEditor)
		{
			m_contentEditor = contentEditor;
		}
	}
}
