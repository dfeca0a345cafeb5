using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Google.GData.Photos;
using IXVIVAN.Common;
using IXVIVAN.Common.WinForms.WorkerManagerDialog;
using IXVIVAN.Common.Worker;
using IXVIVAN.Images;
using IXVIVAN.Images.ClipArt.Google;
using IXVIVAN.Images.Symbol;
using IXVIVAN.Logging;
using IXVIVAN.MindWiki;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Symbols from the program's Symbols folder and clip-art albums through the GData
    /// stand-in's local album folder.
    /// </summary>
    public class ImagesTests : IDisposable
    {
        /// <summary>
        /// A fresh folder for each test instance, so that files written by one test never show up
        /// in another. Dispose deletes it.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), StringUtils.GenerateUniqueId("imagetest"));
        private readonly ILogger m_logger = StaticLogManager.GetLogManager();

        public ImagesTests()
        {
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            // The variable stays set for the whole process, so it is cleared after each test.
            // Otherwise a later test would still see this test's album folder.
            Environment.SetEnvironmentVariable(PicasaService.FOLDER_VARIABLE, null);
            Directory.Delete(m_dir, true);
        }

        private static void WritePng(string folder, string name, int width)
        {
            Directory.CreateDirectory(folder);
            using (Bitmap bitmap = new Bitmap(width, 8))
            {
                bitmap.Save(Path.Combine(folder, name), ImageFormat.Png);
            }
        }

        // FormMain hands FormWorkerManager dialogs to the services.
        private class WorkerManagerDialogFactory : IGenericClassFactory<IWorkerManagerDialog>
        {
            public IWorkerManagerDialog CreateClass()
            {
                return new FormWorkerManager();
            }
        }

        // As FormMain.InitSymbolManager loads them: AppFolder + "\\Symbols", offline.
        [Fact]
        public void SymbolsAreLoadedFromFolder()
        {
            WritePng(Path.Combine(m_dir, "Symbols"), "flag-green.png", 16);
            WritePng(Path.Combine(m_dir, "Symbols"), "star.png", 12);
            // A file that is not a picture sits next to the symbols. The assertions below expect
            // only the two PNG ids, so it must be skipped.
            File.WriteAllText(Path.Combine(m_dir, "Symbols", "readme.txt"), "");

            SymbolManager symbols = new SymbolManager();
            symbols.InitSymbols(new MindWikiResourceProvider(), m_logger, null, m_dir + "\\Symbols", false);

            List<PictureInfo> list = symbols.GetSymbols();
            // Sorted here so that the check does not depend on the order GetSymbols returns.
            list.Sort((a, b) => string.CompareOrdinal(a.Id, b.Id));
            Assert.Equal(new[] { "flag-green", "star" }, list.ConvertAll(p => p.Id).ToArray());
            Assert.Equal(new[] { "Green flag", "Star" }, list.ConvertAll(p => p.Title).ToArray());
            Assert.Equal(12, symbols.GetSymbol("star").Width);
            Assert.Null(symbols.GetSymbol("missing"));
        }

        [Fact]
        public void ClipArtServiceListsAlbumsAndPictures()
        {
            string albums = Path.Combine(m_dir, "albums");
            WritePng(Path.Combine(albums, "animals"), "dog.png", 20);
            WritePng(Path.Combine(albums, "animals"), "cat.png", 10);
            File.WriteAllText(Path.Combine(albums, "animals", "notes.txt"), "");
            WritePng(Path.Combine(albums, "food"), "apple.png", 10);
            // Points the service at the local album folder. This is set before the service is
            // created, and Dispose clears it.
            Environment.SetEnvironmentVariable(PicasaService.FOLDER_VARIABLE, albums);

            PicasaClipArtService service = new PicasaClipArtService(new MindWikiResourceProvider(), new WorkerManagerDialogFactory(), m_logger);
            ImageServiceLoginInfo login = new ImageServiceLoginInfo();
            login.UserName = "user";
            login.Password = "password";
            Assert.True(service.Login(login));

            List<AlbumInfo> albumList = new List<AlbumInfo>();
            Assert.True(service.GetAlbums(login, albumList));
            // Album ids are the folder names in upper case, "ANIMALS" before "FOOD".
            Assert.Equal(new[] { "ANIMALS", "FOOD" }, albumList.ConvertAll(a => a.Id).ToArray());

            List<PictureInfo> pictures = new List<PictureInfo>();
            Assert.True(service.GetPictures(login, albumList[0], pictures));
            // "notes.txt" is not listed. "cat" comes first although "dog" was written first.
            Assert.Equal(new[] { "cat.png", "dog.png" }, pictures.ConvertAll(p => p.Id).ToArray());
            // MediaUrl is a file URI, and its local path is the picture on disk. The thumbnail
            // uses the same URL.
            Assert.Equal(Path.Combine(albums, "animals", "dog.png"), new Uri(pictures[1].MediaUrl).LocalPath);
            Assert.Equal(pictures[1].MediaUrl, pictures[1].ThumbnailUrl);
        }
    }
}
