/*
 * Model for the login dialog: the client reference and a settable online flag.
 */
using IXVIVAN.Common;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Forms
{
    public interface ILoginDialogModel
    {
        IClient Client { get; set; }
        bool    IsOnline { get; set; }
    }
}
