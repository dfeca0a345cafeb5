/*
 * Model for the save dialog: the client, the chosen space and page, and the repository settings.
 */
using IXVIVAN.Common;
using IXVIVAN.MindWiki.Editor;

namespace IXVIVAN.MindWiki.Forms
{
    public interface ISaveDialogModel
    {
        IClient Client { get; set; }
        SpaceInfo SelectedSpace { get; set; }
        PageInfo SelectedPage { get; set; }
        RepositoryParams RepositoryParams { get; set;  }
    }
}
