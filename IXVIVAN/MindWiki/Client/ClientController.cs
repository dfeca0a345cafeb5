/*
 * Connects the main client window to the server layer and routes every action the client raises.
 * The constructor hides the window, loads the server and client config, selects the current server
 * from the configured default type, and turns server model events into client actions. StartUp
 * then shows the window and starts a chain of two one-shot timers: the first calls the client's
 * OnCreated, and the second tries auto-login, marks the client ready and opens the starting
 * documents. HandleAction sorts each action by its runtime type. Client actions are handled here,
 * ad actions go to the ad panel, and any other action goes to the active editor. The private
 * document helpers share one sequence: create the editor with NewEditor, set its title, show it,
 * set its RepositoryParams, fire EditorCreated, then load or create content.
 */
using IXVIVAN.Logging;
using System;
using System.IO;
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.DrareDor;
using IXVIVAN.DrareDor.Actions;
using IXVIVAN.DrareDor.Server.Actions;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Event;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.MindWiki.Server;

namespace IXVIVAN.MindWiki.Client {
    /// <summary>
    /// Serves as both the client controller and the top-level action handler. It keeps the window
    /// and its model, and reaches the server through the process-wide ServerManager and ServerModel
    /// singletons.
    /// </summary>
    public class ClientController : IClientController, IActionHandler {
        /// <summary>
        /// The window being driven. It supplies the logger, app and data folders, the open editors,
        /// the message dialogs and the panels used throughout.
        /// </summary>
        private IClient m_client;
        /// <summary>
        /// Supplies the resource provider for every user-facing string and raises the editor-added
        /// event.
        /// </summary>
        private IClientModel mModel;

        /// <summary>
        /// Created disabled and enabled only by StartUp. Its handler switches it off again, so it
        /// fires once, 100 ms after the window is shown.
        /// </summary>
        private Timer m_startUpTimer;
        /// <summary>
        /// Enabled by the start-up tick, so auto-login runs about one second after OnCreated. It
        /// also switches itself off on its first tick.
        /// </summary>
        private Timer m_autoLoginTimer;

        /// <summary>
        /// Stays false until the auto-login tick has attempted login. Until then
        /// LoadDocumentFromFile only shows a busy warning, so a file opened too early is not
        /// loaded.
        /// </summary>
        private bool mClientIsReady;

        /// <summary>
        /// Reads through to the client on each access instead of caching the logger.
        /// </summary>
        private ILogger Logger {
            get { return m_client.Logger; }
        }

        /// <summary>
        /// The order matters. Config must be loaded before GetDefaultServer reads the default
        /// entry, and a server must be selected before its Model events can be subscribed.
        /// </summary>
        public ClientController(IClient client, IClientModel model) {
            m_client = client;

            mModel = model;

            // Opacity 0 keeps the window invisible while it is built. StartUp restores it to 1.0
            // only after the splash is closed.
            m_client.Opacity = 0;
            m_client.WindowState = FormWindowState.Maximized;

            // Force client to be maximized. Without maximized, client does not display well

            // Init client controller
            m_startUpTimer = new Timer();
            // Both timers start disabled so that neither tick runs before StartUp.
            m_startUpTimer.Enabled = false;
            m_startUpTimer.Interval = 100;
            m_startUpTimer.Tick += OnStartUpTimerTick;

            // Init client controller
            m_autoLoginTimer = new Timer();
            m_autoLoginTimer.Enabled = false;
            m_autoLoginTimer.Interval = 1000;
            m_autoLoginTimer.Tick += OnAutoLoginTimerTick;

            // Init client config
            ConfigManager.Init(m_client.Logger, m_client.AppFolder, m_client.DataFolder);
            // Both config files are loaded here, after ConfigManager.Init has been given the
            // logger and folders and before GetDefaultServer is called below.
            ConfigManager.LoadServerConfig();
            ConfigManager.LoadClientConfig();

            // Init server instance
            Singleton<ServerManager>.Instance.AddServer(new DrareDor.Server.DrareDorServer());
            // The Type of the configured default server picks the registered server that becomes
            // current. The shared ServerModel singleton is assigned as its Model only when that
            // type is found.
            string type = ConfigManager.GetDefaultServer().Type;
            if (Singleton<ServerManager>.Instance.ContainsType(type)) {
                Singleton<ServerManager>.Instance.SetServer(type);
                Singleton<ServerManager>.Instance.Server.Model = Singleton<ServerModel>.Instance;
            } else {
                Logger.Fatal("Can't init server module");
            }

            // Server-side changes reach the editors through these handlers. Title changes and
            // moves are turned into actions for HandleAction, and page updates refresh the
            // matching editors directly.
            IServer server = Singleton<ServerManager>.Instance.Server;
            server.Model.LastLoginConnectionChanged += OnLastLoginConnectionChanged;
            server.Model.PageTitleChanged += OnPageTitleChanged;
            server.Model.PageMoved += OnPageMoved;
            server.Model.DraredorPageUpdated += OnDraredorPageUpdated;
        }

