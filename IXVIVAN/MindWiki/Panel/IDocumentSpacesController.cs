/*
 * Controller for the document spaces panel: setup, disposal and the login button click.
 */
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.MindWiki.Forms;

namespace IXVIVAN.MindWiki.Panel
{
    public interface IDocumentSpacesController
    {
        void    Init();
        void    OnDisposed();
        void    OnLoginButtonClick();
    }
}
