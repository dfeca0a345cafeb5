/*
 * Contract for a login dialog: the user name, the password and the save-user, save-password and
 * auto-login choices are read-write, and a list of saved users can be cleared, filled and selected
 * from.
 */
using System;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Resource;

namespace IXVIVAN.MindWiki.Forms
{
    public interface ILoginDialog : IDialog, IDisposable
    {
        ILoginDialogController Controller { get; }
        ILoginDialogModel Model { get; }
        string UserName { get; set; }
        string Password { get; set; }
        bool SaveUser { get; set; }
        bool SavePassword { get; set; }
        bool AutoLogin { get; set; }
        UserInfo SelectedUser { get; }

        void SetUI();
        void SetUserUI(UserInfo user);
        void AddUserToUserList(UserInfo user);
        void ClearUserList();
        bool SelectUser(UserInfo user);
    }
}