        /// <summary>
        /// Stores a non-null last login connection in the config and reports a license action to
        /// the ad panel. The client config is saved either way, so a cleared connection is written
        /// too.
        /// </summary>
        private void OnLastLoginConnectionChanged(object sender, EventArgs e) {
            if (Singleton<ServerManager>.Instance.Server.Model.LastLoginConnection != null) {
                ConfigManager.SetLastLoginConnection(Singleton<ServerManager>.Instance.Server.Model.LastLoginConnection);
                m_client.AdPanel.HandleAction(ClientLauncher.GetLicenseAction("11.01"));
            }
            ConfigManager.SaveClientConfig();
        }

        /// <summary>
        /// Switches the timer off first so this runs only once. ShowDialog is set on the server
        /// model before Login, as it is for the other user-driven server calls in this class.
        /// </summary>
        void OnAutoLoginTimerTick(object sender, EventArgs e) {
            m_autoLoginTimer.Enabled = false;

            ConnectionInfo info = ConfigManager.GetAutoLoginConnection();
            if (info != null) {
                Singleton<ServerManager>.Instance.Server.Model.ShowDialog = true;
                Singleton<ServerManager>.Instance.Server.Login(info);
            }

            // Set after the login attempt but before any document is opened, because
            // LoadDocumentFromFile checks this flag and would otherwise refuse the launch
            // arguments.
            mClientIsReady = true;

            // With no arguments, one empty document is created. Otherwise each argument becomes
            // its own load action. For example, two distinct paths open two editors, while the
            // same path given twice only reactivates the first editor.
            if (ClientLauncher.Arguments.Length == 0) {
                HandleAction(new NewDocumentAction());
            } else {
                for (int i = 0; i < ClientLauncher.Arguments.Length; i++) {
                    HandleAction(new LoadDocumentFromFileAction(ClientLauncher.Arguments[i]));
                }
            }
        }

        /// <summary>
        /// The second step of the start-up chain: StartUp enables this timer, this tick calls
        /// OnCreated, and then the auto-login tick follows a second later.
        /// </summary>
        private void OnStartUpTimerTick(object sender, EventArgs e) {
            m_startUpTimer.Enabled = false;
            m_client.OnCreated();
            m_autoLoginTimer.Enabled = true;
        }

        /// <summary>
        /// Passed on as an action so the editor lookup and title update are done in one place,
        /// HandleAction.
        /// </summary>
        private void OnPageTitleChanged(object sender, PageTreeEventArgs e) {
            HandleAction(new ChangeDocumentTitleAction(e.Page));
        }

        /// <summary>
        /// Passed on as an action. HandleAction swaps in the new PageInfo on the first editor whose
        /// page Id matches.
        /// </summary>
        private void OnPageMoved(object sender, PageTreeEventArgs e) {
            HandleAction(new ChangeDocumentPageAction(e.Page));
        }

        /// <summary>
        /// Every editor whose page Id matches gets the new status, because the loop does not stop
        /// at the first match. KeyIsPublic is set to true only when the status equals StatusShared,
        /// and then the editor's page info UI is redrawn.
        /// </summary>
        private void OnDraredorPageUpdated(object sender, PageEventArgs e) {
            PageInfo pageInfo = e.Page;
            foreach (IEditor editor in m_client.Editors) {
                if (editor.Model.PageInfo.Id == pageInfo.Id) {
                    editor.Model.PageInfo.Status = pageInfo.Status;
                    editor.Model.RepositoryParams.Update(DrareDorConstants.KeyIsPublic, pageInfo.Status == DrareDorConstants.StatusShared);
                    editor.UpdatePageInfoUI();
                }
            }
        }

        /// <summary>
        /// Builds an editor wired to the client's services, with an empty DocumentInfo, SpaceInfo
        /// and PageInfo. Those empty objects let the Id and Key comparisons elsewhere read PageInfo
        /// and SpaceInfo before anything is loaded. RepositoryParams is left for the caller to set
        /// after ShowEditor.
        /// </summary>
        private IEditor NewEditor() {
            IEditor editor = m_client.CreateEditor();
            // A failure to create the temp path is only logged. The editor is still returned and
            // used.
            if (!Common.TempPath.TempPathManager.CreateTempPath(Logger, m_client.DataFolder, editor.Model)) {
                Logger.Fatal("Can't temp path");
            }

            editor.Model.Client = m_client;
            editor.Model.WorkerManagerDialogFactory = m_client;
            editor.Model.SymbolProvider = m_client;
            editor.Model.ResourceProvider = mModel.ResourceProvider;
            editor.Model.Document = new IXVIVAN.Common.Document.DocumentInfo();
            editor.Model.SpaceInfo = new SpaceInfo();
            editor.Model.PageInfo = new PageInfo();
            // Each editor's selection change drives which content editor UI the client shows.
            editor.Model.SelectedContentEditorChanged += OnSelectedContentEditorChanged;

            // The editor-added event is fired after every model property and the logger are set,
            // so listeners see a fully wired editor.
            editor.Controller.Logger = m_client.Logger;

            // Fire event
            mModel.FireEditorAddedEvent(editor);

            return editor;
        }

