/*
 * Describes a clip-art view that toggles its paging and online buttons, lists albums and exposes
 * its controller.
 */
namespace IXVIVAN.Images {
	public interface IClipArtPanel {
		bool PrevButtonEnabled { get; set; }
		bool NextButtonEnabled { get; set; }
		bool OnlineButtonChecked { get; set; }
		string OnlineButtonText { set; }
		IClipArtPanelController Controller { get; }
		void ClearAlbums();
		void AddAlbum(AlbumInfo album);
	}
}
