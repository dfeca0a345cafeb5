using System;
using IXVIVAN.MindWiki.ContentEditor;

namespace IXVIVAN.MindWiki.Event
{
	/// <summary>
	/// Carries the removed editor. Its content may already be gone from the document.
	/// </summary>
	public class ContentEditorRemovedEventArgs : EventArgs
	{
		private IContentEditor m_contentEditor;
		public IContentEditor ContentEditor
		{
			get { return m_contentEditor; }
		}

		public ContentEditorRemovedEventArgs(IContentEditor contentEditor)
		{
			m_contentEditor = contentEditor;
		}
	}
}
