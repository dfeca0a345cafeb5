/*
 * Base for HTTP workers that act on one attachment; it keeps that attachment and the resource
 * provider and always reports that progress should be shown.
 */
using IXVIVAN.Common.Resource;

namespace IXVIVAN.MindWiki.Server.Workers
{
	public abstract class BaseHttpAttachmentWorker : BaseHttpClientWorker
	{
		private AttachmentInfo m_attachment;

		public AttachmentInfo Attachment{
			get{
				return m_attachment;
			}set{
				m_attachment = value;
			}
		}

		protected BaseHttpAttachmentWorker(IResourceProvider rp, AttachmentInfo attachment)
				:base(rp){
			m_attachment = attachment;
		}

		public override bool ShowProgress {
			get {
				return true;
			}
		}
	}
}
