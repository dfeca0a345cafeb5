using System;

namespace IXVIVAN.MindWiki.Event
{
	/// <summary>
	/// Carries the page for page events such as DraredorPageUpdated.
	/// </summary>
	public class PageEventArgs : EventArgs
	{
		private PageInfo m_page;
		public PageInfo Page
		{
			get { return m_page; }
		}

		public PageEventArgs(PageInfo page)
		{
			m_page = page;
		}
	}
}
