/*
 * Event data naming the content editor that became selected; the editor can be replaced after
 * construction and is not checked for null.
 */
using System;

using IXVIVAN.MindWiki.ContentEditor;

namespace IXVIVAN.MindWiki.Event
{
	public class SelectedContentEditorChangedEventArgs : EventArgs
	{
		private IContentEditor m_contentEditor;
		public IContentEditor ContentEditor{
			get{
				return m_contentEditor;
			}set{
				m_contentEditor = value;
			}
		}

		public SelectedContentEditorChangedEventArgs(IContentEditor contentEditor){
			m_contentEditor = contentEditor;
		}
	}
}
