/*
 * Fills a picture list with images, using one thread-pool work item per picture. StartDownload
 * clears the list and queues every picture. Each work item adds its entry, downloads the file from
 * MediaUrl when it is missing on disk or a reload is forced, then loads it and sets the image; if
 * the download or load fails, it removes the entry again. Because work items add their entries on
 * their own threads, the order in the list can differ from the order of m_pictures.
 */
using System;
using System.Collections.Generic;

using IXVIVAN.Logging;
using System.Threading;
using System.Net;
using System.IO;
using System.Runtime.InteropServices;
using IXVIVAN.Common;

using Image = System.Drawing.Image;

namespace IXVIVAN.Images.ClipArt
{
    public class PictureListController: IPictureListController
    {

        IPictureList m_pictureList;
        List<PictureInfo> m_pictures;
        bool m_forceReload;
        ILogger m_logger;

        #region ILoggable Members

        public ILogger Logger
        {
            set { m_logger = value; }
        }

        #endregion
        #region IPictureListController Members


        public List<PictureInfo> Pictures
        {
            set { m_pictures = value; }
        }

        public bool ForceReload
        {
            set { m_forceReload = value; }
        }


        public IPictureList PictureList
        {
            set { m_pictureList = value; }
        }

        /// <summary>
        /// Runs on a thread-pool thread; state is the PictureInfo queued by StartDownload.
        /// </summary>
        public void DownloadImage(object state)
        {
            PictureInfo pictureInfo = state as PictureInfo;
            string fileName = pictureInfo.FileName;
            // The picture is added before its image exists, so the list can show it while the
            // download runs.
            m_pictureList.AddPicture(pictureInfo);

            using (WebClient client = new WebClient())
            {
                try
                {
                    // A file already at FileName is reused unless m_forceReload is set, so the
                    // download folders act as a cache.
                    if (!File.Exists(fileName) || m_forceReload)
                    {
                        if (pictureInfo.MediaUrl != null)
                        {
                            client.DownloadFile(pictureInfo.MediaUrl, fileName);
                        }
                        else
                        {
                            // With no URL nothing is downloaded, but the load below still runs and
                            // only succeeds if the file already exists.
                            m_logger.Error(
                                "Can't found Image url: " + pictureInfo.Id);
                        }
                    }
                    Image img = ImageLoader.LoadFromFile(m_logger, fileName);
                    pictureInfo.Image = img;
                    m_pictureList.SetImage(pictureInfo, img); 
                }
                catch (WebException wex)
                {
                    // Each of the three failure kinds is handled alike: the failure is logged and
                    // the picture is taken back out of the list.
                    m_logger.Warn("can't download image: " + pictureInfo.FileName);
                    m_logger.Debug(wex.Message);
                    m_pictureList.RemovePicture(pictureInfo);
                }
                catch (OutOfMemoryException oex)
                {
                    m_logger.Warn("can't download image: " + pictureInfo.FileName);
                    m_logger.Debug(oex.Message);
                    m_pictureList.RemovePicture(pictureInfo);
                }
                catch (ExternalException eex)
                {
                    m_logger.Warn("can't download image: " + pictureInfo.FileName);
                    m_logger.Debug(eex.Message);
                    m_pictureList.RemovePicture(pictureInfo);
                }
            }
        }


        public void StartDownload()
        {
            // Clearing first drops the previous page before the new work items add their entries.
            m_pictureList.ClearPictures();

            foreach (PictureInfo pictureInfo in m_pictures)
            {
                // The work items run concurrently, so several threads call the IPictureList
                // methods at once.
                ThreadPool.QueueUserWorkItem(new WaitCallback(DownloadImage), pictureInfo);
            }
        }

        #endregion
    }
}
