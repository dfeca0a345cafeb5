/*
 * Event data pairing a page with an optional destination page. Both pages can be replaced through
 * their setters.
 */
using System;

namespace IXVIVAN.MindWiki.Event
{
	public class PageTreeEventArgs : EventArgs
	{
		private PageInfo m_page;
		public PageInfo Page
		{
			get
			{
				return this.m_page;
			}
			set
			{
				this.m_page = value;
			}
		}

		private PageInfo m_destPage;
		public PageInfo DestinationPage
		{
			get
			{
				return this.m_destPage;
			}
			set
			{
				this.m_destPage = value;
			}
		}

		public PageTreeEventArgs(PageInfo page)
		{
			this.m_page = page;
		}

		/// <summary>
		/// The one-argument constructor leaves DestinationPage null, so handlers need a null check
		/// before using it.
		/// </summary>
		public PageTreeEventArgs(PageInfo page, PageInfo destPage)
		{
			this.m_page = page;
			this.m_destPage = destPage;
		}
	}
}
