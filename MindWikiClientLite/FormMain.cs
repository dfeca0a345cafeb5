/*
 * Builds the client's main window and routes user commands to a client controller. The constructor
 * creates the model and the controller. On load the form creates the side panels, links each one
 * to its toolbar button and menu item, points the server model at this form's services, and only
 * then calls StartUp. Toolbar and menu clicks become action objects passed to the controller's
 * HandleAction. The form also implements the client interface and several factory interfaces, so
 * code holding it can reach editors, dialogs, folders and the symbol panel. Every open editor is a
 * document tab in dockPanelMain, and ActiveEditor, Editors and CloseAllEditors read that
 * collection directly.
 */
#region Imports

using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.Common.Worker;
using IXVIVAN.Logging;
using IXVIVAN.Common.Document;
using IXVIVAN.Images;
using IXVIVAN.Images.Symbol;
using IXVIVAN.Common.Resource;
using IXVIVAN.Images.ClipArt;
using IXVIVAN.MindWiki.Client;
using IXVIVAN.MindWiki.Client.Forms;
using IXVIVAN.Common.Ad;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.Common.Report;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.Common.WinForms;
using SingleInstancing;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.Html.Action;
using IXVIVAN.Html;
using IXVIVAN.Common.Factory;
using IXVIVAN.MindWiki.ContentEditor;
using IXVIVAN.Common.WinForms.WorkerManagerDialog;
using MindWikiClientLite.Forms;
using IXVIVAN.MindWiki.Panel;
using MindWikiClientLite.Panels;
using IXVIVAN.Common.Splash;

#endregion

namespace MindWikiClientLite
{
    public partial class FormMain :

