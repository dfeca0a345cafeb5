/*
 * Factory for login dialogs; IClient inherits this contract.
 */
namespace IXVIVAN.MindWiki.Forms
{
    public interface ILoginDialogFactory
    {
        ILoginDialog CreateLoginDialog();
    }
}
