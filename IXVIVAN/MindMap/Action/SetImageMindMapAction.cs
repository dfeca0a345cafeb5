using IXVIVAN.Common.Action;
using IXVIVAN.Images;

namespace IXVIVAN.MindMap.Action
{
    /// <summary>
    /// Puts a picture on the selected topic (double-click in a picture list).
    /// </summary>
    public class SetImageMindMapAction : SetPropertyAction<PictureInfo>, IMindMapAction
    {
        public SetImageMindMapAction(PictureInfo pi) : base(pi)
        {
        }
    }
}
