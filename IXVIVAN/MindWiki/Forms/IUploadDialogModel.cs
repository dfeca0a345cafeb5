/*
 * Model for the upload dialog: the attachment list, plus add and remove calls and their events.
 * Both events are declared with the AttachmentAddedEventHandler delegate type.
 */
using System.Collections.Generic;
using IXVIVAN.Common.Action;
using IXVIVAN.MindWiki.Event;

namespace IXVIVAN.MindWiki.Forms
{
    public interface IUploadDialogModel
    {
        List<AttachmentInfo> Attachments { get; set; }

        event AttachmentAddedEventHandler AttachmentAdded;
        event AttachmentAddedEventHandler AttachmentRemoved;

        void AddAttachment(AttachmentInfo attachment);
        void RemoveAttachment(AttachmentInfo attachment);
    }
}
