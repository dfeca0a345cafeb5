/*
 * Contract for an attachments panel: its listed attachments can be cleared, added and removed one
 * by one, the user's selection and the full list can be read back, and the panel can be enabled or
 * disabled.
 */
using System.Collections.Generic;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Factory;
using IXVIVAN.Common.Resource;
using System.Windows.Forms;

namespace IXVIVAN.MindWiki.Panel
{
    public interface IAttachmentsPanel
    {
        IAttachmentsPanelController Controller { get; }
        IAttachmentsPanelModel Model { get; }

        List<AttachmentInfo> SelectedAttachments { get; }
        List<AttachmentInfo> AllAttachments { get; }

        void ClearAttachments();
        void AddAttachment(AttachmentInfo ai);
        void RemoveAttachment(AttachmentInfo ai);
        void SetUIEnabled(bool enabled);
    }
}
