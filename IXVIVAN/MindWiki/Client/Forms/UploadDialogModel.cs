using System.Collections.Generic;
using IXVIVAN.MindWiki.Event;
using IXVIVAN.MindWiki.Forms;

namespace IXVIVAN.MindWiki.Client.Forms
{
	/// <summary>
	/// Files queued for upload. The list is the caller's own list, so what is added or removed
	/// here is what the caller uploads.
	/// </summary>
	public class UploadDialogModel : IUploadDialogModel
	{
		private List<AttachmentInfo> m_attachments = new List<AttachmentInfo>();

		public List<AttachmentInfo> Attachments
		{
			get { return m_attachments; }
			set { m_attachments = value; }
		}

		public event AttachmentAddedEventHandler AttachmentAdded;
		public event AttachmentAddedEventHandler AttachmentRemoved;

		public void AddAttachment(AttachmentInfo attachment)
		{
			m_attachments.Add(attachment);
			if (AttachmentAdded != null)
			{
				AttachmentAdded(this, new AttachmentEventArgs(attachment));
			}
		}

		public void RemoveAttachment(AttachmentInfo attachment)
		{
			m_attachments.Remove(attachment);
			if (AttachmentRemoved != null)
			{
				AttachmentRemoved(this, new AttachmentEventArgs(attachment));
			}
		}
	}
}