        /// <summary>
        /// Acts only on the active editor and does nothing when no editor is active.
        /// </summary>
        private void CloseDocument() {
            IEditor editor = m_client.ActiveEditor;
            if (editor != null) {
                editor.Close();
            }
        }

        /// <summary>
        /// The editor and the symbol manager are initialised before the editor is created, as in
        /// the other document paths. The result is an unsaved document with a mind map tab followed
        /// by an HTML document tab.
        /// </summary>
        private IEditor NewDocument() {
            // Init workspace
            m_client.Logger.Debug("before init editor");
            m_client.InitEditor();
            m_client.Logger.Debug("before init symbol manager");
            m_client.InitSymbolManager();
            m_client.Logger.Debug("after init symbol manager");

            // Create editor
            IEditor editor = NewEditor();
            m_client.Logger.Debug("after new editor");
            // The title comes from the LABEL_NEW_DOCUMENT resource, because a new document has no
            // file or page name yet.
            editor.Model.Title = mModel.ResourceProvider.GetString("LABEL_NEW_DOCUMENT");

            // Show new tabpage
            m_client.ShowEditor(editor);
            m_client.Logger.Debug("after show editor");

            // Init params
            editor.Model.RepositoryParams = new RepositoryParams(SaveLocation.Empty);

            // Add new content tab
            editor.Controller.CreateContentWithContentEditor(Common.Document.ContentType.MindMap);
            editor.Controller.CreateContentWithContentEditor(Common.Document.ContentType.HtmlDocument);

            // Fired only after both content editors exist, so handlers of the created event can
            // see them.
            editor.Model.FireEditorCreatedEvent(this, new EventArgs());

            return editor;
        }

        /// <summary>
        /// A null file name means the dialog was cancelled. That returns false, which HandleAction
        /// reports as ResultAborted.
        /// </summary>
        private bool OpenDocument() {
            string fileName = FileDialogUtils.ShowOpenFileDialog(new MindWikiOpenFileDialogFilter(mModel.ResourceProvider));
            if (fileName == null) {
                return false;
            }
            return LoadDocumentFromFile(fileName);
        }

        /// <summary>
        /// Returns false when the client is not ready yet, when the file is already open (after
        /// activating that editor), or when loading does not return ResultDone.
        /// </summary>
        private bool LoadDocumentFromFile(string fileName) {
            if (!mClientIsReady) {
                m_client.MessageDialog.ShowWarn(m_client.Model.ResourceProvider.GetString("MSG_APP_IS_BUSY"));
                return false;
            }

            // Init workspace
            m_client.InitEditor();
            m_client.InitSymbolManager();

            // Does editor already opened?
            foreach (IEditor editor in m_client.Editors) {
                // Only file-backed editors are compared. Both paths are lower-cased, so
                // "C:\Docs\A.mw" and "c:\docs\a.mw" count as the same file, and the requested name
                // is made absolute so relative launch arguments also match.
                if (editor.Model.RepositoryParams.Type == SaveLocation.File &&
                    editor.Model.LocalFolder != null &&
                    editor.Model.FileName != null &&
                    Path.Combine(editor.Model.LocalFolder, editor.Model.FileName).ToLower() == Path.GetFullPath(fileName).ToLower()) {
                    m_client.ActiveEditor = editor;
                    return false;
                }
            }

            // Create new editor
            IEditor newEditor = NewEditor();
            // The tab title is the file name without its extension; "notes.mw" becomes "notes".
            newEditor.Model.Title = Path.GetFileNameWithoutExtension(fileName);

            // Show editor
            m_client.ShowEditor(newEditor);

            // Init params
            newEditor.Model.RepositoryParams = new RepositoryParams(SaveLocation.File);
            // SaveOverwrite is set for documents that came from a file or the server, but not for
            // new documents.
            newEditor.Model.SaveOverwrite = true;

            // The created event fires before the file is copied and loaded, so its handlers see an
            // editor with no FileName or LocalFolder yet.
            newEditor.Model.FireEditorCreatedEvent(this, new EventArgs());

            // Copy file to temp path
            string name = Path.GetFileName(fileName);
            // The file is copied into the temp folder that NewEditor created, not opened in place.
            // File.Copy without an overwrite flag throws if a file with that name is already
            // there.
            File.Copy(fileName, Path.Combine(newEditor.Model.TempPath, name));

            // Set properties
            newEditor.Model.FileName = Path.GetFileName(fileName);
            // LocalFolder is stored as an absolute directory so the duplicate check above can
            // rebuild the full path.
            newEditor.Model.LocalFolder = Path.GetDirectoryName(Path.GetFullPath(fileName));

            // Load document
            return newEditor.Controller.LoadDocument() == EditorActionResult.ResultDone;
        }

