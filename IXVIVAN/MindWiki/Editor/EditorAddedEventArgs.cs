/*
 * Event data carrying the editor that was added; the editor can be replaced after construction.
 */
using System;

namespace IXVIVAN.MindWiki.Editor
{
	public class EditorAddedEventArgs : EventArgs
	{
		private IEditor m_editor;
		public IEditor Editor{
			get{
				return m_editor;
			}
			set{
				m_editor = value;
			}
		}

		public EditorAddedEventArgs(IEditor editor){
			m_editor = editor;
		}
	}
}
