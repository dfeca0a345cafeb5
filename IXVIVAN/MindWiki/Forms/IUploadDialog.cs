/*
 * Contract for an upload dialog: attachments are added and removed one at a time, and the user's
 * current selection is read back as a list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.MindWiki.Event;

namespace IXVIVAN.MindWiki.Forms
{
    public interface IUploadDialog : IDialog, IDisposable
    {
        IUploadDialogController Controller { get; }
        IUploadDialogModel Model { get; }

        List<AttachmentInfo> SelectedAttachments { get; }
        
        void AddAttachment(AttachmentInfo attachment);
        void RemoveAttachment(AttachmentInfo ai);
    }
}
