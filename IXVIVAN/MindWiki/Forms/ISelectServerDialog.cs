/*
 * Contract for a server picker dialog: it is cleared and filled with servers, an item is selected
 * by index, and the chosen server is read back.
 */
using System;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Forms
{
    public interface ISelectServerDialog : IDialog, IDisposable
    {
        ServerInfo SelectedServer { get; }
        void   Clear();
        void   AddServer(ServerInfo server);
        void SelectItem(int i);

    }
}
