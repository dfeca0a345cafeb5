/*
 * Save-dialog filter listing PNG, BMP, JPEG and GIF, then an all-files entry, labelled through
 * resources.
 */
using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
namespace IXVIVAN.Images {
	public class SaveImageFileFilter : BaseFileDialogFilter {
		public SaveImageFileFilter(IResourceProvider rp) {
			base.Add(rp.GetString("FILEFILTER_IMAGE_FILES"), "*.png;*.bmp;*.jpg;*.gif");
			base.Add(rp.GetString("FILEFILTER_ALL_FILES"), "*.*");
		}
	}
}
