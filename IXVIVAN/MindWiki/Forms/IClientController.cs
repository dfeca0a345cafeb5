/*
 * Controller contract for the client window: start-up, the closing and closed steps, reactions to
 * editor changes, and action handling inherited from IActionHandler.
 */
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Event;
using IXVIVAN.Common.Resource;
using IXVIVAN.MindWiki.Event;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.ContentEditor;
using SingleInstancing;

namespace IXVIVAN.MindWiki.Forms
{
    public interface IClientController : IActionHandler
    {
        void StartUp();
        ActionResult OnClosing();
        void OnClosed();
        void OnActiveEditorChanged();
        void OnSelectedContentEditorChanged(object sender, SelectedContentEditorChangedEventArgs e);
    }
}
