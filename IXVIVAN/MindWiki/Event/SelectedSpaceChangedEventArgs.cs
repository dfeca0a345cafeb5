/*
 * Event data holding the newly selected space, which a handler can replace through the setter.
 */
using System;

namespace IXVIVAN.MindWiki.Event
{
	public class SelectedSpaceChangedEventArgs : EventArgs
	{
		private SpaceInfo m_space;
		public SpaceInfo Space
		{
			get { return m_space; }
			set { m_space = value; }
		}
		
		public SelectedSpaceChangedEventArgs(SpaceInfo space)
		{
			m_space = space;
		}
	}
}
