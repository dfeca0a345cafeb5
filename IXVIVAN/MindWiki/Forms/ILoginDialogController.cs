/*
 * Controller contract for the login dialog: logging in and out, managing the saved-user list, and
 * opening server selection with a factory passed in on each call.
 */
using IXVIVAN.Common;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Forms
{
    public interface ILoginDialogController
    {
        void    OnDisposed();
        bool    LogIn();
        bool    LogOut();
        void    ShowSelectServerDialog(ISelectServerDialogFactory ssdf);
        void    RemoveUser(UserInfo user);
        void    OnSelectedUserChanged(UserInfo user);
        void    ReloadUserList( bool isOnline );
        void    OnLoginButtonClick();
    }
}
