/*
 * Controller hooks for the text prompt: the OK click and text edits.
 */
using IXVIVAN.Common;

namespace IXVIVAN.MindWiki.Forms
{
    public interface IInputTextDialogController
    {
        void    OnOKButtonClicked();
        void    OnTextChanged();
    }
}
