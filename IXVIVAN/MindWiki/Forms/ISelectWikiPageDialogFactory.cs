/*
 * Factory for wiki page picker dialogs; IClient inherits this contract.
 */
namespace IXVIVAN.MindWiki.Forms
{
    public interface ISelectWikiPageDialogFactory
    {
        ISelectWikiPageDialog CreateSelectWikiPageDialog();
    }
}