        /// <summary>
        /// Creates no editor when GetPage fails. Unlike LoadDocumentFromFile, it does not check
        /// mClientIsReady, and the result of LoadDocument is not returned.
        /// </summary>
        private void LoadDocumentFromServer(SpaceInfo space, PageInfo page) {
            // Init workspace
            m_client.InitEditor();
            m_client.InitSymbolManager();

            // ShowDialog is set to true before GetPage, as it is before the auto-login.
            Singleton<ServerManager>.Instance.Server.Model.ShowDialog = true;
            bool result = Singleton<ServerManager>.Instance.Server.GetPage(page);
            if (result) {
                // Create editor
                IEditor editor = NewEditor();
                editor.Model.Title = page.Title;

                // Show new tabpage
                m_client.ShowEditor(editor);

                // Init params
                editor.Model.RepositoryParams = new RepositoryParams(SaveLocation.Server);
                // Server-backed documents are marked with SaveLocation.Server, which
                // IsOnlineDocumentsOpenedAction and CheckDraredorPagePublic test for.
                editor.Model.SaveOverwrite = true;

                // Set properties
                editor.Model.SpaceInfo = space.Clone();
                editor.Model.PageInfo = page.Clone();

                // Fire event
                editor.Model.FireEditorCreatedEvent(this, new EventArgs());

                // Load document
                editor.Controller.LoadDocument();
            }
        }

        /// <summary>
        /// The checks run in a fixed order: home page, editor open, child pages, confirmation. It
        /// returns ResultSkipped for a null space or page, ResultAborted when blocked or when the
        /// removal fails, ResultCanceled when the user declines, and ResultDone when the page is
        /// removed.
        /// </summary>
        private ActionResult DeleteDocumentFromServer(SpaceInfo space, PageInfo page) {
            if (space != null && page != null) {
                #region Main page
                // The space's HomePage holds a page Id, so the home page is recognised by
                // comparing Ids.
                if (space.HomePage == page.Id) {
                    m_client.MessageDialog.ShowWarn(mModel.ResourceProvider.GetString("MSG_CANNOT_DELETE_HOMEPAGE"));
                    return ActionResult.ResultAborted;
                }
                #endregion

                #region Check other editors
                bool editorOpened = false;
                foreach (IEditor editor in m_client.Editors) {
                    // Deletion is refused while any editor holds the same page Id. The warning
                    // names the page through the FORMAT_CLOSE_FIRST format string.
                    if (editor.Model.PageInfo.Id == page.Id) {
                        m_client.MessageDialog.ShowWarn(string.Format(mModel.ResourceProvider.GetString("FORMAT_CLOSE_FIRST"), page.Title));
                        editorOpened = true;
                        break;
                    }
                }
                if (editorOpened) {
                    return ActionResult.ResultAborted;
                }
                #endregion

                IMessageDialog msgBox = m_client.MessageDialog;
                DialogResult result = DialogResult.Cancel;

                #region 하위 문서가 있으면 삭제할 수가 없음
                if (page.HasChildren) {
                    msgBox.ShowWarn(mModel.ResourceProvider.GetString("MSG_CANNOT_DELETE_PARENT_DOCUMENT"));
                    return ActionResult.ResultAborted;
                }
                #endregion

                #region Ask
                // Only a Yes answer continues. Any other dialog result returns ResultCanceled.
                result = msgBox.ShowQuestion(string.Format(mModel.ResourceProvider.GetString("FORMAT_DELETE_DOCUMENT"), page.Title));
                if (result == DialogResult.Yes) {
                    Singleton<ServerManager>.Instance.Server.Model.ShowDialog = true;
                    // The caller's page object is set to StatusDeleted and that status is sent to
                    // the server before RemovePage. Both happen whether or not the removal then
                    // succeeds.
                    page.Status = DrareDorConstants.StatusDeleted;
                    Singleton<ServerManager>.Instance.Server.HandleAction(new SetDraredorPageStatusAction(page));
                    if (Singleton<ServerManager>.Instance.Server.RemovePage(page)) {
                        return ActionResult.ResultDone;
                    }
                    return ActionResult.ResultAborted;
                }
                return ActionResult.ResultCanceled;
                #endregion
            }
            return ActionResult.ResultSkipped;
        }

