/*
 * Tests that drive the wiki jobs of the running FormMain, supplied by ClientAppFixture, against
 * the wiki server of DraredorServerFixture. Both fixtures are shared by the class's tests, while
 * the constructor runs for each test. It points ConfigManager at a new temp folder, aims the
 * default server at the fixture's URL, and registers and selects a new DrareDorServer; Dispose
 * logs out and loads the config from the form's own data folder again. All window work goes
 * through m_app.Run on the window's thread, and RunWithDialogs also hands each dialog that opens
 * to a handler that answers it. Page titles carry a new GUID, so pages left on the server by other
 * runs never match.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.DrareDor;
using IXVIVAN.DrareDor.Actions;
using IXVIVAN.DrareDor.Server;
using IXVIVAN.DrareDor.Server.Actions;
using IXVIVAN.Logging;
using IXVIVAN.MindMap.Action;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.MindWiki.Client;
using IXVIVAN.MindWiki.Control;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.MindWiki.Server;
using MindWikiClientLite;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The wiki jobs of the running program: FormMain with its controllers and the
    /// DrareDorServer joined as ClientController joins it, the default server of the server config
    /// pointed at the replacement server. Dialogs are answered from a timer on the window's thread.
    /// </summary>
    public class WikiJobsTests : IClassFixture<ClientAppFixture>, IClassFixture<DraredorServerFixture>, IDisposable
    {
        private ClientAppFixture m_app;
        private DrareDorServer m_server;
        private string m_folder;
        /// <summary>
        /// Id of the home page of the logged-in user's first space; LogInHere sets it, and the
        /// helpers treat it as the default parent page.
        /// </summary>
        private long m_home;

        public WikiJobsTests(ClientAppFixture app, DraredorServerFixture wiki)
        {
            m_app = app;
            m_folder = Path.Combine(Path.GetTempPath(), "WikiJobsTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_folder);
            m_app.Run(delegate
            {
                // The client config is read from and written to the test's own folder, not the
                // user's data folder.
                ConfigManager.Init(StaticLogManager.GetLogManager(), m_app.Form.AppFolder, m_folder);
                ConfigManager.LoadServerConfig();
                ConfigManager.LoadClientConfig();
                // Only the loaded copy of the default server gets the fixture's URL; it is not
                // saved here.
                ConfigManager.GetDefaultServer().Url = wiki.Url;

                m_server = new DrareDorServer();
                Singleton<ServerManager>.Instance.AddServer(m_server);
                Singleton<ServerManager>.Instance.SetServer(m_server.Type);
                // The server works on the shared ServerModel singleton, so the login state is
                // visible wherever that model is read.
                m_server.Model = Singleton<ServerModel>.Instance;
            });
        }

        public void Dispose()
        {
            m_app.Run(delegate
            {
                // Clearing the login connection leaves the next test logged out.
                m_server.Model.LastLoginConnection = null;
                // The config is loaded from the form's data folder again before the temp folder is
                // deleted.
                ConfigManager.Init(StaticLogManager.GetLogManager(), m_app.Form.AppFolder, m_app.Form.DataFolder);
                ConfigManager.LoadServerConfig();
                ConfigManager.LoadClientConfig();
            });
            Directory.Delete(m_folder, true);
        }

        /// <summary>
        /// As the login dialog logs in with a typed user; the panels reload on the login change.
        /// </summary>
        private void LogIn()
        {
            m_app.Run(LogInHere);
        }

        /// <summary>
        /// LogIn for code already on the window's thread (a dialog answer).
        /// </summary>
        private void LogInHere()
        {
            // Logs in as demo with password saving off and fails the test if the server refuses.
            Assert.True(m_server.Login(new ConnectionInfo(ConfigManager.GetDefaultServer(), new UserInfo("demo", false, "demo"))));
            // The first space returned by GetMySpace is taken as the user's own.
            m_home = m_server.GetMySpace()[0].HomePage;
        }

        /// <summary>
        /// The Document Spaces button of the toolbar, unless the panel is shown already.
        /// </summary>
        private IPageTree ShowDocumentSpaces()
        {
            // The click happens only while the panel is hidden; the button is a private field of
            // FormMain, reached by reflection.
            Control panel = (Control)m_app.Form.DocumentSpaces;
            m_app.Run(delegate
            {
                if (!panel.Visible)
                {
                    ((ToolStripItem)typeof(FormMain).GetField("toolStripButtonDocSpaces", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_app.Form)).PerformClick();
                }
                Assert.True(panel.Visible);
            });
            return m_app.Form.DocumentSpaces.PageTree;
        }

        /// <summary>
        /// Answers an input dialog (FormInputText) with the text, a question box with Yes.
        /// </summary>
        private static void Answer(Form form, string text)
        {
            // An input dialog gets the text and OK. Any form with a Yes button among its top-level
            // controls also gets Yes clicked, so a confirmation box is answered by passing null.
            if (form is IInputTextDialog)
            {
                ((IInputTextDialog)form).InputText = text;
                ClientAppFixture.Find<Button>(form, "buttonOK").PerformClick();
            }
            foreach (Control control in form.Controls)
            {
                if (control is Button && control.Text == "Yes")
                {
                    ((Button)control).PerformClick();
                }
            }
        }

        private PageInfo ChildOfHome(string title)
        {
            // Null when no child of the home page has the title; the tests of refused saves rely
            // on this.
            return m_app.Run(delegate { return m_server.GetPages(m_home).Find(p => p.Title == title); });
        }

        private PageInfo Read(long id)
        {
            PageInfo page = new PageInfo();
            page.Id = id;
            // Gives null when the server cannot read the page, which is how a deleted page shows.
            return m_app.Run(delegate { return m_server.GetPage(page) ? page : null; });
        }

        /// <summary>
        /// A new document with one topic saved by Save: FormSave's server tab, the page chosen in
        /// FormSelectWikiPage (Browse; the home page unless given), title, tags, public with the
        /// category at the given index (none when negative), overwrite.
        /// </summary>
        private IEditor SaveNewDocumentToServer(string title, string tags, int category, long pageId = 0, bool overwrite = false)
        {
            IEditor editor = null;
            // Tracks where the save has got to: 0 before FormSave appears, 1 once its fields are
            // filled and Browse is clicked, 2 once the page is picked, 3 once Save is clicked. The
            // handler can see the same form more than once, so each branch checks the step.
            int step = 0;
            m_app.RunWithDialogs(delegate
            {
                m_app.Form.Controller.HandleAction(new NewDocumentAction());
                editor = m_app.Form.ActiveEditor;
                // Adds a root topic named after the title, so the stored content can be recognised
                // when it is opened again.
                editor.Controller.HandleAction(new AddRootNodeMindMapAction("Topic of " + title, null));
                m_app.Form.Controller.HandleAction(new SaveDocumentAction());
            }, delegate(Form form)
            {
                IPageTree tree = form is ISelectWikiPageDialog ? ((ISelectWikiPageDialog)form).PageTree : null;
                long chosen = pageId != 0 ? pageId : m_home;
                // The pick waits until the page tree has loaded the chosen page's node.
                if (tree != null && step == 1 && tree.FindTreeNode(null, chosen) != null)
                {
                    step = 2;
                    tree.SelectTreeNode(tree.FindTreeNode(null, chosen));
                    ClientAppFixture.Find<Button>(form, "buttonOK").PerformClick();
                }
                else if (form is ISaveDialog && step == 0)
                {
                    step = 1;
                    ((ISaveDialog)form).PageTitle = title;
                    ((ISaveDialog)form).Tags = tags;
                    ((ISaveDialog)form).Overwrite = overwrite;
                    // A category index of -1 saves the page as not public and sends 0 to the combo
                    // box, so SelectedIndex is never negative.
                    ClientAppFixture.Find<CheckBox>(form, "checkBoxIsPublic").Checked = category >= 0;
                    ClientAppFixture.Find<ComboBox>(form, "comboBoxDrareDorNeCategory").SelectedIndex = Math.Max(category, 0);
                    ClientAppFixture.Find<Button>(form, "buttonSelectWikiPage").PerformClick();
                }
                // Save once the pick has reached FormSave: its location line shows the page
                else if (form is ISaveDialog && step == 2 && ClientAppFixture.Find<TextBox>(form, "textBoxLocation").Text != "")
                {
                    step = 3;
                    ClientAppFixture.Find<Button>(form, "buttonSave").PerformClick();
                }
            });
            // Fails unless all three steps took place.
            Assert.Equal(3, step);
            return editor;
        }

        [Fact]
        public void LoginDialogLogsInKeepsAutoLoginForTheNextStartAndLogsOut()
        {
            m_app.Run(delegate
            {
                // The login dialog's controller is driven directly, without showing the dialog.
                using (ILoginDialog dialog = m_app.Form.CreateLoginDialog())
                {
                    dialog.UserName = "demo";
                    dialog.Password = "demo";
                    dialog.AutoLogin = true;
                    dialog.Controller.OnLoginButtonClick();
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                }
                Assert.Equal("demo", m_server.Model.LastLoginConnection.User.Id);
                // After login the toolbar's login button reads "Log Out".
                Assert.Equal("Log Out", ((ToolStripItem)typeof(FormMain).GetField("toolStripButtonLogIn", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_app.Form)).Text);
                Assert.Contains("demo", m_app.Form.Controls.Find("labelMessage", true)[0].Text);

                // Reading the config again from disk shows that the auto-login connection was
                // saved with its password.
                ConfigManager.LoadClientConfig();
                ConnectionInfo auto = ConfigManager.GetAutoLoginConnection();
                Assert.Equal("demo", auto.User.Id);
                Assert.Equal("demo", auto.User.Password);

                using (ILoginDialog dialog = m_app.Form.CreateLoginDialog())
                {
                    // A second click while logged in logs out, which the next assert checks.
                    dialog.Controller.OnLoginButtonClick();
                }
                Assert.Null(m_server.Model.LastLoginConnection);

                // Opened again, the dialog offers the remembered user with all three options.
                using (ILoginDialog dialog = m_app.Form.CreateLoginDialog())
                {
                    ((Form)dialog).Show();
                    // The remembered user, password and all three options come back from the saved
                    // config.
                    Assert.Equal("demo", dialog.UserName);
                    Assert.Equal("demo", dialog.Password);
                    Assert.True(dialog.SaveUser && dialog.SavePassword && dialog.AutoLogin);
                    dialog.Close();
                }

                // The next start's auto-login tick.
                typeof(ClientController).GetMethod("OnAutoLoginTimerTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m_app.Form.Controller, new object[] { null, EventArgs.Empty });
                // The auto-login tick, called by reflection on the controller, logs the remembered
                // user in again.
                Assert.Equal("demo", m_server.Model.LastLoginConnection.User.Id);
            });
        }

        /// <summary>
        /// The panel's space list: my documents after login, the shared spaces on request; the
        /// selected space's home page heads the page tree.
        /// </summary>
        [Fact]
        public void SpaceListShowsMyDocumentsAndTheSharedSpaces()
        {
            IPageTree tree = ShowDocumentSpaces();
            LogIn();
            ISpaceList spaces = m_app.Form.DocumentSpaces.SpaceList;
            m_app.Run(delegate
            {
                // After login the list holds only the user's own space, keyed "~demo", and its
                // home page is in the tree.
                Assert.Equal(1, spaces.SpacesCount);
                Assert.Equal("~demo", spaces.Model.SelectedSpace.Key);
                Assert.NotNull(tree.FindTreeNode(null, m_home));

                // Loading the shared spaces selects a space other than the personal one, and puts
                // that space's home page in the tree.
                spaces.Reload(SpaceType.Shared);
                Assert.True(spaces.SpacesCount > 0);
                Assert.NotEqual("personal", spaces.Model.SelectedSpace.Type);
                Assert.NotNull(tree.FindTreeNode(null, spaces.Model.SelectedSpace.HomePage));
                // The list goes back to My so later tests find the user's own space.
                spaces.Reload(SpaceType.My);
            });
        }

        [Fact]
        public void PageTreeAddsRenamesMovesAndDeletesPages()
        {
            IPageTree tree = ShowDocumentSpaces();
            LogIn();
            // The GUID keeps these page titles apart from pages left over from earlier runs.
            string id = Guid.NewGuid().ToString("N");
            m_app.RunWithDialogs(delegate
            {
                tree.SelectTreeNode(tree.FindTreeNode(null, m_home));
                // Adding a page opens an input dialog, answered with the page title.
                tree.Controller.AddChildPage();
            }, form => Answer(form, "A " + id));
            m_app.RunWithDialogs(delegate
            {
                tree.SelectTreeNode(tree.FindTreeNode(null, m_home));
                tree.Controller.AddChildPage();
            }, form => Answer(form, "B " + id));
            PageInfo a = ChildOfHome("A " + id);
            PageInfo b = ChildOfHome("B " + id);

            m_app.RunWithDialogs(delegate
            {
                // Renaming opens the same kind of input dialog, and the new title reaches the
                // server.
                tree.SelectTreeNode(tree.FindTreeNode(null, a.Id));
                tree.Controller.RenamePage();
            }, form => Answer(form, "Renamed " + id));
            Assert.Equal("Renamed " + id, Read(a.Id).Title);

            // B dragged onto A, as UserControlPageTree hands the drop to the controller.
            m_app.RunWithDialogs(delegate
            {
                TreeView view = ClientAppFixture.Find<TreeView>((Control)tree);
                TreeNode target = (TreeNode)tree.FindTreeNode(null, a.Id);
                // DragEventArgs take screen coordinates, so the point just inside A's node is
                // converted from the tree view's own coordinates.
                Point point = view.PointToScreen(new Point(target.Bounds.X + 2, target.Bounds.Y + 2));
                DataObject data = new DataObject();
                // The dragged data carries both B's tree node and B's PageInfo.
                data.SetData(tree.FindTreeNode(null, b.Id));
                data.SetData(b);
                // A null answer presses Yes on the confirmation box for the move.
                tree.Controller.OnDragDrop(view, new DragEventArgs(data, 0, point.X, point.Y, DragDropEffects.Move, DragDropEffects.Move));
            }, form => Answer(form, null));
            Assert.Equal(a.Id, Read(b.Id).ParentId);

            // After Reload the moved page is loaded when its new parent is expanded.
            m_app.Run(delegate
            {
                // After Reload, A's moved child stays unloaded until A is expanded, as the Null
                // assert shows.
                tree.Controller.Reload();
                object parent = tree.FindTreeNode(null, a.Id);
                Assert.Null(tree.FindTreeNode(parent, b.Id));
                tree.ExpandTreeNode(parent);
                tree.SelectTreeNode(tree.FindTreeNode(parent, b.Id));
            });
            // The delete confirmation is answered Yes; the page then disappears from the server
            // and from the tree.
            m_app.RunWithDialogs(delegate { tree.Controller.DeletePage(); }, form => Answer(form, null));
            Assert.Null(Read(b.Id));
            Assert.Null(m_app.Run(delegate { return tree.FindTreeNode(null, b.Id); }));
        }

        [Fact]
        public void DocumentSavedToTheServerOpensAgainFromThePageTree()
        {
            IPageTree tree = ShowDocumentSpaces();
            LogIn();
            string title = "Saved " + Guid.NewGuid().ToString("N");
            // Category index 2 makes the page public, with the third category of the list.
            IEditor editor = SaveNewDocumentToServer(title, "alpha beta", 2);

            PageInfo page = ChildOfHome(title);
            Assert.NotNull(page);
            m_app.Run(delegate
            {
                // The saved editor is bound to the page it created under the home page.
                Assert.Equal(page.Id, editor.Model.PageInfo.Id);
                GetTagsAction tags = new GetTagsAction(page);
                m_server.HandleAction(tags);
                Assert.Equal("alpha beta", tags.Tags);
                GetDraredorPageAction draredor = new GetDraredorPageAction(page);
                m_server.HandleAction(draredor);
                // Saving with a category stores the page as shared, with that category's Id.
                Assert.Equal(DrareDorConstants.StatusShared, draredor.DraredorPage.Status);
                Assert.Equal(DrareDorConstants.GetCategories(m_server.Model.ResourceProvider)[2].Id, draredor.DraredorPage.CategoryId);

                m_app.Form.Controller.HandleAction(new CloseDocumentAction());
                // Closing removes the editor from the form's editor list.
                Assert.DoesNotContain(editor, m_app.Form.Editors);

                tree.SelectTreeNode(tree.FindTreeNode(null, page.Id));
                // Opening the page from the tree gives a new editor on the same page.
                tree.Controller.EditPage();
                IEditor opened = m_app.Form.ActiveEditor;
                Assert.NotSame(editor, opened);
                Assert.Equal(page.Id, opened.Model.PageInfo.Id);
                // The loaded map has the new document's "New Topic" root plus the topic added
                // before saving, so the content made the round trip.
                Assert.Equal(new List<string> { "New Topic", "Topic of " + title }, ClientAppFixture.GetTopicTexts(opened));
                // The tags come back with the loaded document as well.
                Assert.Equal("alpha beta", opened.Model.RepositoryParams.GetStringValue(ServerConstants.KeyTags));
                m_app.Form.Controller.HandleAction(new CloseDocumentAction());
            });
        }

        [Fact]
        public void SaveWithOverwriteReplacesTheChosenPage()
        {
            LogIn();
            string first = "First " + Guid.NewGuid().ToString("N");
            // The first page is saved, not public, and its editor is closed.
            SaveNewDocumentToServer(first, "", -1);
            m_app.Run(delegate { m_app.Form.Controller.HandleAction(new CloseDocumentAction()); });
            PageInfo page = ChildOfHome(first);

            string second = "Second " + Guid.NewGuid().ToString("N");
            // The second document is saved onto the first page with overwrite on.
            IEditor editor = SaveNewDocumentToServer(second, "", -1, page.Id, true);
            // No new child page is created under the second title.
            Assert.Null(ChildOfHome(second));
            PageInfo stored = Read(page.Id);
            // The stored page keeps its first title while its version goes up.
            Assert.Equal(first, stored.Title);
            Assert.True(stored.Version > page.Version);
            m_app.Run(delegate
            {
                // The editor takes the stored page's title.
                Assert.Equal(first, editor.Model.Title);
                m_app.Form.Controller.HandleAction(new CloseDocumentAction());
                // Loading the page again shows the second document's topic.
                m_app.Form.Controller.HandleAction(new LoadDocumentFromServerAction(m_server.GetMySpace()[0], page));
                Assert.Equal(new List<string> { "New Topic", "Topic of " + second }, ClientAppFixture.GetTopicTexts(m_app.Form.ActiveEditor));
                m_app.Form.Controller.HandleAction(new CloseDocumentAction());
            });
        }

        /// <summary>
        /// Save on the server tab while logged out, and after logging in with no parent page
        /// chosen: FormSave stays open and nothing is stored.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SaveToTheServerWithoutLoginOrParentStoresNothing(bool logInMeanwhile)
        {
            // Runs twice: logged out throughout, and logged in from inside the open dialog.
            string title = "Refused " + Guid.NewGuid().ToString("N");
            int visits = 0;
            m_app.RunWithDialogs(delegate
            {
                m_app.Form.Controller.HandleAction(new NewDocumentAction());
                m_app.Form.Controller.HandleAction(new SaveDocumentAction());
            }, delegate(Form form)
            {
                // Only FormSave is handled here; every other dialog is left alone.
                if (!(form is ISaveDialog))
                {
                    return;
                }
                visits++;
                if (visits == 1)
                {
                    if (logInMeanwhile)
                    {
                        // LogInHere runs directly because the handler already runs on the window's
                        // thread.
                        LogInHere();
                    }
                    ((ISaveDialog)form).PageTitle = title;
                    // Save is clicked with no parent page chosen, since Browse is never used.
                    ClientAppFixture.Find<Button>(form, "buttonSave").PerformClick();
                }
                else
                {
                    // FormSave is shown again, which means the save was refused, so it is
                    // cancelled.
                    ClientAppFixture.Find<Button>(form, "buttonCancel").PerformClick();
                }
            });

            // FormSave had to come back at least once after the first Save.
            Assert.True(visits >= 2);
            // Logging in is needed to read the home page's children.
            LogIn();
            Assert.Null(ChildOfHome(title));
            m_app.Run(delegate { m_app.Form.Controller.HandleAction(new CloseDocumentAction()); });
        }

        [Fact]
        public void EditedTagsAreSavedToThePage()
        {
            LogIn();
            string title = "Tagged " + Guid.NewGuid().ToString("N");
            IEditor editor = SaveNewDocumentToServer(title, "one", -1);
            m_app.RunWithDialogs(delegate
            {
                // The tags dialog is answered with "one two", replacing "one".
                m_app.Form.Controller.HandleAction(new EditTagsAction());
            }, form => Answer(form, "one two"));
            PageInfo page = ChildOfHome(title);
            m_app.Run(delegate
            {
                // Edited tags mark the document dirty, and Save stores them on the page.
                Assert.True(editor.Model.IsDirty);
                Assert.Equal(ActionResult.Success, m_app.Form.Controller.HandleAction(new SaveDocumentAction()));
                GetTagsAction tags = new GetTagsAction(page);
                m_server.HandleAction(tags);
                Assert.Equal("one two", tags.Tags);
            });

            // Logged out, Save warns and stores nothing
            List<string> captions = new List<string>();
            m_app.RunWithDialogs(delegate
            {
                // Clearing the login connection logs out without a dialog.
                m_server.Model.LastLoginConnection = null;
                Assert.NotEqual(ActionResult.Success, m_app.Form.Controller.HandleAction(new SaveDocumentAction()));
            }, delegate(Form form)
            {
                // Every dialog's caption is kept, then the dialog is closed.
                captions.Add(form.Text);
                form.Close();
            });
            // One of the captions is the warning caption from the resource table.
            Assert.Contains(m_app.Form.Model.ResourceProvider.GetString("LABEL_WARN"), captions);
            m_app.Run(delegate { m_app.Form.Controller.HandleAction(new CloseDocumentAction()); });
        }

        /// <summary>
        /// Share (FormShare with a category), embed (FormEmbed with the page's key), the post number
        /// that the public address is built from, then stop sharing.
        /// </summary>
        [Fact]
        public void PageIsSharedEmbeddedAndNoLongerShared()
        {
            LogIn();
            string title = "Shared " + Guid.NewGuid().ToString("N");
            IEditor editor = SaveNewDocumentToServer(title, "", -1);
            PageInfo page = ChildOfHome(title);
            // A page saved with category -1 starts as not shared.
            Assert.Equal(DrareDorConstants.StatusNotShared, page.Status);

            m_app.RunWithDialogs(delegate
            {
                m_app.Form.Controller.HandleAction(new ShareDraredorDocumentAction(editor.Model.PageInfo));
            }, delegate(Form form)
            {
                // The share dialog gets category index 3, and OK shares the page.
                ClientAppFixture.Find<ComboBox>(form, "comboBoxCategory").SelectedIndex = 3;
                ClientAppFixture.Find<Button>(form, "buttonOk").PerformClick();
            });
            Assert.Equal(DrareDorConstants.StatusShared, ChildOfHome(title).Status);

            string mandkey = null;
            m_app.RunWithDialogs(delegate
            {
                m_app.Form.Controller.HandleAction(new EmbedDraredorDocumentAction(editor, editor.Model.PageInfo));
            }, delegate(Form form)
            {
                // The key shown by the embed dialog is kept so it can be compared with the
                // server's.
                mandkey = ClientAppFixture.Find<TextBox>(form, "textBoxMandkey").Text;
                ClientAppFixture.Find<Button>(form, "buttonClose").PerformClick();
            });
            m_app.Run(delegate
            {
                GetMandkeyAction key = new GetMandkeyAction(page);
                m_server.HandleAction(key);
                // The server's key must be set and must equal the one the dialog showed.
                Assert.False(string.IsNullOrEmpty(key.Mandkey));
                Assert.Equal(key.Mandkey, mandkey);

                GetDraredorWridAction wrid = new GetDraredorWridAction(page);
                Assert.Equal(ActionResult.ResultDone, m_server.HandleAction(wrid));
                // The page has a post number above zero.
                Assert.True(wrid.Wrid > 0);

                // Stop sharing, then close the document; the page goes back to not shared.
                m_app.Form.Controller.HandleAction(new DontShareDraredorDocumentAction(editor.Model.PageInfo));
                m_app.Form.Controller.HandleAction(new CloseDocumentAction());
            });
            Assert.Equal(DrareDorConstants.StatusNotShared, ChildOfHome(title).Status);
        }
    }
}
