/*
 * Runs each Picasa request as a worker inside a modal worker-manager dialog and reads the results
 * back from the dialog's WorkerParams. Login must be called first, because it keeps the
 * authenticated PicasaService that GetAlbums and GetPictures pass to their workers. Each method
 * returns true once the dialog has closed, and false only when an exception reaches it; the
 * exception is logged.
 */
using System;
using System.Collections.Generic;

using IXVIVAN.Common.Worker;
using IXVIVAN.Common.Resource;
using System.Diagnostics;
using Google.GData.Photos;
using IXVIVAN.Logging;
using IXVIVAN.Common;

namespace IXVIVAN.Images.ClipArt.Google
{
    public class PicasaClipArtService: IClipArtService
    {
        private IResourceProvider m_rp;
        private IGenericClassFactory<IWorkerManagerDialog> m_pdf;
        private ILogger m_logger;

        /// <summary>
        /// Set by Login from the worker's "PicasaService" parameter; null before that, or when the
        /// parameter is not a PicasaService.
        /// </summary>
        private PicasaService service;
        /// <summary>
        /// Feed from the last album query, taken from the albums worker's "PicasaFeed" parameter.
        /// </summary>
        private PicasaFeed picasaFeed;

        public PicasaClipArtService(IResourceProvider rp,
            IGenericClassFactory<IWorkerManagerDialog> pdf,
            ILogger logger)
        {
            m_rp = rp;
            m_pdf = pdf;
            m_logger = logger;
        }

        public ILogger Logger
        {
            set { m_logger = value; }
        }

        public IResourceProvider ResourceProvider
        {
            set { m_rp = value; }
        }

        public IGenericClassFactory<IWorkerManagerDialog> WorkerManagerDialogFactory
        {
            set { m_pdf = value; }
        }

        #region IClipArtService Members

        public bool Login(ImageServiceLoginInfo loginInfo)
        {
            try
            {
                IWorkerManagerDialog pd = m_pdf.CreateClass();

                pd.AddWorker(new PicasaLoginWorker(m_rp, loginInfo));
                // ShowDialog is modal, so the parameter is read only after the dialog has closed.
                pd.ShowDialog();

                service = pd.WorkerParams.GetParam("PicasaService") as PicasaService;
                
                return true;
            }
            catch (Exception ex)
            {
                // The message goes to the error log and the full exception text to the debug log.
                m_logger.Error(ex.Message);
                m_logger.Debug(ex.ToString());
            }

            return false;
        }


        public bool GetAlbums(ImageServiceLoginInfo loginInfo, List<AlbumInfo> albums)
        {
            try
            {
                IWorkerManagerDialog pd = m_pdf.CreateClass();

                // The worker appends albums to the caller's list rather than returning them.
                pd.AddWorker(new PicasaGetAlbumsWorker(m_rp, loginInfo, service, albums));
                pd.ShowDialog();

                picasaFeed = pd.WorkerParams.GetParam("PicasaFeed") as PicasaFeed;

                return true;
            }
            catch (Exception ex)
            {
                m_logger.Error(ex.Message);
                m_logger.Debug(ex.ToString());
            }

            return false;
        }

        public bool GetPictures(ImageServiceLoginInfo loginInfo, AlbumInfo albumInfo, List<PictureInfo> pictures)
        {
            try
            {
                IWorkerManagerDialog pd = m_pdf.CreateClass();

                // The worker appends to the caller's list and reads the PicasaEntry that the
                // albums worker stored in the album's Tag.
                pd.AddWorker(new PicasaGetPicturesWorker(m_rp, loginInfo, 
                    service, albumInfo, pictures));
                pd.ShowDialog();

                return true;
            }
            catch (Exception ex)
            {
                m_logger.Error(ex.Message);
                m_logger.Debug(ex.ToString());
            }

            return false;
        }

        #endregion
    }

}
