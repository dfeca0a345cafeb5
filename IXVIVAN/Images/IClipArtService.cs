/*
 * Clip-art source contract; each call reports success as a bool and fills a list that the caller
 * supplies.
 */
using System.Collections.Generic;

namespace IXVIVAN.Images {
	public interface IClipArtService {
		bool Login(ImageServiceLoginInfo loginInfo);
		bool GetAlbums(ImageServiceLoginInfo loginInfo, List<AlbumInfo> albums);
		bool GetPictures(ImageServiceLoginInfo loginInfo, AlbumInfo albumInfo, List<PictureInfo> pictures);
	}
}
