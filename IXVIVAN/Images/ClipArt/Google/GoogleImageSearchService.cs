/*
 * Implements the clip art service by scraping an image search results page instead of using
 * albums. Login and GetAlbums do nothing and report success. GetPictures builds a URL from a
 * resource template, downloads the page, and turns each regex match into a PictureInfo carrying
 * the image URL and a decoded title.
 */
using System;
using System.Collections.Generic;
using System.Text;

using IXVIVAN.Images;
using System.Net;
using System.Text.RegularExpressions;
using IXVIVAN.Common;
using System.Web;
using IXVIVAN.Logging;
using IXVIVAN.Common.Resource;

namespace IXVIVAN.Images.ClipArt.Google
{

    public class GoogleImageSearchService: IClipArtService
    {
        private IResourceProvider m_rp;
        private ILogger m_logger;

        public GoogleImageSearchService(IResourceProvider rp, ILogger logger)
        {
            m_rp = rp;
            m_logger = logger;
        }

        #region IClipArtService Members

        public bool Login(ImageServiceLoginInfo loginInfo)
        {
            return true;
        }

        public bool GetAlbums(ImageServiceLoginInfo loginInfo,
            List<AlbumInfo> albums)
        {
            return true;
        }

        public bool GetPictures(ImageServiceLoginInfo loginInfo, 
            AlbumInfo albumInfo, List<PictureInfo> pictures)
        {
            // The login's UserName and Password fill the template's first two placeholders.
            string url = String.Format(m_rp.GetString("FORMAT_GOOGLE_IMAGE_SEARCH"),
                loginInfo.UserName,
                loginInfo.Password);

            WebClient client = new WebClient();
            client.Encoding = System.Text.Encoding.UTF8;

            try
            {
                pictures.Clear();

                string data = client.DownloadString(url);
                // The pattern comes from resources; its first group must capture the image URL and
                // its second the title.
                Regex regex = new Regex(m_rp.GetString("RE_IMAGE_URL"));
                foreach (Match match in regex.Matches(data))
                {
                    string imageUrl = match.Groups[1].Value;
                    string title = match.Groups[2].Value;

                    PictureInfo pictureInfo = new PictureInfo();
                    pictureInfo.MediaUrl = imageUrl;

                    // The title is converted from hex, then its HTML entities are decoded, then
                    // its tags are stripped; the cleaned text serves as both Id and Title.
                    title = StringUtils.ConvertFromHex(title);                    
                    title = HttpUtility.HtmlDecode(title);
                    title = StringUtils.StripTags(title);

                    pictureInfo.Id = title;
                    pictureInfo.Title = title;

                    pictures.Add(pictureInfo);
                }
            }
            catch (WebException ex)
            {
                // The list was cleared before the download, so on a network error it stays empty
                // while true is still returned.
                m_logger.Error("can't load pictures.");
                m_logger.Debug(ex.Message);
            }

            return true;
        }

        #endregion
    }

}