        Form,
        IClient,
        ILoginDialogFactory,
        ISaveDialogFactory,
        IEditorFactory,
        ISelectWikiPageDialogFactory,
        ISelectServerDialogFactory,
        ISymbolProvider,
        IXVIVAN.Common.IGenericClassFactory<IUploadDialog>,
        IXVIVAN.Common.IGenericClassFactory<IWorkerManagerDialog>,
        IXVIVAN.Common.IGenericClassFactory<IAboutDialog>,
        ISingleInstanceEnforcer,
        IXVIVAN.Common.IGenericClassFactory<INoteEditorDialog>
    {
        #region Fields

        /// <summary>
        /// The controller is built in the constructor with this form and m_model, so it exists
        /// before Load runs; every handler below hands its work to it.
        /// </summary>
        IClientController m_controller;
        IClientModel m_model;
        /// <summary>
        /// The home and symbol panels are created on first use. The other panel fields stay null
        /// until FormMain_Load fills them.
        /// </summary>
        DCHome m_home;
        DCDocSpaces m_docSpaces;
        DCSymbols m_symbols;
        DCClipArts m_clipArts;
        DCGoogleImages m_googleImages;
        DCNaverDictionary m_naverDictionary;
        /// <summary>
        /// Returned by NodePropertiesPanel. It is null before FormMain_Load runs.
        /// </summary>
        MindWikiClientLite.Panels.DCNodeProperties mNodeProperties;

        #endregion

        #region Constructors

        /// <summary>
        /// The designer layout is built first, because the theme below and every later step use
        /// controls it creates.
        /// </summary>
        public FormMain()
        {
            SplashRunner.SetMessage("Initializing Components...");
            InitializeComponent();
            dockPanelMain.Theme = new DockPanelTheme();

            this.Location = new Point(0, 0);
            // Bounds places the window at the origin with a 600 by 480 size. The designer sets the
            // form to maximized and gives it opacity 0, which IClient.Opacity can change later.
            this.Bounds = new Rectangle(0, 0, 600, 480);

            // The model must exist before ClientController is built, because the controller
            // receives it.
            m_model = new ClientModel();
            m_model.GenericFactory = new GenericFactory();
            IInputTextDialogFactory inputTextDialogFactory = new InputTextDialogFactory();
            // Registers the input-text dialog under its CreatedType, so a request to the generic
            // factory for that type runs Create and gets a new dialog.
            m_model.GenericFactory.Register(inputTextDialogFactory.CreatedType, inputTextDialogFactory.Create);

            m_controller = new ClientController(this, m_model);
        }

        #endregion

        #region FormMain Event Handlers

        /// <summary>
        /// The designer texts are $[LABEL_...] placeholders. When no ResourceChanger is set,
        /// nothing in this method replaces them.
        /// </summary>
        void InitResources()
        {
            SplashRunner.SetMessage("Initializing resouces...");
            if (ResourceManager.Instance.ResourceChanger != null)
            {
                ResourceManager.Instance.ResourceChanger.Change(this);
            }

            // Replaces the designer's "Loading..." caption. It runs after Change, so this title is
            // what remains.
            this.Text = ClientLauncher.AppNameAndVersion;
        }

        void InitAd()
        {
            // Replaces the designer height of 30. The ad panel is docked to the bottom of the
            // content panel, so the dock panel fills the rest of the space.
            adPanelControlMain.Height = 60;
            adPanelControlMain.HandleAction(new AdAction(MindWikiClientConstants.UrlAd));
        }

        /// <summary>
        /// Order matters here. Resources come first so the panels get translated labels. The panels
        /// and the server model are set up next, and StartUp runs last, when everything it might
        /// use is in place.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            InitResources();

            SplashRunner.SetMessage("Started.");

            dockPanelMain.DocumentStyle = DocumentStyle.DockingWindow;

            InitAd();

            // Setting Checked from code raises CheckedChanged, not Click. ShowHome is therefore
            // not called here, and the designer keeps this button hidden.
            toolStripButtonHome.Checked = true;

            m_clipArts = new DCClipArts();
            m_clipArts.Controller.ResourceProvider = m_model.ResourceProvider;
            m_clipArts.Controller.Logger = this.Logger;
            m_clipArts.Controller.WorkerManagerDialogFactory = this;
            m_clipArts.ClientActionHandler = m_controller;
            // Downloaded clip arts go under the per-user data folder. The bundled set is read from
            // under the application folder.
            m_clipArts.Controller.OnlineDownFolder = this.DataFolder + "\\ClipArts";
            m_clipArts.Controller.OfflineDownFolder = this.AppFolder + "\\OpenClipArts";
            // The controller object is not stored. It links the panel to its button and menu item
            // and docks it on the right.
            new ToggleablePanelController(dockPanelMain, m_clipArts, toolStripButtonClipArts, clipArtToolStripMenuItem, DockState.DockRight);

            mNodeProperties = new MindWikiClientLite.Panels.DCNodeProperties();
			mNodeProperties.ClientActionHandler = m_controller;
			mNodeProperties.ResourceProvider = m_model.ResourceProvider;
			mNodeProperties.NoteEditorDialogFactory = this;
			
			// Shares the controller and the resource provider with the other panels, and uses this
			// form to create note editor dialogs.
			new ToggleablePanelController(dockPanelMain, mNodeProperties, toolStripButtonNodeProperties, nodePropertiesToolStripMenuItem, DockState.DockRight);

            m_googleImages = new DCGoogleImages();
            m_googleImages.ResourceProvider = m_model.ResourceProvider;
            m_googleImages.Logger = this.Logger;
            m_googleImages.DownFolder = this.DataFolder + "\\GoogleImages";
            m_googleImages.ClientActionHandler = m_controller;
            new ToggleablePanelController(dockPanelMain, m_googleImages, toolStripButtonGoogleImages, googleImagesToolStripMenuItem, DockState.DockRight);

            m_docSpaces = new DCDocSpaces();
            // Gives the document-spaces panel this form as its client. It is the only panel here
            // docked on the left.
            m_docSpaces.Model.Client = this;
            new ToggleablePanelController(dockPanelMain, m_docSpaces, toolStripButtonDocSpaces, documentSpacesToolStripMenuItem, DockState.DockLeft);

            m_naverDictionary = new DCNaverDictionary();
            new ToggleablePanelController(dockPanelMain, m_naverDictionary, toolStripButtonNaverDictionary, naverDictionaryToolStripMenuItem, DockState.DockRight);


            // The server object is a shared singleton. Its factories, resources and logger are set
            // before StartUp so any server work begun during startup can use them.
            IServer server = ServerManager.Instance.Server;
            server.Model.WorkerManagerDialogFactory = this;
            server.Model.ResourceProvider = m_model.ResourceProvider;
            server.Model.Logger = this.Logger;

            m_controller.StartUp();
        }

