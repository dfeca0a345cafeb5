/*
 * Loads images from disk without keeping the file locked, logging each failure as a user-visible
 * message and returning null. The class also acts as a minimal resource provider for that failure
 * message.
 */
using System;
using System.IO;

using System.Drawing;

using IXVIVAN.Common.Resource;
using IXVIVAN.Logging;
namespace IXVIVAN.Images {
	public class ImageLoader : IResourceProvider {
		public static Image LoadFromFile(ILogger logger, string filename) {
			// Passing a new ImageLoader supplies the built-in message format defined below.
			return ImageLoader.LoadFromFile(logger, new ImageLoader(), filename);
		}

		public static Image LoadFromFile(ILogger logger, IResourceProvider rp, string filename) {
			Image image = null;

			try {
				FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
				// Image.FromFile locks the file, so I'm creating a MemoryStream from the FileStream
				BinaryReader br = new BinaryReader(fs);
				MemoryStream ms = new MemoryStream(br.ReadBytes((int) fs.Length));

				// Closing the reader also closes the FileStream; the MemoryStream stays open
				// because Image.FromStream needs its stream for the image's lifetime.
				br.Close();
				image = Image.FromStream(ms);
			} catch(ArgumentException ae) {
				// UIOption is switched to MESSAGE only for the error line, then restored so the
				// caller's setting is unchanged.
				LogUIOption oldLogUIOption = logger.UIOption;
				logger.UIOption = LogUIOption.MESSAGE;
				logger.Error(string.Format(rp.GetString("FORMAT_CANNOT_LOAD_FILE"), filename));
				logger.Debug(ae.Message);
				logger.UIOption = oldLogUIOption;
			} catch(IOException ioe) {
				LogUIOption oldLogUIOption = logger.UIOption;
				logger.UIOption = LogUIOption.MESSAGE;
				logger.Error(string.Format(rp.GetString("FORMAT_CANNOT_LOAD_FILE"), filename));
				logger.Debug(ioe.Message);
				logger.UIOption = oldLogUIOption;
			}

			return image;
		}

		/// <summary>
		/// Only FORMAT_CANNOT_LOAD_FILE has text here; any other id is returned unchanged as its
		/// own text.
		/// </summary>
		public string GetString(string resourceId) {
			if(resourceId == "FORMAT_CANNOT_LOAD_FILE") {
				return "Can't load '{0}' file.";
			} else {
				return resourceId;
			}
		}
	}
}
