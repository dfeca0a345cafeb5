/*
 * Event data naming the user who became current; a handler can replace it through the setter.
 */
using System;

namespace IXVIVAN.MindWiki.Event
{
	public class CurrentUserChangedEventArgs : EventArgs
	{
		private UserInfo m_user;
		public UserInfo User
		{
			get { return m_user; }
			set { m_user = value; }
		}

		public CurrentUserChangedEventArgs(UserInfo user)
		{
			m_user = user;
		}
	}
}
