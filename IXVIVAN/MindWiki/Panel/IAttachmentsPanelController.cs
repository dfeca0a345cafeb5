/*
 * Controller contract for the attachments panel: download, upload, fetch and delete actions, plus
 * a hook for when the panel's visibility changes.
 */
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Factory;
using IXVIVAN.Common.Resource;
using System.Windows.Forms;

namespace IXVIVAN.MindWiki.Panel
{
    public interface IAttachmentsPanelController
    {
        void Download();
        void Upload();
        void FetchAttachments();
        void Delete();

        void OnVisibleChanged(bool visible);
    }
}
