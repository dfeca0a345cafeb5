/*
 * Contract for a document spaces panel that pairs a space list with a page tree, and exposes its
 * controller, its model and a SetUI call.
 */
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.MindWiki.Control;

namespace IXVIVAN.MindWiki.Panel
{
    public interface IDocumentSpaces
    {
        IDocumentSpacesController Controller { get; }
        IDocumentSpacesModel Model { get; }
    
        ISpaceList SpaceList { get; }
        IPageTree PageTree { get; }

        void SetUI();
    }
}