        /// <summary>
        /// Steps run in order: close the splash, reveal and activate the window, report the initial
        /// license action, register the file and server report senders, then start the start-up
        /// timer chain.
        /// </summary>
        public void StartUp() {
            // Close splash
            IXVIVAN.Common.Splash.SplashRunner.CloseSplash();

            // Show client
            m_client.Opacity = 1.0;
            m_client.Activate();

            // AD Action
            m_client.AdPanel.HandleAction(ClientLauncher.GetInitLicenseAction("10.00"));

            // Add report senders
            Singleton<IXVIVAN.Common.Report.Reporter>.Instance.ResourceProvider = mModel.ResourceProvider;
            Singleton<IXVIVAN.Common.Report.Reporter>.Instance.AddSender(new Common.Report.ReportMessageFileSender(m_client.DataFolder));
            Singleton<IXVIVAN.Common.Report.Reporter>.Instance.AddSender(new Server.ReportMessageDrareDorServerSender());

            // Start launch timer
            m_startUpTimer.Enabled = true;
        }

        /// <summary>
        /// Passes on CloseAllEditors' result unchanged, so the caller decides whether closing goes
        /// ahead.
        /// </summary>
        public ActionResult OnClosing() {
            return m_client.CloseAllEditors();
        }

        public void OnClosed() {
            // AD Action
            m_client.AdPanel.HandleAction(ClientLauncher.GetLicenseAction("12.00"));
        }

        /// <summary>
        /// With an active editor, this shows its selected content editor's UI, or deactivates every
        /// content editor UI if none is selected, and then refreshes the node properties panel.
        /// With no active editor, every content editor UI is deactivated.
        /// </summary>
        public void OnActiveEditorChanged() {
            IEditor editor = m_client.ActiveEditor;
            if (editor != null) {
                // Change content editor ui
                IContentEditor contentEditor = editor.Model.SelectedContentEditor;
                if (contentEditor != null) {
                    m_client.ActivateContentEditorUI(contentEditor);
                } else {
                    m_client.InactivateAllContentEditorUIs();
                }
                // Update node properties
                MindMap.Action.GetSelectedMindMapNodeAction getSelectedNodeAction = new MindMap.Action.GetSelectedMindMapNodeAction();
                // The selected-node query goes through HandleAction. The properties panel is
                // updated only when that query returns ResultDone and fills in its Node.
                if (HandleAction(getSelectedNodeAction) == ActionResult.ResultDone) {
                    HandleAction(new UpdateNodePropertiesAction(getSelectedNodeAction.Node));
                }
                return;
            }
            m_client.InactivateAllContentEditorUIs();
        }

        /// <summary>
        /// Does the same as OnActiveEditorChanged, but uses the content editor carried in the event
        /// rather than the active editor's selection.
        /// </summary>
        public void OnSelectedContentEditorChanged(object sender, SelectedContentEditorChangedEventArgs e) {
            IContentEditor contentEditor = e.ContentEditor;
            if (contentEditor == null) {
                m_client.InactivateAllContentEditorUIs();
            } else {
                m_client.ActivateContentEditorUI(contentEditor);
            }
            // Update node properties
            MindMap.Action.GetSelectedMindMapNodeAction getSelectedNodeAction = new MindMap.Action.GetSelectedMindMapNodeAction();
            if (HandleAction(getSelectedNodeAction) == ActionResult.ResultDone) {
                HandleAction(new UpdateNodePropertiesAction(getSelectedNodeAction.Node));
            }
        }

