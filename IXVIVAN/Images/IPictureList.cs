/*
 * View contract that holds picture entries, attaches each one's loaded image later, and exposes
 * its controller.
 */
using System.Drawing;

namespace IXVIVAN.Images {
	public interface IPictureList {
		IPictureListController Controller { get; }
		void AddPicture(PictureInfo picture);
		void SetImage(PictureInfo picture, Image image);
		void RemovePicture(PictureInfo picture);
		void ClearPictures();
	}
}
