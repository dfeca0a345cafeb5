// Stand-in for Google.GData.Photos.PicasaService of the Google Data (GData) library, which no
// package registry serves; the Picasa Web Albums service and its Google sign-in it talked to no
// longer exist. So that the clip-art service still lists real albums and pictures, this
// stand-in serves them from a local folder named by the environment variable PICASA_ALBUMS_FOLDER:
// each sub-folder is an album (its name is the album title), each image file in it a photo (its
// file name is the photo title; media and thumbnail addresses are file:// URIs, so WebClient
// downloads them). The user name and password are kept but checked against nothing; sign-in fails
// when the variable is unset or names no folder.
using System;
using System.Drawing;
using System.IO;
using Google.GData.Extensions.MediaRss;

namespace Google.GData.Photos
{
    public class PicasaService
    {
        public const string FOLDER_VARIABLE = "PICASA_ALBUMS_FOLDER";

        private static readonly string[] ImageExtensions = { ".png", ".jpg", ".jpeg", ".gif", ".bmp" };

        private string m_applicationName;
        private string m_user;
        private string m_password;

        public PicasaService(string applicationName)
        {
            m_applicationName = applicationName;
        }

        public void setUserCredentials(string user, string password)
        {
            m_user = user;
            m_password = password;
        }

        /// <summary>
        /// Signs in: fails as the real sign-in would when the album folder cannot be reached.
        /// </summary>
        public string QueryAuthenticationToken()
        {
            GetAlbumsFolder();
            return m_applicationName + ":" + m_user;
        }

        /// <summary>
        /// One entry per sub-folder of the album folder, in name order.
        /// </summary>
        public PicasaFeed Query(AlbumQuery query)
        {
            PicasaFeed feed = new PicasaFeed();

            string[] directories = Directory.GetDirectories(GetAlbumsFolder());
            Array.Sort(directories, StringComparer.Ordinal);

            foreach (string directory in directories)
            {
                feed.Entries.Add(new PicasaEntry(Path.GetFileName(directory), new Uri(Path.GetFullPath(directory)).AbsoluteUri, null));
            }

            return feed;
        }

        /// <summary>
        /// One entry per image file of the album folder the query addresses, in name order, each
        /// with one thumbnail (the image itself, with its width).
        /// </summary>
        public PicasaFeed Query(PhotoQuery query)
        {
            PicasaFeed feed = new PicasaFeed();

            string[] files = Directory.GetFiles(query.Uri.LocalPath);
            Array.Sort(files, StringComparer.Ordinal);

            foreach (string file in files)
            {
                if (Array.IndexOf(ImageExtensions, Path.GetExtension(file).ToLowerInvariant()) < 0)
                    continue;

                string url = new Uri(Path.GetFullPath(file)).AbsoluteUri;
                PicasaEntry entry = new PicasaEntry(Path.GetFileName(file), null, url);

                MediaThumbnail thumbnail = new MediaThumbnail();
                using (Image image = Image.FromFile(file))
                {
                    thumbnail.Attributes["width"] = image.Width.ToString();
                }
                thumbnail.Attributes["url"] = url;
                entry.Media.Thumbnails.Add(thumbnail);

                feed.Entries.Add(entry);
            }

            return feed;
        }

        private static string GetAlbumsFolder()
        {
            string folder = Environment.GetEnvironmentVariable(FOLDER_VARIABLE);

            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                throw new InvalidOperationException("The album folder (" + FOLDER_VARIABLE + ") is not set or does not exist.");

            return folder;
        }
    }
}
