/*
 * Factory for server picker dialogs; IClient inherits this contract.
 */
namespace IXVIVAN.MindWiki.Forms
{
    public interface ISelectServerDialogFactory
    {
        ISelectServerDialog CreateSelectServerDialog();
    }
}
