/*
 * OnDragEnter and OnDragDrop match the WinForms DragEventHandler signature, so they can be
 * attached directly to a control's drag events.
 */
using System.Windows.Forms;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Forms
{
    public interface IUploadDialogController
    {
        void OnDragEnter(object sender, DragEventArgs e);
        void OnDragDrop(object sender, DragEventArgs e);
        void OnAddButtonClick();
        void OnRemoveButtonClick();
    }
}
