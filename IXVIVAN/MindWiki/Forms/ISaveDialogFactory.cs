/*
 * Factory for save dialogs; IClient inherits this contract.
 */
namespace IXVIVAN.MindWiki.Forms
{
    public interface ISaveDialogFactory
    {
        ISaveDialog CreateSaveDialog();
    }
}
