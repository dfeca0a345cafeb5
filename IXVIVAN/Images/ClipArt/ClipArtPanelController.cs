/*
 * Drives a clip art panel that browses albums and pages of pictures, either from a Picasa account
 * or from folders on disk, depending on the panel's online toggle. Dependencies are injected
 * through setters. Init then builds the Picasa service and a one-shot timer whose first tick loads
 * the album list. Choosing an album and paging call GetPictures, which fills the cached m_pictures
 * list once per album and then hands a slice of at most MaxPicturesCount entries to the picture
 * list controller for download or display. m_startNum and m_version are the shared state that link
 * these calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using IXVIVAN.Logging;
using System.IO;
using System.Diagnostics;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.Worker;
using Google.GData.Extensions;
using IXVIVAN.Images.ClipArt.Google;
using System.Windows.Forms;
using IXVIVAN.Common;

namespace IXVIVAN.Images.ClipArt
{
    public class ClipArtPanelController : IClipArtPanelController
    {

        /// <summary>
        /// Credentials passed to the constructor; they are copied into m_loginInfo each time the
        /// online album list is fetched.
        /// </summary>
        private string mUsername;
        private string mPassword;

        /// <summary>
        /// Page size: each page hands at most this many pictures to the picture list.
        /// </summary>
        private const int MaxPicturesCount = 20;
        private IResourceProvider m_rp;
        private IClipArtPanel m_panel;
        private Timer m_timer;

        /// <summary>
        /// Index in m_pictures of the first picture on the current page; -1 means no page has been
        /// shown yet, and passing -1 to GetPictures reloads the album's full list.
        /// </summary>
        private int m_startNum = -1;

        private PicasaClipArtService service;
        private ImageServiceLoginInfo m_loginInfo;
        /// <summary>
        /// Full picture list of the selected album, filled once per album and then sliced into
        /// pages.
        /// </summary>
        private List<PictureInfo> m_pictures = new List<PictureInfo>();
        private string m_onlineDownFolder;
        private string m_offlineDownFolder;
        /// <summary>
        /// Clip art version read from a marker album; it names a subfolder of the online download
        /// folder, so downloads of different versions stay apart.
        /// </summary>
        private string m_version;

        private AlbumInfo m_selectedAlbum;
        private ILogger m_logger;
        private IGenericClassFactory<IWorkerManagerDialog> m_pdf;
        private IPictureList m_pictureList;

        public ClipArtPanelController(string username, string password)
        {
            mUsername = username;
            mPassword = password;
        }

        #region ILoggable Members

        public ILogger Logger
        {
            set { m_logger = value; }
        }

        #endregion

        #region IClipArtPanelController Members

        public IResourceProvider ResourceProvider
        {
            set { m_rp = value; }
        }

        public IPictureList PictureList
        {
            set { m_pictureList = value; }
        }

        public IGenericClassFactory<IWorkerManagerDialog> WorkerManagerDialogFactory
        {
            set { m_pdf = value; }
        }

        public IClipArtPanel ClipArtPanel
        {
            set { m_panel = value; }
        }
        
        public string OnlineDownFolder
        {
            set { m_onlineDownFolder = value; }
        }

        public string OfflineDownFolder
        {
            set { m_offlineDownFolder = value; }
        }

        public AlbumInfo SelectedAlbum
        {
            get { return m_selectedAlbum; }
            set { m_selectedAlbum = value; }
        }

        #endregion

        /// <summary>
        /// Must run after the setters, since the service is built from the resource provider,
        /// dialog factory and logger held at this point.
        /// </summary>
        public void Init()
        {
            service = new PicasaClipArtService(m_rp, m_pdf, m_logger);
            m_loginInfo = new ImageServiceLoginInfo();

            // The timer defers loading albums until the form's message loop handles its first
            // tick, so the panel is shown before the service dialogs appear.
            m_timer = new Timer();
            m_timer.Tick += new EventHandler(OnStartUpTimerTick);
            m_timer.Enabled = true;
        }

        public void OnStartUpTimerTick(object sender, EventArgs e)
        {
            // Disabled first so the album load runs only once.
            m_timer.Enabled = false;
            GetAlbums();
        }

        public void GetAlbums()
        {
            // Clearing both the panel and the cached pictures stops a picture list from one source
            // being paged after switching to the other.
            m_panel.ClearAlbums();
            m_pictures.Clear();

            if (m_panel.OnlineButtonChecked)
            {
                // While online is checked the button carries the offline label, and the reverse
                // when it is not.
                m_panel.OnlineButtonText = m_rp.GetString("LABEL_OFFLINE");
                GetAlbumsFromOnline();
            }
            else
            {
                m_panel.OnlineButtonText = m_rp.GetString("LABEL_ONLINE");
                GetAlbumsFromOffline();
            }
        }

        public void GetAlbumsFromOnline()
        {

            m_loginInfo.UserName = mUsername;
            m_loginInfo.Password = mPassword;

            // Login stores the service object that the album and picture requests then reuse, so
            // it has to come first.
            service.Login(m_loginInfo);

            List<AlbumInfo> albums = new List<AlbumInfo>();
            service.GetAlbums(m_loginInfo, albums);

            foreach (AlbumInfo albumInfo in albums)
            {
                // An album whose Id is wrapped in "--" and "==" is a version marker, not a real
                // album, and is not added to the panel: for "--12==" the substring from index 2
                // with length 6-4 gives "12".
                if (albumInfo.Id.StartsWith("--") && albumInfo.Id.EndsWith("=="))
                {
                    m_version = albumInfo.Id.Substring(2, albumInfo.Id.Length - 4);
                    m_logger.Debug("clipart version: " + m_version);
                }
                else
                {
                    // Online album ids arrive uppercased from the albums worker; dashes become
                    // underscores to form the resource key, so "RED-FLOWERS" looks up
                    // "ALBUM_RED_FLOWERS".
                    albumInfo.Title = m_rp.GetString("ALBUM_" + albumInfo.Id.Replace('-', '_'));
                    m_panel.AddAlbum(albumInfo);
                }
            }

            // m_version is never reset here, so a later fetch without a marker album keeps the
            // previous value.
            if (String.IsNullOrEmpty(m_version))
            {
                m_logger.Warn("unknown clip art version.");
            }
        }

        public void GetAlbumsFromOffline()
        {
            // Each subfolder of the offline folder is one album; its path serves as both the Url
            // and the tag of the AlbumInfo, and GetPicturesFromOffline lists the files under that
            // Url.
            foreach (string directory in Directory.GetDirectories(m_offlineDownFolder))
            {
                string id = Path.GetFileNameWithoutExtension(directory);
                // Folder names keep their case, so the id is uppercased here to match the
                // uppercase keys that online ids produce; GetFileNameWithoutExtension also drops
                // anything after the last dot in the folder name.
                string title = m_rp.GetString("ALBUM_" + id.ToUpper().Replace('-', '_'));
                AlbumInfo albumInfo = new AlbumInfo(id, title, directory, directory);

                m_panel.AddAlbum(albumInfo);
            }
        }

        public void GetPrevPictures()
        {
            // Moves back one page, e.g. from 40 to 20, and shows that slice without refetching the
            // album.
            m_startNum -= MaxPicturesCount;
            GetPictures(m_startNum);
        }

        public void GetNextPictures()
        {
            // Moves forward one page; the list is already cached, so only the slice changes.
            m_startNum += MaxPicturesCount;
            GetPictures(m_startNum);
        }

        /// <summary>
        /// startNum -1 forces a fresh fetch of the whole album; any other value pages within the
        /// cached list.
        /// </summary>
        public void GetPictures(int startNum)
        {
            // Both buttons stay disabled while loading and are then derived again from the new
            // start index.
            m_panel.PrevButtonEnabled = false;
            m_panel.NextButtonEnabled = false;

            if (m_panel.OnlineButtonChecked)
            {
                GetPicturesFromOnline(startNum);
            }
            else
            {
                GetPicturesFromOffline(startNum);
            }

            // With 45 pictures, at start 20 Next is enabled because 45-20=25 > 20; at start 40,
            // 45-40=5, so Next is disabled. Prev is enabled in both cases.
            m_panel.PrevButtonEnabled = (m_startNum > 0);
            m_panel.NextButtonEnabled = (m_pictures.Count - m_startNum) > MaxPicturesCount;
        }

        public void GetPicturesFromOnline(int startNum)
        {
            // The folder tree is online folder, then version, then album id; each level is created
            // on demand.
            if (!Directory.Exists(m_onlineDownFolder))
            {
                Directory.CreateDirectory(m_onlineDownFolder);
            }

            string downVersionFolder = m_onlineDownFolder + "\\" + m_version;
            if (!Directory.Exists(downVersionFolder))
            {
                Directory.CreateDirectory(downVersionFolder);
            }

            // Without a selected album only the version folder is prepared.
            if (m_selectedAlbum == null) return;

            string downAlbumFolder = downVersionFolder + "\\" + m_selectedAlbum.Id;
            if (!Directory.Exists(downAlbumFolder))
            {
                Directory.CreateDirectory(downAlbumFolder);
            }

            if (m_selectedAlbum != null)
            {
                if (startNum == -1)
                {
                    m_pictures.Clear();
                    // The service fills m_pictures through the shared list reference.
                    service.GetPictures(m_loginInfo, m_selectedAlbum, m_pictures);
                    startNum = 0;
                }

                if (m_pictures.Count > 0)
                {
                    List<PictureInfo> pictures = new List<PictureInfo>();
                    for (int i = 0; i < MaxPicturesCount; i++)
                    {
                        if ((startNum + i) < m_pictures.Count)
                        {
                            PictureInfo pictureInfo = m_pictures[startNum + i];
                            // Suffix stripping turns "rose-600w.png" or "rose.png.jpg" into
                            // "rose", which becomes the local file name with no extension. The
                            // edits change the cached entries, so revisiting a page finds them
                            // already stripped.
                            pictureInfo.Id = pictureInfo.Id.Replace("-600w.png", "");
                            pictureInfo.Id = pictureInfo.Id.Replace(".png.jpg", "");
                            pictureInfo.Id = pictureInfo.Id.Replace(".png", "");
                            pictureInfo.FileName = downAlbumFolder + "\\" + pictureInfo.Id;
                            // An Id of "rose-red" looks up "CLIPART_ROSE_RED".
                            pictureInfo.Title = m_rp.GetString("CLIPART_" +
                                pictureInfo.Id.Replace('-', '_').ToUpper());
                            
                            pictures.Add(pictureInfo);
                        }
                    }

                    // The controller clears its list and downloads each picture that is not
                    // already on disk.
                    m_pictureList.Controller.Pictures = pictures;
                    m_pictureList.Controller.Logger = m_logger;
                    m_pictureList.Controller.ForceReload = false;
                    m_pictureList.Controller.StartDownload();

                    // Recorded only when the album has pictures; for an empty album m_startNum
                    // keeps its previous value.
                    m_startNum = startNum;

                }
            }
        }


        public void GetPicturesFromOffline(int startNum)
        {
            // Offline mode needs a selected album, since its Url is the folder to read.
            if (m_selectedAlbum == null) return;

            if (startNum == -1)
            {
                m_pictures.Clear();
                // Every file in the album folder is loaded into memory here, once per album,
                // whereas online mode loads images page by page.
                foreach (string fileName in Directory.GetFiles(m_selectedAlbum.Url))
                {
                    PictureInfo pictureInfo = new PictureInfo();

                    pictureInfo.Image = ImageLoader.LoadFromFile(m_logger, m_rp, fileName);
                    
                    pictureInfo.Id = Path.GetFileNameWithoutExtension(fileName);
                    pictureInfo.Title = m_rp.GetString("CLIPART_" + 
                        pictureInfo.Id.ToUpper().Replace('-', '_'));
                    pictureInfo.FileName = fileName;
                    
                    m_pictures.Add(pictureInfo);
                }

                // For an empty folder startNum stays -1 and no page is shown.
                if (m_pictures.Count > 0)
                {
                    startNum = 0;
                }
            }
            if (m_pictures.Count > 0)
            {
                List<PictureInfo> pictures = new List<PictureInfo>();

                for (int i = 0; i < MaxPicturesCount; i++)
                {
                    if ((i + startNum) < m_pictures.Count)
                    {
                        PictureInfo pictureInfo = m_pictures[startNum + i];
                        pictures.Add(pictureInfo);
                    }
                }

                // FileName already points at an existing file, so with ForceReload false the
                // controller loads it from disk instead of downloading it.
                m_pictureList.Controller.Pictures = pictures;
                m_pictureList.Controller.Logger = m_logger;
                m_pictureList.Controller.ForceReload = false;
                m_pictureList.Controller.StartDownload(); 

                m_startNum = startNum;

            }
            
        }
    }
}
