/*
 * Event data holding a list of attachments, either empty or starting with one attachment; callers
 * can add more entries through the list.
 */
using System;
using System.Collections.Generic;

namespace IXVIVAN.MindWiki.Event
{
	public class AttachmentEventArgs : EventArgs
	{
		List<AttachmentInfo> m_attachments = new List<AttachmentInfo>();
		public List<AttachmentInfo> Attachments{
			get{
				return m_attachments;
			}
		}

		public AttachmentEventArgs()
		{
		}

		public AttachmentEventArgs(AttachmentInfo attachment)
		{
			m_attachments.Add(attachment);
		}
	}
}
