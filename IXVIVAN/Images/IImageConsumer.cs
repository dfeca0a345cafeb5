/*
 * Receives a chosen picture together with an untyped tag from the caller.
 */
namespace IXVIVAN.Images {
	public interface IImageConsumer {
		void SelectImage(PictureInfo picture, object tag);
	}
}
