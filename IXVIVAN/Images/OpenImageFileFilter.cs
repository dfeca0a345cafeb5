/*
 * Open-dialog filter offering common raster and vector image extensions, then an all-files entry,
 * with labels taken from resources.
 */
using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
namespace IXVIVAN.Images {
	public class OpenImageFileFilter : BaseFileDialogFilter {
		public OpenImageFileFilter(IResourceProvider rp) {
			base.Add(rp.GetString("FILEFILTER_IMAGE_FILES"), "*.bmp;*.emf;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.wmf");
			base.Add(rp.GetString("FILEFILTER_ALL_FILES"), "*.*");
		}
	}
}