        #region public ActionResult HandleAction(IAction action) {
        /// <summary>
        /// Tests the action's runtime type one case at a time. IClientAction types are handled
        /// here, IAdAction types go to the ad panel, and anything else goes to the active editor.
        /// ResultSkipped is returned when no branch returns a result.
        /// </summary>
        public ActionResult HandleAction(IAction action) {
            if (action is IClientAction) {
                #region File action
                if (action is NewDocumentAction) {
                    // The license action is reported to the ad panel before the document is
                    // created.
                    m_client.AdPanel.HandleAction(ClientLauncher.GetLicenseAction("21.00"));
                    if (NewDocument() == null) {
                        return ActionResult.ResultAborted;
                    }
                    return ActionResult.ResultDone;
                }
                if (action is OpenDocumentAction) {
                    if (!OpenDocument()) {
                        return ActionResult.ResultAborted;
                    }
                    return ActionResult.ResultDone;
                }
                if (action is LoadDocumentFromFileAction) {
                    if (!LoadDocumentFromFile(((LoadDocumentFromFileAction)action).FileName)) {
                        return ActionResult.ResultAborted;
                    }
                    return ActionResult.ResultDone;
                }
                // Before loading or deleting, any editor with the same space Key and page Id is
                // activated. A load creates a new editor only when no such editor exists. A delete
                // is attempted in either case, and an open editor then blocks it inside
                // DeleteDocumentFromServer.
                if (action is DocumentFromServerAction) {
                    SpaceInfo space = ((DocumentFromServerAction)action).Space;
                    PageInfo page = ((DocumentFromServerAction)action).Page;

                    // Is opened yet?
                    bool loaded = false;
                    foreach (IEditor editor in m_client.Editors) {
                        if (editor.Model.SpaceInfo.Key == space.Key &&
                            editor.Model.PageInfo.Id == page.Id) {
                            m_client.ActiveEditor = editor;
                            loaded = true;
                            break;
                        }
                    }

                    if (action is LoadDocumentFromServerAction) {
                        if (!loaded) {
                            LoadDocumentFromServer(space, page);
                        }
                        return ActionResult.ResultDone;
                    } if (action is DeleteDocumentFromServerAction) {
                        return DeleteDocumentFromServer(space, page);
                    }
                }
                // Only the first editor with a matching page Id gets the new PageInfo and title.
                // If no editor matches, the later checks run.
                if (action is ChangeDocumentTitleAction) {
                    foreach (IEditor editor in m_client.Editors) {
                        if (editor.Model.PageInfo.Id == ((ChangeDocumentTitleAction)action).Page.Id) {
                            editor.Model.PageInfo = ((ChangeDocumentTitleAction)action).Page;
                            editor.Model.Title = editor.Model.PageInfo.Title;
                            editor.Controller.SetTitle();
                            return ActionResult.ResultDone;
                        }
                    }
                }
                // Like the title change, but only the PageInfo is replaced. The editor's title and
                // the tab are left alone.
                if (action is ChangeDocumentPageAction) {
                    foreach (IEditor editor in m_client.Editors) {
                        if (editor.Model.PageInfo.Id == ((ChangeDocumentPageAction)action).Property.Id) {
                            editor.Model.PageInfo = ((ChangeDocumentPageAction)action).Property;
                            return ActionResult.ResultDone;
                        }
                    }
                }
                // Always reports ResultDone, even when no editor was active to close.
                if (action is CloseDocumentAction) {
                    CloseDocument();
                    return ActionResult.ResultDone;
                }
                #endregion

                #region Client Action
                if (action is ShowLoginDialogAction) {
                    // The using block disposes the login dialog once it has been closed.
                    using (ILoginDialog dialog = m_client.CreateLoginDialog()) {
                        dialog.ShowDialog();
                    }
                    return ActionResult.ResultDone;
                }
                // Fills the action with the space and page currently selected in the document
                // spaces panel.
                if (action is GetSelectedPageClientAction) {
                    ((GetSelectedPageClientAction)action).Space = m_client.DocumentSpaces.SpaceList.Model.SelectedSpace;
                    ((GetSelectedPageClientAction)action).Page = m_client.DocumentSpaces.PageTree.Model.SelectedPage;
                    return ActionResult.ResultDone;
                }
                if (action is ShowHelpAction) {
                    Common.WinForms.ProcessUtils.LaunchProcess(mModel.ResourceProvider, m_client.Logger, MindWikiClientConstants.UrlHelp);
                    return ActionResult.ResultDone;
                }
                if (action is SendIssueReportAction) {
                    Singleton<Common.Report.Reporter>.Instance.Send(((SendIssueReportAction)action).Message);
                    return ActionResult.ResultDone;
                }
                if (action is ShowAboutDialogAction) {
                    using (IAboutDialog dialog = ((IGenericClassFactory<IAboutDialog>)m_client).CreateClass()) {
                        dialog.ProductName = ClientLauncher.AppName;
                        dialog.ProductVersion = ClientLauncher.AppVersion;
                        dialog.HomePageUrl = MindWikiClientConstants.UrlHome;
                        dialog.ShowDialog();
                    }
                    return ActionResult.ResultDone;
                }
                // Sets IsOpened to true as soon as one server-backed editor is found. With no
                // editors open, it stays false.
                if (action is IsOnlineDocumentsOpenedAction) {
                    bool isOpened = false;
                    foreach (IEditor editor in m_client.Editors) {
                        if (editor.Model.RepositoryParams.Type == SaveLocation.Server) {
                            isOpened = true;
                            break;
                        }
                    }
                    ((IsOnlineDocumentsOpenedAction)action).IsOpened = isOpened;

                    return ActionResult.ResultDone;
                }
                // The extension match is case-sensitive and covers only four exact strings. So
                // "pic.png" gets a PNG format, while "pic.PNG" or "pic.jpeg" leaves the format
                // null and shows the unsupported-format warning.
                if (action is ExportMindMapToImageFileAction) {
                    if (m_client.ActiveEditor != null) {
                        // Ask file path to export
                        string path = FileDialogUtils.ShowSaveFileDialog(new IXVIVAN.Images.SaveImageFileFilter(mModel.ResourceProvider),
                                                                                      Path.GetFileNameWithoutExtension(m_client.ActiveEditor.Model.Title));
                        System.Drawing.Imaging.ImageFormat format = null;
                        if (path != null) {
                            switch (Path.GetExtension(path)) {
                                case ".bmp": {
                                    format = System.Drawing.Imaging.ImageFormat.Bmp;
                                    break;
                                }
                                case ".jpg": {
                                    format = System.Drawing.Imaging.ImageFormat.Jpeg;
                                    break;
                                }
                                case ".gif": {
                                    format = System.Drawing.Imaging.ImageFormat.Gif;
                                    break;
                                }
                                case ".png": {
                                    format = System.Drawing.Imaging.ImageFormat.Png;
                                    break;
                                }
                            }
                            if (format == null) {
                                m_client.MessageDialog.ShowWarn(mModel.ResourceProvider.GetString("MSG_NOT_SUPPORTED_IMAGE_FORMAT"));
                            } else {
                                // The save request goes back through HandleAction, and the result
                                // of that save is returned.
                                return HandleAction(new MindMap.Action.SaveToImageFileMindMapAction(path, format));
                            }
                        }
                    }
                }
                // Puts the given node into the node properties panel. Both content-editor change
                // handlers use this action.
                if (action is UpdateNodePropertiesAction) {
                    m_client.NodePropertiesPanel.Node = ((UpdateNodePropertiesAction)action).Node;
                    return ActionResult.ResultDone;
                }
                #endregion

                #region DrareDor actions
                #region Sharing
                // Marks the page as not shared and sends the new status to the server with
                // ShowDialog turned off.
                if (action is DontShareDraredorDocumentAction) {
                    PageInfo page = ((DontShareDraredorDocumentAction)action).Page;
                    if (page != null) {
                        page.Status = DrareDorConstants.StatusNotShared;
                        Singleton<ServerManager>.Instance.Server.Model.ShowDialog = false;
                        Singleton<ServerManager>.Instance.Server.HandleAction(new SetDraredorPageStatusAction(page));
                    }
                } else if (action is ShareDraredorDocumentAction) {
                    PageInfo page = ((ShareDraredorDocumentAction)action).Page;
                    if (page != null) {
                        // An empty status means the page has never been saved to the server. That
                        // case is logged as an error instead of being shown in a dialog, and the
                        // action is aborted.
                        if (string.IsNullOrEmpty(page.Status)) {
                            m_client.Logger.Error(m_client.Model.ResourceProvider.GetString("MSG_SAVE_TO_SERVER_FIRST"));
                            return ActionResult.ResultAborted;
                        }
                        using (DrareDor.Client.Forms.FormShare formShare = new DrareDor.Client.Forms.FormShare()) {
                            // Only an OK answer copies the chosen category, sets the status to
                            // shared and posts the page. Any other answer leaves the page
                            // unchanged.
                            if (formShare.ShowDialog() == DialogResult.OK) {
                                page.CategoryId = formShare.CategoryId;
                                page.Status = DrareDorConstants.StatusShared;
                                Singleton<ServerManager>.Instance.Server.Model.ShowDialog = false;
                                Singleton<ServerManager>.Instance.Server.HandleAction(new PostToDraredorAction(page, false));
                            }
                        }
                    }
                }
                    #endregion

                #region Embeds
                else if (action is EmbedDraredorDocumentAction) {
                    // The editor must be server-backed and shared, or the action is aborted. If a
                    // mind map tab is selected, the first HTML document tab is selected for the
                    // embed, and the original tab is selected again at the end.
                    IEditor editor = ((EmbedDraredorDocumentAction)action).Editor;
                    if (!CheckDraredorPagePublic(editor)) {
                        return ActionResult.ResultAborted;
                    }

                    // Current editor
                    IContentEditor contentEditor = editor.Model.SelectedContentEditor;
                    if (contentEditor.Model.Type == IXVIVAN.Common.Document.ContentType.MindMap) {
                        // To get html
                        foreach (IContentEditor ce in editor.Model.ContentEditors) {
                            if (ce.Model.Type == IXVIVAN.Common.Document.ContentType.HtmlDocument) {
                                // Activate content to get html
                                editor.Model.SelectedContentEditor = ce;
                                break;
                            }
                        }
                    }
                    // Blocks the UI thread for 50 ms after the tab switch and before the server
                    // request.
                    System.Threading.Thread.Sleep(50);

                    DrareDor.Server.Actions.GetMandkeyAction getMandkeyAction = new DrareDor.Server.Actions.GetMandkeyAction(((EmbedDraredorDocumentAction)action).Page);
                    // The embed form opens only when the server returns the key with ResultDone.
                    // Its other contents are built from the editor and its FileName.
                    if (Singleton<ServerManager>.Instance.Server.HandleAction(getMandkeyAction) == ActionResult.ResultDone) {
                        using (DrareDor.Client.Forms.FormEmbed formEmbed = new DrareDor.Client.Forms.FormEmbed()) {
                            formEmbed.ResourceProvider = mModel.ResourceProvider;
                            formEmbed.MessageDialog = m_client.MessageDialog;
                            formEmbed.Mandkey = getMandkeyAction.Mandkey;
                            formEmbed.OtherContents = DocumentToWikiContent.Convert(editor, editor.Model.FileName);
                            formEmbed.ShowDialog();
                        }
                    }

                    // Restores the original tab only when the switch above actually changed the
                    // selection.
                    if (contentEditor != editor.Model.SelectedContentEditor) {
                        // Recover editor
                        editor.Model.SelectedContentEditor = contentEditor;
                    }
                } else if (action is GoDraredorNePageAction) {
                    // Requires a shared page, asks the server for the page's Wrid, and opens the
                    // formatted address. It returns ResultDone only when the process launch
                    // reports success, and ResultAborted when the launch fails.
                    PageInfo page = ((GoDraredorNePageAction)action).Page;
                    if (page != null) {
                        if (!CheckDraredorPagePublic(page)) {
                            return ActionResult.ResultAborted;
                        }
                        DrareDor.Server.Actions.GetDraredorWridAction getWridAction = new DrareDor.Server.Actions.GetDraredorWridAction(page);
                        if (Singleton<ServerManager>.Instance.Server.HandleAction(getWridAction) == ActionResult.ResultDone) {
                            // 전자신문 URL로 이동
                            if (IXVIVAN.Common.WinForms.ProcessUtils.LaunchProcess(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                                                                                             "http://www.board.example/bbs/board.php?bo_table=wiki&wr_id={0}",
                                                                                             getWridAction.Wrid))) {
                                return ActionResult.ResultDone;
                            }
                            return ActionResult.ResultAborted;
                        }
                    }
                }
                #endregion
                #endregion
            } else if (action is IXVIVAN.Common.Ad.IAdAction) {
                // Ad actions go straight to the ad panel, which returns the result.
                return m_client.AdPanel.HandleAction(action);
            } else {
                // Any other action goes to the active editor. With no active editor, it falls
                // through to ResultSkipped.
                IEditor editor = m_client.ActiveEditor;
                if (editor != null) {
                    return editor.Controller.HandleAction(action);
                }
            }

