/*
 * Controller for the page picker: setup, the log-as-other button click, and disposal.
 */
using IXVIVAN.Common;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Forms
{
    public interface ISelectWikiPageDialogController
    {
        void    Init();
        void    OnLogAsOtherButtonClick();
        void    OnDisposed();
    }
}
