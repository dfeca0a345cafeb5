/*
 * Controller for a picture list; DownloadImage takes a single object state, the shape of the
 * WaitCallback delegate.
 */
using System.Collections.Generic;

using IXVIVAN.Logging;
namespace IXVIVAN.Images {
	public interface IPictureListController : ILoggable {
		IPictureList PictureList { set; }
		List<PictureInfo> Pictures { set; }
		bool ForceReload { set; }
		void DownloadImage(object state);
		void StartDownload();
	}
}
