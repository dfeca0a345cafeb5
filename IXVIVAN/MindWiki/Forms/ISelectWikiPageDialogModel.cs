/*
 * Model for the wiki page picker, holding the client reference.
 */
using IXVIVAN.Common;

namespace IXVIVAN.MindWiki.Forms
{
    public interface ISelectWikiPageDialogModel
    {
        IClient Client { get; set; }
    }
}
