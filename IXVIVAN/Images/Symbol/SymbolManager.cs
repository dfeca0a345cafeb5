/*
 * Loads a set of symbol images and serves them by id. They come either from PNG files in a local
 * folder or from the pictures of a "symbols" album on PicasaClipArtService, downloaded into a
 * version subfolder. InitSymbols must run before any lookup: it stores the settings, disposes
 * images of any earlier load and fills m_pics. Meanwhile m_keyIndex records each loaded picture's
 * position in m_pics, so GetSymbol can reach its Image by id.
 */
using System;
using System.Collections.Generic;
using System.Text;
using IXVIVAN.Logging;
using IXVIVAN.Images.ClipArt.Google;
using IXVIVAN.Common.Resource;
using System.Net;
using IXVIVAN.Common;
using System.IO;
using IXVIVAN.Images.ClipArt;
using IXVIVAN.Common.Worker;
using System.Drawing;

namespace IXVIVAN.Images.Symbol
{
    public class SymbolManager : ISymbolManager
    {
        private IResourceProvider m_rp;
        /// <summary>
        /// Maps symbol Id to position in m_pics; an entry is written only after that picture's
        /// image has loaded.
        /// </summary>
        private Dictionary<string, int> m_keyIndex = new Dictionary<string, int>();
        
        private string m_downFolder;
        private List<PictureInfo> m_pics = new List<PictureInfo>();
        
        private bool m_fromOnline;

        PicasaClipArtService service;
        ImageServiceLoginInfo m_loginInfo;
        
        private IXVIVAN.Logging.ILogger m_logger;
        private ILogger Logger
        {
            get { return m_logger; }
        }

        private IXVIVAN.Common.IGenericClassFactory<IXVIVAN.Common.Worker.IWorkerManagerDialog> m_pdf;

        public void InitSymbols(IResourceProvider rp, IXVIVAN.Logging.ILogger logger, IXVIVAN.Common.IGenericClassFactory<IWorkerManagerDialog> pdf, string downFolder, bool fromOnline)
        {
            m_rp = rp;
            m_logger = logger;
            m_pdf = pdf;
            m_downFolder = downFolder;
            m_fromOnline = fromOnline;

            // Images of an earlier load are disposed before the list is replaced, so repeated
            // calls don't keep old bitmaps alive.
            if (m_pics != null)
            {
                foreach (PictureInfo pi in m_pics)
                {
                    if (pi.Image != null)
                        pi.Image.Dispose();
                }
            }
            m_pics = new List<PictureInfo>();
            if (m_fromOnline)
                LoadFromOnline();
            else
                LoadFromOffline();
        }

        /// <summary>
        /// Each *.png in m_downFolder becomes one picture whose Id is the file name without
        /// extension, and whose Title comes from a resource key, e.g. "arrow-left.png" gives key
        /// "SYMBOL_ARROW_LEFT". A file throwing IOException is logged and skipped, and index only
        /// advances after a successful Add, so stored indexes match positions in m_pics.
        /// </summary>
        private void LoadFromOffline()
        {
            int index = 0;
            foreach (string f in System.IO.Directory.GetFiles(m_downFolder, "*.png"))
            {
                try
                {
                    PictureInfo pi = new PictureInfo();
                    pi.Id = System.IO.Path.GetFileNameWithoutExtension(f);
                    pi.Title = m_rp.GetString("SYMBOL_" + pi.Id.ToUpper().Replace('-', '_'));
                    pi.FileName = f;
                    pi.Image = ImageLoader.LoadFromFile(Logger, m_rp, f);
                    m_pics.Add(pi);
                    m_keyIndex[pi.Id] = index;
                    index++;
                }
                catch (IOException ex)
                {
                    Logger.Error(string.Format(m_rp.GetString("FORMAT_CANNOT_LOAD_FILE"), f));
                    Logger.Debug(ex.Message);
                }
            }
        }