        /// <summary>
        /// Any result other than Success cancels the close and keeps the window open. For example,
        /// Cancelled from CloseAllEditors when a document refuses to close. OnClosed runs only
        /// after the check passes.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_controller.OnClosing() != ActionResult.Success)
            {
                e.Cancel = true;
                return;
            }
            m_controller.OnClosed();
        }

        #endregion

        #region Button Event Handlers
        
        /// <summary>
        /// Picks the action by comparing sender to each control, so a toolbar button and its
        /// matching menu item produce the same action. A sender with no matching branch leaves
        /// action null, and the click does nothing.
        /// </summary>
        private void OnButtonClick(object sender, EventArgs e)
        {
            IAction action = null;

            if (sender == toolStripButtonFileNew || sender == newToolStripMenuItem)
            {
                action = new NewDocumentAction();
            }
            else if (sender == toolStripButtonFileOpen || sender == openToolStripMenuItem)
            {
                action = new OpenDocumentAction();
            }
            else if (sender == toolStripButtonFileSave || sender == saveToolStripMenuItem)
            {
                action = new SaveDocumentAction();
            }
            else if (sender == saveAsToolStripMenuItem || sender == toolStripButtonSaveAs)
            {
                action = new SaveAsDocumentAction();
            }
            else if (sender == closeToolStripMenuItem)
            {
                action = new CloseDocumentAction();
            }
            else if (sender == exitToolStripMenuItem)
            {
                // Close raises FormClosing, so exiting still goes through the controller's
                // OnClosing check.
                this.Close();
            }
            else if (sender == undoToolStripMenuItem)
            {
                action = new UndoAction();
            }
            else if (sender == redoToolStripMenuItem)
            {
                action = new RedoAction();
            }
            else if (sender == copyToolStripMenuItem)
            {
                action = new CopyClipboardAction();
            }
            else if (sender == pasteToolStripMenuItem)
            {
                action = new PasteClipboardAction();
            }
            else if (sender == cutToolStripMenuItem)
            {
                action = new CutClipboardAction();
            }
            else if (sender == printToolStripMenuItem)
            {
                action = new PrintContentAction();
            }
            else if (sender == printPreviewToolStripMenuItem)
            {
                action = new PrintPreviewContentAction();
            }
            else if (sender == toolStripButtonLogIn || sender == logInToolStripMenuItem)
            {
                action = new ShowLoginDialogAction();
            }

            else if (sender == addRootNodeToolStripMenuItem)
            {
                action = new IXVIVAN.MindMap.Action.AddRootNodeMindMapAction();
            }
            else if (sender == addChildNodeToolStripMenuItem)
            {
                action = new IXVIVAN.MindMap.Action.AddChildNodeMindMapAction();
            }
            else if (sender == addSiblingNodeToolStripMenuItem)
            {
                action = new IXVIVAN.MindMap.Action.AddSiblingNodeMindMapAction();
            }
            else if (sender == insertImageToolStripMenuItem || sender == toolStripButtonInsertImage)
            {
                // Returns null when the user cancels the dialog. In that case no action is
                // created.
                String filename = FileDialogUtils.ShowOpenFileDialog(new IXVIVAN.Images.OpenImageFileFilter(m_model.ResourceProvider));
                
                if (filename != null)
                {
                    IXVIVAN.Images.PictureInfo pictureInfo = new IXVIVAN.Images.PictureInfo();
                    pictureInfo.FileName = filename;

                    // The chosen picture is added as a new root node with empty text, not placed
                    // into text.
                    action = new IXVIVAN.MindMap.Action.AddRootNodeMindMapAction("", pictureInfo);
                }
            }
            else if (sender == toolStripButtonInsertMindMapToText || sender == mindMapToTextToolStripMenuItem)
            {
                action = new IXVIVAN.MindMap.Action.RequestMindMapToTextAction(m_controller);
            }

            else if (sender == showHelpToolStripMenuItem || sender == toolStripButtonHelp)
            {
                action = new ShowHelpAction();
            }
            else if (sender == toolStripButtonSendIssue || sender == sendIssueToolStripMenuItem)
            {
                action = new SendIssueReportAction(new ReportMessage(ClientLauncher.AppInfo));
            }
            else if (sender == aboutToolStripMenuItem)
            {
                action = new ShowAboutDialogAction();
            }
            else if (sender == exportMindMapToImageToolStripMenuItem)
            {
                action = new ExportMindMapToImageFileAction();
            }
            else if (sender == goDraredorNeToolStripMenuItem || sender == toolStripButtonGoDraredorNe)
            {
                // Opens a fixed web address through ProcessUtils, outside the controller. No
                // action is created, so no warning can be logged for it.
                ProcessUtils.LaunchProcess(this.Model.ResourceProvider, this.MessageDialog, "http://www.community.example/bbs/board.php?bo_table=forum");
            }

            // A failed action is only logged as a warning. This handler shows the user nothing.
            if (action != null)
            {
                ActionResult result = m_controller.HandleAction(action);
                if (result != ActionResult.Success)
                {
                    this.Logger.Warn("Can't handle action: " + action);
                }
            }
        }

        #endregion

        #region Symbols

        /// <summary>
        /// Safe to call more than once. HideOnClose makes closing the panel hide it, so the same
        /// instance and its VisibleChanged subscription survive later show and hide cycles.
        /// </summary>
        void InitSymbols()
        {
            if (m_symbols == null)
            {
                m_symbols = new DCSymbols();
                m_symbols.HideOnClose = true;
                m_symbols.Client = this;
                m_symbols.VisibleChanged += new EventHandler(m_symbols_VisibleChanged);
            }
        }

        /// <summary>
        /// CheckOnClick has already flipped the button's Checked state before Click fires. The menu
        /// item copies that state so both controls agree before the toggle reads it.
        /// </summary>
        private void toolStripButtonSymbols_Click(object sender, EventArgs e)
        {
            symbolToolStripMenuItem.Checked = toolStripButtonSymbols.Checked;
            ToggleSymbols();
        }


        /// <summary>
        /// When the panel is hidden by its own close box, both the button and the menu item are
        /// unchecked, so the next click shows it again instead of trying to hide it.
        /// </summary>
        void m_symbols_VisibleChanged(object sender, EventArgs e)
        {
            this.Logger.Debug("state:" + m_symbols.VisibleState);

            if (m_symbols.IsHidden && toolStripButtonSymbols.Checked)
            {
                toolStripButtonSymbols.Checked = false;
                symbolToolStripMenuItem.Checked = toolStripButtonSymbols.Checked;
            }
        }

        /// <summary>
        /// The menu item is also CheckOnClick, so its new state is copied to the button.
        /// ToggleSymbols reads only the button.
        /// </summary>
        void symbolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonSymbols.Checked = symbolToolStripMenuItem.Checked;
            ToggleSymbols();
        }

        /// <summary>
        /// The panel may already exist, because SymbolSelector and InitSymbolManager also create it
        /// through InitSymbols.
        /// </summary>
        void ShowSymbols()
        {
            this.Logger.Debug("show symbols.");

            if (m_symbols == null)
            {
                InitSymbols();
                toolStripButtonSymbols.Checked = true;
            }

            m_symbols.Show(dockPanelMain, DockState.DockRight);
        }

        void HideSymbols()
        {
            this.Logger.Debug("hide symbols.");
            if (m_symbols != null)
            {
                m_symbols.Hide();
            }
        }

        /// <summary>
        /// The button's Checked state decides whether the panel is shown or hidden. Both click
        /// handlers sync it first.
        /// </summary>
        void ToggleSymbols()
        {
            if (toolStripButtonSymbols.Checked)
            {
                ShowSymbols();
            }
            else
            {
                HideSymbols();
            }
        }       

        #endregion

        /// <summary>
        /// The designer gives the control a range of 0 to 400 and a start value of 100. A value of
        /// 150 becomes the float 150 for the set-zoom action. The event also fires when
        /// ActivateContentEditorUI changes Value, which sends that zoom back through the
        /// controller.
        /// </summary>
        private void numericUpDownZoom_ValueChanged(object sender, EventArgs e)
        {
            m_controller.HandleAction(new IXVIVAN.MindMap.Action.SetZoomFactorMindMapAction(Convert.ToSingle(numericUpDownZoom.Value)));
        }


        /// <summary>
        /// Also attached to each editor's VisibleChanged in ShowEditor, so a tab change reaches the
        /// controller through either event.
        /// </summary>
        private void dockPanelMain_ActiveDocumentChanged(object sender, EventArgs e)
        {
            m_controller.OnActiveEditorChanged();
        }

        /// <summary>
        /// The designer stores either a block tag such as "&lt;h1&gt;" or a command name such as
        /// "Bold" in Tag. A null or non-string Tag is ignored.
        /// </summary>
        private void OnHtmlItemClick(object sender, EventArgs e)
        {
            if (sender is ToolStripItem && (sender as ToolStripItem).Tag != null)
            {
                String tag = (sender as ToolStripItem).Tag as String;
                if (tag != null)
                {
                    DoHtmlAction(tag);
                }
            }
        }

        /// <summary>
        /// Subscribed in OnCreated. The button's text and image are set first, then the menu item
        /// copies both, so the two always match.
        /// </summary>
        void OnLastLoginConnectionChanged(object sender, EventArgs e)
        {
            if (ServerManager.Instance.Server.Model.LastLoginConnection != null)
            {
                toolStripButtonLogIn.Text = m_model.ResourceProvider.GetString("LABEL_LOGOUT");
                toolStripButtonLogIn.Image = MindWikiClientLite.Properties.Resources.connect;
                // Shows the logged-in user's Id, formatted with the localized FORMAT_LOGGED_AS
                // string.
                labelMessage.Text = string.Format(m_model.ResourceProvider.GetString("FORMAT_LOGGED_AS"), ServerManager.Instance.Server.Model.LastLoginConnection.User.Id);
            }
            else
            {
                toolStripButtonLogIn.Text = m_model.ResourceProvider.GetString("LABEL_LOGIN");
                toolStripButtonLogIn.Image = MindWikiClientLite.Properties.Resources.disconnect;
                labelMessage.Text = m_model.ResourceProvider.GetString("LABEL_CLICK_HERE_TO_LOGIN");
            }

            logInToolStripMenuItem.Text = toolStripButtonLogIn.Text;
            logInToolStripMenuItem.Image = toolStripButtonLogIn.Image;
        }

        /// <summary>
        /// The panel is created on the first show. HideOnClose keeps the instance when its tab is
        /// closed, so later shows reuse it. It opens as a document tab, not a side panel.
        /// </summary>
        void ShowHome()
        {
            this.Logger.Debug("show home");

            if (m_home == null)
            {
                m_home = new DCHome();
                m_home.VisibleChanged += new EventHandler(m_home_VisibleChanged);
                m_home.HideOnClose = true;
            }

            m_home.Show(dockPanelMain, DockState.Document);
        }

        /// <summary>
        /// Closing the home tab unchecks the button, so the next click shows it again.
        /// </summary>
        void m_home_VisibleChanged(object sender, EventArgs e)
        {
            if (!m_home.Visible && toolStripButtonHome.Checked)
            {
                toolStripButtonHome.Checked = false;
            }
        }

        void HideHome()
        {
            this.Logger.Debug("hide home");
            if (m_home != null)
            {
                m_home.Hide();
            }
        }

        void ToggleHome()
        {
            if (toolStripButtonHome.Checked)
            {
                ShowHome();
            }
            else
            {
                HideHome();
            }
        }

        private void toolStripButtonHome_Click(object sender, EventArgs e)
        {
            this.Logger.Debug("home: checked: " + toolStripButtonHome.Checked);
            ToggleHome();
        }

        /// <summary>
        /// A tag beginning with "&lt;" is sent as a FormatBlock argument, so "&lt;h2&gt;" formats
        /// the current block as h2. Any other tag is parsed as an HtmlCommand name with no
        /// argument, so "Indent" becomes HtmlCommand.Indent. Enum.Parse is case-sensitive and
        /// throws ArgumentException for an unknown name, so each designer Tag must match a member
        /// exactly.
        /// </summary>
        private void DoHtmlAction(String tag)
        {
            if (tag.StartsWith("<"))
            {
                DoAction(new HtmlExecCommandAction(HtmlCommand.FormatBlock, tag));
            }
            else
            {
                DoAction(new HtmlExecCommandAction((HtmlCommand)Enum.Parse(typeof(HtmlCommand), tag), null));
            }
        }

        /// <summary>
        /// Follows the same pattern as the end of OnButtonClick: a null action does nothing, and a
        /// failure is only logged.
        /// </summary>
        private void DoAction(IAction action)
        {
            if (action != null)
            {
                ActionResult result = m_controller.HandleAction(action);
                if (result != ActionResult.Success)
                {
                    this.Logger.Warn("Can't handle action: " + action);
                }
            }
        }

        #region IEditorFactory Implementation

        /// <summary>
        /// Returns a new editor on every call. Nothing is cached here.
        /// </summary>
        public IEditor CreateEditor()
        {
            return new MindWikiClientLite.Editors.DCSimpleEditor2();
        }

        #endregion

        #region ISaveDialogFactory Implementation

        /// <summary>
        /// The dialog gets this form as its client before it is returned, so it can reach the model
        /// and controller as soon as it opens.
        /// </summary>
        public ISaveDialog CreateSaveDialog()
        {
            ISaveDialog dialog = new FormSave();
            dialog.Model.Client = this;
            return dialog;
        }


        public ISelectWikiPageDialog CreateSelectWikiPageDialog()
        {
            ISelectWikiPageDialog dialog = new FormSelectWikiPage();
            dialog.Model.Client = this;
            return dialog;
        }

        public ISelectServerDialog CreateSelectServerDialog()
        {
            return new FormSelectServer();
        }

        #endregion

        #region IXVIVAN.Common.IGenericClassFactory<IUploadDialog> Members

        /// <summary>
        /// This CreateClass is the public one. The other IGenericClassFactory CreateClass methods
        /// are written explicitly, because C# does not allow public methods that differ only in
        /// return type.
        /// </summary>
        public IUploadDialog CreateClass()
        {
            return new MindWikiClientLite.Forms.FormUpload();
        }

        #endregion

        #region IClient Implementation

        public IClientController Controller
        {
            get { return m_controller; }
        }

        public IClientModel Model
        {
            get { return m_model; }
        }

        /// <summary>
        /// The getter is null when the active document is not an IEditor. The setter activates only
        /// a matching document and does nothing for an editor not shown here. Every document must
        /// be a DockContent or the cast throws. The getter reads the document pane's shown tab:
        /// ActiveDocument follows Win32 focus hooks, which Mono lacks, and stays on an older tab.
        /// </summary>
        public IEditor ActiveEditor
        {
            get { return (this.dockPanelMain.ActiveDocumentPane == null ? null : this.dockPanelMain.ActiveDocumentPane.ActiveContent) as IEditor; }
            set
            {
                foreach (IDockContent content in dockPanelMain.Documents)
                {
                    DockContent form = (DockContent)content;
                    if (form == value)
                    {
                        form.Activate();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new list on each read, so it is a snapshot. Documents that are not IEditor are
        /// left out.
        /// </summary>
        public List<IEditor> Editors
        {
            get
            {
                List<IEditor> list = new List<IEditor>();
                foreach (IDockContent content in dockPanelMain.Documents)
                {
                    if (content is IEditor)
                    {
                        list.Add(content as IEditor);
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// The editor must derive from DockContent, just as the ActiveEditor setter requires.
        /// </summary>
        public void ShowEditor(IEditor editor)
        {
            (editor as DockContent).Show(dockPanelMain, DockState.Document);
            // A tab click shows its editor; under Mono ActiveDocumentChanged is not raised for it.
            (editor as DockContent).VisibleChanged += new EventHandler(dockPanelMain_ActiveDocumentChanged);
        }

        public ISymbolManager SymbolManager
        {
            get { return StaticSymbolManager.GetSymbolManager(); }
        }

        /// <summary>
        /// Reads the shared log manager on each access. This form holds no logger of its own.
        /// </summary>
        public IXVIVAN.Logging.ILogger Logger
        {
            get { return StaticLogManager.GetLogManager(); }
        }

        public IEditorFactory EditorFactory
        {
            get { return this; }
        }

        /// <summary>
        /// Reading this creates the symbol panel if it does not exist yet, but does not show it.
        /// </summary>
        public ISymbolSelector SymbolSelector
        {
            get
            {
                this.InitSymbols();
                return this.m_symbols;
            }
        }

        /// <summary>
        /// AppFolder holds bundled data such as Symbols and OpenClipArts. DataFolder receives
        /// downloads. Callers add subfolders with a backslash.
        /// </summary>
        public String AppFolder
        {
            get
            {
                return MindWikiClientConstants.AppPath;
            }
        }

        public String DataFolder
        {
            get
            {
                return MindWikiClientConstants.AppDataPath;
            }
        }


        public ISaveDialogFactory SaveDialogFactory
        {
            get
            {
                return this;
            }
        }

        #endregion

        public IAdPanel AdPanel
        {
            get
            {
                return this.adPanelControlMain;
            }
        }

        /// <summary>
        /// Until this subscription is made, login changes do not update the login button, the menu
        /// item or the status label.
        /// </summary>
        public void OnCreated()
        {
            IServer server = ServerManager.Instance.Server;
            server.Model.LastLoginConnectionChanged += new EventHandler(this.OnLastLoginConnectionChanged);
        }

        public ILoginDialog CreateLoginDialog()
        {
            ILoginDialog dialog = new FormLogin();
            dialog.Model.Client = this;
            return dialog;
        }

        bool m_editorInited;

        public void InitEditor()
        {
            if (!m_editorInited)
            {
                m_editorInited = true;
            }
        }

        /// <summary>
        /// Runs only once the static manager reports it is not available. The symbol panel is
        /// created first, because it is passed in as the last argument along with the Symbols
        /// folder under AppFolder.
        /// </summary>
        public void InitSymbolManager()
        {
            if (!StaticSymbolManager.IsAvailable())
            {
                InitSymbols();
                StaticSymbolManager.InitSymbolManager(this.m_model.ResourceProvider, this.Logger, this, this.AppFolder + "\\Symbols", false, this.m_symbols);
            }
        }

        /// <summary>
        /// Each read returns a new dialog object built with the current resource provider.
        /// </summary>
        public IMessageDialog MessageDialog
        {
            get { return new IXVIVAN.Common.WinForms.MessageDialog(this.m_model.ResourceProvider); }
        }

        public IDocumentSpaces DocumentSpaces
        {
            get
            {
                return m_docSpaces;
            }
        }


        IWorkerManagerDialog IXVIVAN.Common.IGenericClassFactory<IWorkerManagerDialog>.CreateClass()
        {
            return new FormWorkerManager();
        }

        public INodePropertiesPanel NodePropertiesPanel
        {
            get
            {
                return this.mNodeProperties;
            }
        }

        /// <summary>
        /// Closes the first document again and again, reading the collection afresh each round
        /// because closing changes it. Any document still not disposed after Close, such as one
        /// whose close was cancelled, stops the loop and returns Cancelled. The documents after it
        /// stay open.
        /// </summary>
        public ActionResult CloseAllEditors()
        {
            while (this.dockPanelMain.DocumentsCount > 0)
            {
                DockContent toBeClosed = null;
                foreach (IDockContent content in this.dockPanelMain.Documents)
                {
                    toBeClosed = (DockContent)content;
                    break;
                }

                if (toBeClosed != null)
                {
                    toBeClosed.Close();
                    if (toBeClosed.IsDisposed != true)
                    {
                        return ActionResult.Cancelled;
                    }
                }
            }
            return ActionResult.Success;
        }

        /// <summary>
        /// The zoom box is enabled only for mind map content. Its value comes from a get-zoom
        /// action, and the cast to int drops the fraction, so 149.7 shows as 149. A value outside 0
        /// to 400 makes NumericUpDown throw ArgumentOutOfRangeException.
        /// </summary>
        public void ActivateContentEditorUI(IContentEditor contentEditor)
        {
            numericUpDownZoom.Enabled = contentEditor.Model.Type == ContentType.MindMap;

            if (contentEditor.Model.Type == ContentType.MindMap)
            {
                IAction action = new IXVIVAN.MindMap.Action.GetZoomFactorMindMapAction();
                if (m_controller.HandleAction(action) == ActionResult.Success)
                {
                    this.numericUpDownZoom.Value = (int)((action as IXVIVAN.MindMap.Action.GetZoomFactorMindMapAction).Property);
                }
            }
        }

        public void InactivateContentEditorUI(IContentEditor contentEditor)
        {
        }

        /// <summary>
        /// Only disables the zoom box. It keeps whatever value it last had.
        /// </summary>
        public void InactivateAllContentEditorUIs()
        {
            numericUpDownZoom.Enabled = false;
        }

        #region IClient	Implementation

        /// <summary>
        /// Explicit members pass IClient calls through to the Form members of the same name.
        /// </summary>
        void IClient.Activate()
        {
            this.Activate();
        }

        double IClient.Opacity
        {
            get
            {
                return this.Opacity;
            }

            set
            {
                this.Opacity = value;
            }
        }

        /// <summary>
        /// Write-only through IClient. Callers can change the window state but cannot read it this
        /// way.
        /// </summary>
        FormWindowState IClient.WindowState
        {
            set
            {
                this.WindowState = value;
            }
        }

        #endregion

        IAboutDialog IXVIVAN.Common.IGenericClassFactory<IAboutDialog>.CreateClass()
        {
            return new FormAbout();
        }
        #region ISingleInstanceEnforcer Members

        private delegate void OpenDocumentDelegate(String filename);

        /// <summary>
        /// Messages from other instances can arrive off the UI thread. Invoke reruns this method on
        /// the UI thread and waits for it, so the load action always runs there. The load result is
        /// not checked.
        /// </summary>
        void OpenDocument(String filename)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new OpenDocumentDelegate(this.OpenDocument), filename);
                return;
            }

            m_controller.HandleAction(new LoadDocumentFromFileAction(filename));
        }

        /// <summary>
        /// The received message's text is treated as a file path and opened as a document.
        /// </summary>
        public void OnMessageReceived(MessageEventArgs e)
        {
            OpenDocument(e.Message.ToString());
        }

        public void OnNewInstanceCreated(EventArgs e)
        {
        }

        #endregion
        #region IXVIVAN.Common.IGenericClassFactory<INoteEditorDialog> Members

        INoteEditorDialog IXVIVAN.Common.IGenericClassFactory<INoteEditorDialog>.CreateClass()
        {
            return new MindWikiClientLite.Forms.FormNoteEditor();
        }

        #endregion
    }
}
