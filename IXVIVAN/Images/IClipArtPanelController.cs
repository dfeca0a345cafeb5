/*
 * Controller contract for the clip-art panel, which fetches albums and pictures either online or
 * from an offline folder and pages pictures from a starting number. Its collaborators are
 * write-only properties, so they are injected from outside and cannot be read back through this
 * interface.
 */
using System;

using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.Worker;
using IXVIVAN.Logging;
namespace IXVIVAN.Images {
	public interface IClipArtPanelController : ILoggable {
		IResourceProvider ResourceProvider { set; }
		IClipArtPanel ClipArtPanel { set; }
		IPictureList PictureList { set;	}
		IGenericClassFactory<IWorkerManagerDialog> WorkerManagerDialogFactory { set; }
		string OnlineDownFolder { set; }
		string OfflineDownFolder { set; }
		AlbumInfo SelectedAlbum { get; set; }
		void Init();
		void OnStartUpTimerTick(object sender, EventArgs e);
		void GetAlbums();
		void GetAlbumsFromOnline();
		void GetAlbumsFromOffline();
		void GetPictures(int startNum);
		void GetPrevPictures();
		void GetNextPictures();
		void GetPicturesFromOnline(int startNum);
		void GetPicturesFromOffline(int startNum);
	}
}
