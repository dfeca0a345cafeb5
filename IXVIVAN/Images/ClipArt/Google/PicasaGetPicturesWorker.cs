/*
 * Background worker that lists the photos of one Picasa album. It reads the album's PicasaEntry
 * from AlbumInfo.Tag, queries its photo feed, and appends a PictureInfo per photo holding its
 * title, full media URL and the URL of its widest thumbnail.
 */
using System;
using System.Collections.Generic;
using System.Text;

using IXVIVAN.Common.Worker;
using IXVIVAN.Common.Resource;

using Google.GData.Client;
using Google.GData.Photos;
using Google.GData.Extensions.MediaRss;
using Google.GData.Extensions;

namespace IXVIVAN.Images.ClipArt.Google
{

    public class PicasaGetPicturesWorker : BasePicasaWorker
    {

        private PicasaService m_service;
        private AlbumInfo m_album;
        private List<PictureInfo> m_pictures;

        public override string Title
        {
            get { return m_rp.GetString("MSG_GETTING_PICTURES"); }
        }
    
        public PicasaGetPicturesWorker(IResourceProvider rp,
            ImageServiceLoginInfo loginInfo,
            PicasaService service,
            AlbumInfo album,
            List<PictureInfo> pictures)
            : base(rp, loginInfo)
        {
            m_service = service;
            m_album = album;
            m_pictures = pictures;
        }

        /// <summary>
        /// Keeps the first thumbnail with the largest width: for widths 72, 144 and 288 it returns
        /// the URL of the 288 one, and when two share 288 it returns the first.
        /// </summary>
        public string findLargestThumbnail(ThumbnailCollection collection)
        {
            MediaThumbnail maxThumb = null;
            int maxWidth = 0;
            int width;

            foreach (MediaThumbnail thumb in collection)
            {
                // The width arrives as a string attribute and is parsed as an integer.
                width = int.Parse(thumb.Attributes["width"] as String);
                if (width > maxWidth)
                {
                    maxThumb = thumb;
                    maxWidth = width;
                }
            }

            return (maxThumb.Attributes["url"] as String);
        }

        public override void DoWork()
        {
            // The tag is the entry set by PicasaGetAlbumsWorker for online albums.
            PicasaEntry entry = m_album.Tag as PicasaEntry;

            string feedUrl = entry.FeedUri;
            // An album without a feed URI yields no pictures.
            if (feedUrl != null)
            {
                PhotoQuery query = new PhotoQuery(feedUrl);
                PicasaFeed feed = m_service.Query(query);
                if (feed.Entries.Count > 0)
                {
                    foreach (PicasaEntry mediaEntry in feed.Entries)
                    {
                        PictureInfo pictureInfo = new PictureInfo();
                        // The photo title becomes the Id, which ClipArtPanelController later
                        // strips of image suffixes to form the local file name.
                        pictureInfo.Id = mediaEntry.Title.Text;
                        pictureInfo.Title = pictureInfo.Id;
                        pictureInfo.MediaUrl = mediaEntry.MediaUri.Content;
                        pictureInfo.ThumbnailUrl = findLargestThumbnail(mediaEntry.Media.Thumbnails);
                        pictureInfo.Tag = mediaEntry;

                        m_pictures.Add(pictureInfo);
                    }
                }
            }
        }
    }
}
