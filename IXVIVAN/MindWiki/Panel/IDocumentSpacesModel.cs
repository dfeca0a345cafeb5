/*
 * Model for the document spaces panel, holding the client reference.
 */
using IXVIVAN.Common;
using IXVIVAN.MindWiki.Forms;

namespace IXVIVAN.MindWiki.Panel
{
    public interface IDocumentSpacesModel
    {
        IClient Client { get; set; }
    }
}
