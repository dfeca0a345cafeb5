/*
 * Contract for loading a page of pictures into a picture list: set the pictures and the reload
 * flag, then call StartDownload.
 */
using System.Collections.Generic;

using IXVIVAN.Logging;

namespace IXVIVAN.Images.ClipArt
{
    public interface IPictureListController: ILoggable
    {
        List<PictureInfo> Pictures { set; }
        bool ForceReload { set; }
        IPictureList PictureList { set; }

        void StartDownload();
    }
}
