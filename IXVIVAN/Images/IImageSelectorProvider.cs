/*
 * Exposes an image selector to whoever holds this provider.
 */
namespace IXVIVAN.Images {
	public interface IImageSelectorProvider {
		IImageSelector ImageSelector { get; }
	}
}
