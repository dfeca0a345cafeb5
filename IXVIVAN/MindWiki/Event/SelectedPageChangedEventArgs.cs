/*
 * Event data holding the newly selected page, which a handler can replace through the setter.
 */
using System;

namespace IXVIVAN.MindWiki.Event
{
	public class SelectedPageChangedEventArgs : EventArgs
	{
		private PageInfo m_page;
		public PageInfo Page
		{
			get { return m_page; }
			set { m_page = value; }
		}

		public SelectedPageChangedEventArgs(PageInfo page)
		{
			m_page = page;
		}
	}
}
