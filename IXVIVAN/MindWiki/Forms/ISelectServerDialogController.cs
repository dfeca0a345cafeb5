/*
 * Controller contract for the server picker, with reload and save steps.
 */
using IXVIVAN.Common;
using IXVIVAN.Common.Action;

namespace IXVIVAN.MindWiki.Forms
{
    public interface ISelectServerDialogController
    {
        void    Reload();
        void    Save();
    }
}
