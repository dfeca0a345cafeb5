using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Google.GData.Photos;
using IXVIVAN.Common;
using IXVIVAN.Common.Document;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.WinForms;
using IXVIVAN.DrareDor.Server;
using IXVIVAN.Images;
using IXVIVAN.Logging;
using IXVIVAN.MindMap;
using IXVIVAN.MindMap.Action;
using IXVIVAN.MindMap.WinForms;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.MindWiki.Client;
using IXVIVAN.MindWiki.Editor;
using MindWikiClientLite;
using MindWikiClientLite.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The picture panels, Help and About through the main window. The dictionary, the
    /// ad and licence pings and the report board go to remote hosts and are left to the manual
    /// check; the report's file sender is tested in MindWikiTests.
    /// </summary>
    public class ExtrasJobsTests : IClassFixture<ClientAppFixture>, IClassFixture<DraredorServerFixture>, IDisposable
    {
        private ClientAppFixture m_app;
        private DraredorServerFixture m_server;
        private string m_folder;

        public ExtrasJobsTests(ClientAppFixture app, DraredorServerFixture server)
        {
            m_app = app;
            m_server = server;
            m_folder = Path.Combine(Path.GetTempPath(), "ExtrasJobsTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_folder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(PicasaService.FOLDER_VARIABLE, null);
            Directory.Delete(m_folder, true);
        }

        private static string WritePng(string folder, string name)
        {
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, name);
            using (Bitmap bitmap = new Bitmap(30, 20))
            {
                bitmap.Save(file, ImageFormat.Png);
            }
            return file;
        }

        /// <summary>
        /// Opens the panel from its Insert menu item, as a click does.
        /// </summary>
        private T OpenPanel<T>(string menuItemName) where T : DockContent
        {
            foreach (ToolStripMenuItem menu in m_app.Form.MainMenuStrip.Items)
            {
                foreach (ToolStripItem item in menu.DropDownItems)
                {
                    if (item.Name == menuItemName)
                    {
                        item.PerformClick();
                    }
                }
            }
            foreach (IDockContent content in ClientAppFixture.Find<DockPanel>(m_app.Form).Contents)
            {
                if (content is T)
                {
                    return (T)content;
                }
            }
            return null;
        }

        private static ToolStripItem FindItem(Control panel, string text)
        {
            foreach (ToolStripItem item in ClientAppFixture.Find<ToolStrip>(panel).Items)
            {
                if (item.Text == text)
                {
                    return item;
                }
            }
            return null;
        }

        // Called on the window's thread (WaitFor runs its condition there).
        private static int ListedPictures(Control panel)
        {
            return ClientAppFixture.Find<ListView>(panel).Items.Count;
        }

        /// <summary>
        /// A new document whose topic "Sun" is selected; the picture listed first is double-clicked
        /// (the handler calls AddToSelected). Returns the topic and the picture.
        /// </summary>
        private KeyValuePair<MindMapNode, PictureInfo> PutFirstPictureOnNewTopic(Control panel)
        {
            return m_app.Run(delegate
            {
                IEditor editor = m_app.NewDocument();
                editor.Controller.HandleAction(new AddRootNodeMindMapAction("Sun", null));
                MindMapControl map = ClientAppFixture.Find<MindMapControl>((Control)ClientAppFixture.GetContentEditor(editor, ContentType.MindMap));
                MindMapNode topic = null;
                foreach (object node in map.Controller.Model.Nodes)
                {
                    if (node is MindMapNode && ((MindMapNode)node).Text == "Sun")
                    {
                        topic = (MindMapNode)node;
                    }
                }
                map.Controller.Model.Selection.Change(topic);

                ListViewItem item = ClientAppFixture.Find<ListView>(panel).Items[0];
                item.Selected = true;
                ClientAppFixture.Find<UserControlPictureList>(panel).AddToSelected();
                return new KeyValuePair<MindMapNode, PictureInfo>(topic, (PictureInfo)item.Tag);
            });
        }

        /// <summary>
        /// Online clip arts through the GData stand-in's album folder: the albums are listed (the
        /// version album is not), the pictures come 20 a page, are downloaded into the data folder
        /// and one is put on the selected topic.
        /// </summary>
        [Fact]
        public void OnlineClipArtsArePagedDownloadedAndPutOnTheSelectedTopic()
        {
            string albums = Path.Combine(m_folder, "albums");
            for (int i = 0; i < 21; i++)
            {
                WritePng(Path.Combine(albums, "animals"), string.Format("cat-{0:00}.png", i));
            }
            Directory.CreateDirectory(Path.Combine(albums, "--2.0=="));
            Environment.SetEnvironmentVariable(PicasaService.FOLDER_VARIABLE, albums);

            DCClipArts panel = m_app.Run(delegate { return OpenPanel<DCClipArts>("clipArtToolStripMenuItem"); });
            ComboBox combo = ClientAppFixture.Find<ComboBox>(panel);
            // The offline albums come from a timer after the panel shows.
            m_app.WaitFor(delegate { return combo.Items.Count > 0; }, "the offline albums");

            m_app.Run(delegate
            {
                FindItem(panel, "Online").PerformClick();
                AlbumInfo album = (AlbumInfo)Assert.Single(combo.Items);
                Assert.Equal("ANIMALS", album.Id);
                combo.SelectedItem = album;
            });
            m_app.WaitFor(delegate { return ListedPictures(panel) == 20; }, "the first page");
            Assert.True(m_app.Run(delegate { return FindItem(panel, "Next").Enabled && !FindItem(panel, "Previous").Enabled; }));

            m_app.Run(delegate { FindItem(panel, "Next").PerformClick(); });
            m_app.WaitFor(delegate { return ListedPictures(panel) == 1; }, "the second page");
            Assert.True(m_app.Run(delegate { return !FindItem(panel, "Next").Enabled && FindItem(panel, "Previous").Enabled; }));

            m_app.Run(delegate { FindItem(panel, "Previous").PerformClick(); });
            m_app.WaitFor(delegate { return ListedPictures(panel) == 20; }, "the first page again");
            m_app.WaitFor(delegate { return ClientAppFixture.Find<ListView>(panel).Items[0].ImageIndex >= 0; }, "the first picture");

            KeyValuePair<MindMapNode, PictureInfo> put = PutFirstPictureOnNewTopic(panel);
            string id = put.Value.Id;
            Assert.True(File.Exists(Path.Combine(m_app.Form.DataFolder, "ClipArts", "2.0", "ANIMALS", id)));
            Assert.Equal(id, put.Key.ImageFileName);
            Assert.Equal(NodeImageType.Attached, put.Key.ImageType);
            Assert.NotNull(put.Key.GetImage());
        }

        /// <summary>
        /// The string table's search address names the replacement server on port 8765; here the
        /// same address and query go to the test's server on its own port.
        /// </summary>
        private class ServerAddressResourceProvider : IResourceProvider
        {
            private IResourceProvider m_rp = new MindWikiResourceProvider();
            private string m_url;

            public ServerAddressResourceProvider(string url)
            {
                m_url = url;
            }

            public string GetString(string resourceId)
            {
                return m_rp.GetString(resourceId).Replace("http://127.0.0.1:8765", m_url);
            }
        }

        /// <summary>
        /// The image search lists the pictures the server holds (image attachments whose name holds
        /// the words) a page at a time, downloads them into the data folder and puts one on the
        /// selected topic.
        /// </summary>
        [Fact]
        public void ImageSearchListsServerPicturesAndPutsOneOnTheSelectedTopic()
        {
            DrareDorServer server = DraredorServerFixture.JoinServer();
            Assert.True(server.Login(m_server.Connection()));
            SpaceInfo space = server.GetMySpace()[0];
            PageInfo page = new PageInfo();
            page.SpaceKey = space.Key;
            page.ParentId = space.HomePage;
            page.Title = "Pictures " + Guid.NewGuid().ToString("N");
            page.Content = "";
            page = server.SavePage(page);
            List<AttachmentInfo> files = new List<AttachmentInfo>();
            for (int i = 0; i < 21; i++)
            {
                files.Add(new AttachmentInfo(WritePng(m_folder, "sun-pic" + i.ToString("00") + ".png")));
            }
            files.Add(new AttachmentInfo(WritePng(m_folder, "moon.png")));
            Assert.True(server.UploadAttachments(page, files));
            server.Model.LastLoginConnection = null;

            DCGoogleImages panel = m_app.Run(delegate
            {
                DCGoogleImages found = OpenPanel<DCGoogleImages>("googleImagesToolStripMenuItem");
                found.ResourceProvider = new ServerAddressResourceProvider(m_server.Url);
                ClientAppFixture.Find<TextBox>(found).Text = "pic";
                FindItem(found, "Search").PerformClick();
                return found;
            });
            m_app.WaitFor(delegate { return ListedPictures(panel) == 20; }, "the first page");
            Assert.True(m_app.Run(delegate { return FindItem(panel, "Next").Enabled; }));
            m_app.Run(delegate { FindItem(panel, "Next").PerformClick(); });
            m_app.WaitFor(delegate { return ListedPictures(panel) == 1 && ClientAppFixture.Find<ListView>(panel).Items[0].ImageIndex >= 0; }, "the second page");
            Assert.True(m_app.Run(delegate { return FindItem(panel, "Previous").Enabled; }));
            m_app.Run(delegate { FindItem(panel, "Previous").PerformClick(); });
            m_app.WaitFor(delegate { return ListedPictures(panel) == 20 && ClientAppFixture.Find<ListView>(panel).Items[0].ImageIndex >= 0; }, "the first page again");

            KeyValuePair<MindMapNode, PictureInfo> put = PutFirstPictureOnNewTopic(panel);
            // The list holds the pictures in the order their downloads end.
            Assert.StartsWith("sun-pic", put.Value.Title);
            Assert.True(File.Exists(Path.Combine(m_app.Form.DataFolder, "GoogleImages", "sun-pic20.png")));
            Assert.Equal(put.Value.Title, put.Key.ImageFileName);
            Assert.NotNull(put.Key.GetImage());
        }

        /// <summary>
        /// Help > About shows the program's name and the version read from the app-meta XML.
        /// </summary>
        [Fact]
        public void AboutShowsNameAndVersion()
        {
            List<string> texts = new List<string>();
            m_app.RunWithDialogs(delegate { m_app.Form.Controller.HandleAction(new ShowAboutDialogAction()); }, delegate(Form form)
            {
                if (form is FormAbout)
                {
                    if (texts.Count == 0)
                    {
                        foreach (Control control in form.Controls)
                        {
                            texts.Add(control.Text);
                        }
                    }
                    form.DialogResult = DialogResult.OK;
                }
            });
            Assert.Contains("MindWiki Client Lite", texts);
            Assert.Contains(ClientLauncher.AppVersion, texts);
        }
    }
}