       /// <summary>
       /// Logs in, reads the version from a marker album and takes pictures from the album with Id
       /// "symbols". Each picture is downloaded into m_downFolder\version unless already there,
       /// then loaded. A Fatal return keeps whatever m_pics holds at that point.
       /// </summary>
       private void LoadFromOnline()
        {
            if (!Directory.Exists(m_downFolder))
                Directory.CreateDirectory(m_downFolder);

            service = new PicasaClipArtService(m_rp, m_pdf, m_logger);

            m_loginInfo = new ImageServiceLoginInfo();
            m_loginInfo.UserName = "<user-name>";
            m_loginInfo.Password = "<password>";
            service.Login(m_loginInfo);
            
            List<AlbumInfo> albumInfos = new List<AlbumInfo>();
            service.GetAlbums(m_loginInfo, albumInfos);
            if (albumInfos.Count == 0)
            {
                Logger.Fatal("can't found symbols");
                return;
            }
            AlbumInfo albumToSearch = null;
            string version = "";
            foreach (AlbumInfo ai in albumInfos)
            {
                // A marker Id such as "--1.2==" gives version "1.2"; if several albums match, the
                // last one read wins.
                if (ai.Id.StartsWith("--") && ai.Id.EndsWith("=="))
                {
                    // The version is cut from the Id, between the leading "--" and the trailing "==".
                    version = ai.Id.Substring(2, ai.Id.Length - 4);
                    Logger.Debug("symbol version: " + version);
                }
                if (ai.Id == "symbols")
                {
                    albumToSearch = ai;
                }
            }
            // The load goes on only when the symbols album is found, so albumToSearch is not null
            // below.
            if (albumToSearch == null)
            {
                Logger.Fatal("can't found symbols");
                return;
            }
            service.GetPictures(m_loginInfo, albumToSearch, m_pics);
            string folder = m_downFolder + @"\" + version;
            // A version resolving outside m_downFolder, such as one containing "..", stops the
            // load after the pictures were listed, leaving entries with no image.
            if (!IsInsideFolder(m_downFolder, folder))
            {
                Logger.Fatal("invalid symbol version: " + version);
                return;
            }
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            WebClient wc = new WebClient();
            foreach (PictureInfo pi in m_pics)
            {
                string url = pi.Tag as string;
                // ".png.jpg" is stripped first, so "star.png.jpg" becomes "star" and not
                // "star.jpg"; the saved file has no extension.
                pi.Id = pi.Id.Replace(".png.jpg", "");
                pi.Id = pi.Id.Replace(".png", "");
                string fileName = folder + @"\" + pi.Id;
                // A name escaping the version folder is logged and skipped; that picture stays in
                // m_pics without Image or key.
                if (!IsInsideFolder(folder, fileName))
                {
                    Logger.Fatal("invalid symbol name: " + pi.Id);
                    continue;
                }
                // Only WebException is caught: the picture is left without Image or key, while any
                // other exception leaves InitSymbols.
                try
                {
                    // An existing file is reused, so only symbols new to this version folder are
                    // downloaded.
                    if (!File.Exists(fileName))
                    {
                        wc.DownloadFile(pi.MediaUrl, fileName);
                    }
                    pi.Image = ImageLoader.LoadFromFile(Logger, m_rp, fileName);
                    pi.FileName = fileName;
                    // If two pictures share an Id, the later one's index replaces the earlier.
                    m_keyIndex[pi.Id] = m_pics.IndexOf(pi);
                }
                catch (WebException)
                {
                    Logger.Fatal("can't download symbol: " + pi.Id);
                }
            }
        }

        /// <summary>
        /// Compares full paths, giving the base exactly one trailing separator so "C:\sym" does not
        /// match "C:\symbols\a". "C:\sym\..\x" resolves to "C:\x" and fails; case is ignored.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string basePath = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        private ISymbolConsumer m_currentSymbolConsumer;

        public ISymbolConsumer CurrentSymbolConsumer
        {
            get { return m_currentSymbolConsumer; }
            set { m_currentSymbolConsumer = value; }
        }

        /// <summary>
        /// Returns the live list, not a copy; a later InitSymbols swaps in a new list.
        /// </summary>
        public List<PictureInfo> GetSymbols()
        {
            return m_pics;
       }

        public System.Drawing.Image GetSymbol(string key)
        {
            // An unknown key or null entry is logged and yields null instead of throwing.
            if (!m_keyIndex.ContainsKey(key))
            {
                Logger.Fatal("can't found key: " + key);
                return null;
            }
            if (m_pics[m_keyIndex[key]] == null)
            {
                Logger.Fatal("can't found index: " + m_keyIndex[key]);
                return null;
            }
            return m_pics[m_keyIndex[key]].Image;
        }
    }
}
