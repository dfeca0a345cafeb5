/*
 * Controller contract for the save dialog: online and location checks, opening the login, wiki
 * page and file pickers, and reacting to save, overwrite and title changes.
 */
using IXVIVAN.Common;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Forms
{
    public interface ISaveDialogController
    {
        void    CheckOnline();
        void    CheckLocation();
        void    ShowLoginDialog();
        void    ShowSelectWikiPageDialog();
        void    ShowSaveFileDialog();
        void    OnSaveButtonClick();
        void    OnOverwriteChanged();
        void    OnPageTitleChanged();
    }
}