            return ActionResult.ResultSkipped;
        }
        #endregion

        /// <summary>
        /// Returns true only for a page whose status is StatusShared. An empty status offers Save
        /// As, and any other status offers to share the page through the client's controller. Both
        /// offers return false even when the user accepts, so the calling action is aborted and
        /// must be run again.
        /// </summary>
        private bool CheckDraredorPagePublic(PageInfo page) {
            if (string.IsNullOrEmpty(page.Status)) {
                if (m_client.MessageDialog.ShowQuestion(mModel.ResourceProvider.GetString("MSG_SAVE_TO_SERVER_FIRST")) == DialogResult.Yes) {
                    HandleAction(new SaveAsDocumentAction());
                }
                return false;
            }
            if (page.Status != DrareDorConstants.StatusShared) {
                if (m_client.MessageDialog.ShowQuestion(mModel.ResourceProvider.GetString("MSG_FIRST_TO_SHARE")) == DialogResult.Yes) {
                    m_client.Controller.HandleAction(new DrareDor.Actions.ShareDraredorDocumentAction(page));
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// An editor that is not server-backed gets the save-to-server prompt and returns false. A
        /// server-backed editor is judged by its PageInfo through the page overload.
        /// </summary>
        private bool CheckDraredorPagePublic(IEditor editor) {
            if (editor.Model.RepositoryParams.Type != SaveLocation.Server) {
                if (m_client.MessageDialog.ShowQuestion(mModel.ResourceProvider.GetString("MSG_FIRST_SAVE_TO_SERVER")) == DialogResult.Yes) {
                    HandleAction(new SaveAsDocumentAction());
                }
                return false;
            }
            return CheckDraredorPagePublic(editor.Model.PageInfo);
        }
    }
}
