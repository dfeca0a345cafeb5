/*
 * Model for the attachments panel: the current page, a loaded flag, the upload dialog factory, the
 * message dialog and resources. PageChanged is declared alongside the page.
 */
using System;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
using System.Windows.Forms;

namespace IXVIVAN.MindWiki.Panel
{
    public interface IAttachmentsPanelModel
    {
        IGenericClassFactory<IUploadDialog> UploadDialogFactory { get; set; }

        bool IsLoaded { get; set; }
        PageInfo Page { get; set; }

        IMessageDialog MessageDialog { get; set; }
        IResourceProvider ResourceProvider { get; set; }

        event EventHandler PageChanged;
    }
}
