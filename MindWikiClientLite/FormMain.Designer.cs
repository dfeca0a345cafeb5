namespace MindWikiClientLite
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.dockPanelMain = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportMindMapToImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomTo50ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomTo100ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomTo150ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomTo200ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomTo400ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.homeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentSpacesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goDraredorNeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.naverDictionaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.symbolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clipArtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.googleImagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.insertHRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mindMapToTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mindMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addRootNodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addChildNodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addSiblingNodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.nodePropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.sendIssueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripFile = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelFile = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonFileNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFileOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFileSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelOnline = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonLogIn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonHome = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDocSpaces = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGoDraredorNe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonNaverDictionary = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelImages = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonInsertImage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSymbols = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonClipArts = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGoogleImages = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonNodeProperties = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonInsertMindMapToText = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelHelp = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSendIssue = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.toolStripContainerMain = new System.Windows.Forms.ToolStripContainer();
            this.adPanelControlMain = new IXVIVAN.Common.WinForms.AdPanelControl();
            this.toolStripStyle = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelStyle = new System.Windows.Forms.ToolStripLabel();
            this.toolStripDropDownButtonFormatBlock = new System.Windows.Forms.ToolStripDropDownButton();
            this.pToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.h1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.h2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.h3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.h4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.h5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.h6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wikiCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonInsertHR = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelFont = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonBold = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonItalic = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUnderline = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStrikeThrough = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSubscript = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSuperscript = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelParagraph = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonJustifyLeft = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonJustifyCenter = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonJustifyRight = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonIndent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOutdent = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonInsertOrderedList = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonInsertUnorderedList = new System.Windows.Forms.ToolStripButton();
            this.panelStatus = new System.Windows.Forms.Panel();
            this.labelMessage = new System.Windows.Forms.Label();
            this.numericUpDownZoom = new System.Windows.Forms.NumericUpDown();
            this.menuStripMain.SuspendLayout();
            this.toolStripFile.SuspendLayout();
            this.toolStripContainerMain.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainerMain.ContentPanel.SuspendLayout();
            this.toolStripContainerMain.TopToolStripPanel.SuspendLayout();
            this.toolStripContainerMain.SuspendLayout();
            this.toolStripStyle.SuspendLayout();
            this.panelStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZoom)).BeginInit();
            this.SuspendLayout();

            this.dockPanelMain.ActiveAutoHideContent = null;
            this.dockPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanelMain.Location = new System.Drawing.Point(0, 0);
            this.dockPanelMain.Name = "dockPanelMain";
            this.dockPanelMain.ShowDocumentIcon = true;
            this.dockPanelMain.Size = new System.Drawing.Size(1194, 245);
            this.dockPanelMain.TabIndex = 0;
            this.dockPanelMain.ActiveDocumentChanged += new System.EventHandler(this.dockPanelMain_ActiveDocumentChanged);

            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.onlineToolStripMenuItem,
            this.insertToolStripMenuItem,
            this.mindMapToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1194, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "menuStrip1";

            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.toolStripMenuItem3,
            this.openToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.toolStripMenuItem4,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.printToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.toolStripMenuItem5,
            this.exportToolStripMenuItem,
            this.toolStripMenuItem7,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(93, 20);
            this.fileToolStripMenuItem.Text = "&$[LABEL_FILE]";

            this.newToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.page;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
            this.newToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.newToolStripMenuItem.Text = "$[LABEL_NEW]";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(209, 6);

            this.openToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.folder;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            this.openToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.openToolStripMenuItem.Text = "$[LABEL_OPEN]";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.closeToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.page_go;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W;
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.closeToolStripMenuItem.Text = "$[LABEL_CLOSE]";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(209, 6);

            this.saveToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.disk;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.saveToolStripMenuItem.Text = "$[LABEL_SAVE]";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.saveAsToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.page_save;
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.saveAsToolStripMenuItem.Text = "$[LABEL_SAVE_AS]...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(209, 6);

            this.printToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.printer;
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.printToolStripMenuItem.Text = "$[LABEL_PRINT]";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.printPreviewToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.office2003iconsrp1_print_preview;
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.printPreviewToolStripMenuItem.Text = "$[LABEL_PRINT_PREVIEW]";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(209, 6);

            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportMindMapToImageToolStripMenuItem});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.exportToolStripMenuItem.Text = "$[LABEL_EXPORT]";

            this.exportMindMapToImageToolStripMenuItem.Name = "exportMindMapToImageToolStripMenuItem";
            this.exportMindMapToImageToolStripMenuItem.Size = new System.Drawing.Size(302, 22);
            this.exportMindMapToImageToolStripMenuItem.Text = "$[LABEL_EXPORT_MINDMAP_TO_IMAGE]...";
            this.exportMindMapToImageToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(209, 6);

            this.exitToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.door_out;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.exitToolStripMenuItem.Text = "$[LABEL_EXIT]";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripMenuItem2,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.cutToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(96, 20);
            this.editToolStripMenuItem.Text = "$[LABEL_EDIT]";

            this.undoToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.arrow_undo;
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.undoToolStripMenuItem.Text = "$[LABEL_UNDO]";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.redoToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.arrow_redo;
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.redoToolStripMenuItem.Text = "$[LABEL_REDO]";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(159, 6);

            this.copyToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.page_copy;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.copyToolStripMenuItem.Text = "$[LABEL_COPY]";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.pasteToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.page_paste;
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.pasteToolStripMenuItem.Text = "$[LABEL_PASTE]";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.cutToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.cut;
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.cutToolStripMenuItem.Text = "$[LABEL_CUT]";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomInToolStripMenuItem,
            this.zoomOutToolStripMenuItem,
            this.zoomTo50ToolStripMenuItem,
            this.zoomTo100ToolStripMenuItem,
            this.zoomTo150ToolStripMenuItem,
            this.zoomTo200ToolStripMenuItem,
            this.zoomTo400ToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.viewToolStripMenuItem.Text = "View";
            this.viewToolStripMenuItem.Visible = false;

            this.zoomInToolStripMenuItem.Name = "zoomInToolStripMenuItem";
            this.zoomInToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.zoomInToolStripMenuItem.Text = "Zoom In";

            this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
            this.zoomOutToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.zoomOutToolStripMenuItem.Text = "Zoom Out";

            this.zoomTo50ToolStripMenuItem.Name = "zoomTo50ToolStripMenuItem";
            this.zoomTo50ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.zoomTo50ToolStripMenuItem.Text = "Zoom To 50%";

            this.zoomTo100ToolStripMenuItem.Name = "zoomTo100ToolStripMenuItem";
            this.zoomTo100ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.zoomTo100ToolStripMenuItem.Text = "Zoom To 100%";

            this.zoomTo150ToolStripMenuItem.Name = "zoomTo150ToolStripMenuItem";
            this.zoomTo150ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.zoomTo150ToolStripMenuItem.Text = "Zoom To 150%";

            this.zoomTo200ToolStripMenuItem.Name = "zoomTo200ToolStripMenuItem";
            this.zoomTo200ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.zoomTo200ToolStripMenuItem.Text = "Zoom To 200%";

            this.zoomTo400ToolStripMenuItem.Name = "zoomTo400ToolStripMenuItem";
            this.zoomTo400ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.zoomTo400ToolStripMenuItem.Text = "Zoom To 400%";

            this.onlineToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logInToolStripMenuItem,
            this.toolStripMenuItem8,
            this.homeToolStripMenuItem,
            this.documentSpacesToolStripMenuItem,
            this.goDraredorNeToolStripMenuItem,
            this.toolStripMenuItem9,
            this.naverDictionaryToolStripMenuItem});
            this.onlineToolStripMenuItem.Name = "onlineToolStripMenuItem";
            this.onlineToolStripMenuItem.Size = new System.Drawing.Size(114, 20);
            this.onlineToolStripMenuItem.Text = "$[LABEL_ONLINE]";

            this.logInToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.disconnect;
            this.logInToolStripMenuItem.Name = "logInToolStripMenuItem";
            this.logInToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.logInToolStripMenuItem.Text = "$[LABEL_LOGIN]";
            this.logInToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(238, 6);

            this.homeToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.house;
            this.homeToolStripMenuItem.Name = "homeToolStripMenuItem";
            this.homeToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.homeToolStripMenuItem.Text = "$[LABEL_HOME]";
            this.homeToolStripMenuItem.Visible = false;

            this.documentSpacesToolStripMenuItem.CheckOnClick = true;
            this.documentSpacesToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.database;
            this.documentSpacesToolStripMenuItem.Name = "documentSpacesToolStripMenuItem";
            this.documentSpacesToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.documentSpacesToolStripMenuItem.Text = "$[LABEL_DOCUMENT_SPACES]";

            this.goDraredorNeToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.house;
            this.goDraredorNeToolStripMenuItem.Name = "goDraredorNeToolStripMenuItem";
            this.goDraredorNeToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.goDraredorNeToolStripMenuItem.Text = "$[LABEL_GO_MANDKINE]";
            this.goDraredorNeToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(238, 6);

            this.naverDictionaryToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.naver_favicon_16x16;
            this.naverDictionaryToolStripMenuItem.Name = "naverDictionaryToolStripMenuItem";
            this.naverDictionaryToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this.naverDictionaryToolStripMenuItem.Text = "$[LABEL_NAVER_DICTIONARY]";

            this.insertToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertImageToolStripMenuItem,
            this.symbolToolStripMenuItem,
            this.clipArtToolStripMenuItem,
            this.googleImagesToolStripMenuItem,
            this.toolStripMenuItem6,
            this.insertHRToolStripMenuItem,
            this.mindMapToTextToolStripMenuItem});
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            this.insertToolStripMenuItem.Size = new System.Drawing.Size(110, 20);
            this.insertToolStripMenuItem.Text = "$[LABEL_INSERT]";

            this.insertImageToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.picture_add;
            this.insertImageToolStripMenuItem.Name = "insertImageToolStripMenuItem";
            this.insertImageToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.insertImageToolStripMenuItem.Text = "$[LABEL_INSERT_IMAGE]";
            this.insertImageToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.symbolToolStripMenuItem.CheckOnClick = true;
            this.symbolToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.office2003iconsrp1_symbol;
            this.symbolToolStripMenuItem.Name = "symbolToolStripMenuItem";
            this.symbolToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.symbolToolStripMenuItem.Text = "$[LABEL_SYMBOLS]";
            this.symbolToolStripMenuItem.Click += new System.EventHandler(this.symbolToolStripMenuItem_Click);

            this.clipArtToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.office2003iconsrp1_clipart;
            this.clipArtToolStripMenuItem.Name = "clipArtToolStripMenuItem";
            this.clipArtToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.clipArtToolStripMenuItem.Text = "$[LABEL_CLIPARTS]";

            this.googleImagesToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.search;
            this.googleImagesToolStripMenuItem.Name = "googleImagesToolStripMenuItem";
            this.googleImagesToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.googleImagesToolStripMenuItem.Text = "$[LABEL_GOOGLE_IMAGES]";

            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(280, 6);

            this.insertHRToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.text_horizontalrule;
            this.insertHRToolStripMenuItem.Name = "insertHRToolStripMenuItem";
            this.insertHRToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.insertHRToolStripMenuItem.Tag = "InsertHorizontalRule";
            this.insertHRToolStripMenuItem.Text = "$[LABEL_INSERT_HR]";
            this.insertHRToolStripMenuItem.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.mindMapToTextToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.map_go;
            this.mindMapToTextToolStripMenuItem.Name = "mindMapToTextToolStripMenuItem";
            this.mindMapToTextToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.mindMapToTextToolStripMenuItem.Text = "$[LABEL_IMPORT_MINDMAP_TO_TEXT]";
            this.mindMapToTextToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.mindMapToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRootNodeToolStripMenuItem,
            this.addChildNodeToolStripMenuItem,
            this.addSiblingNodeToolStripMenuItem,
            this.toolStripMenuItem12,
            this.nodePropertiesToolStripMenuItem});
            this.mindMapToolStripMenuItem.Name = "mindMapToolStripMenuItem";
            this.mindMapToolStripMenuItem.Size = new System.Drawing.Size(130, 20);
            this.mindMapToolStripMenuItem.Text = "$[LABEL_MINDMAP]";

            this.addRootNodeToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.add_root_node_16x16;
            this.addRootNodeToolStripMenuItem.Name = "addRootNodeToolStripMenuItem";
            this.addRootNodeToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.addRootNodeToolStripMenuItem.Text = "$[LABEL_ADD_ROOT_NODE]";
            this.addRootNodeToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.addChildNodeToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.child_add;
            this.addChildNodeToolStripMenuItem.Name = "addChildNodeToolStripMenuItem";
            this.addChildNodeToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.addChildNodeToolStripMenuItem.Text = "$[LABEL_ADD_CHILD_NODE]";
            this.addChildNodeToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.addSiblingNodeToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.sibling_add;
            this.addSiblingNodeToolStripMenuItem.Name = "addSiblingNodeToolStripMenuItem";
            this.addSiblingNodeToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.addSiblingNodeToolStripMenuItem.Text = "$[LABEL_ADD_SIBLING_NODE]";
            this.addSiblingNodeToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(236, 6);

            this.nodePropertiesToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.add_root_node_16x16;
            this.nodePropertiesToolStripMenuItem.Name = "nodePropertiesToolStripMenuItem";
            this.nodePropertiesToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.nodePropertiesToolStripMenuItem.Text = "$[LABEL_NODE_PROPERTIES]";

            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showHelpToolStripMenuItem,
            this.toolStripMenuItem10,
            this.sendIssueToolStripMenuItem,
            this.toolStripMenuItem11,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(100, 20);
            this.helpToolStripMenuItem.Text = "$[LABEL_HELP]";

            this.showHelpToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.help;
            this.showHelpToolStripMenuItem.Name = "showHelpToolStripMenuItem";
            this.showHelpToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.showHelpToolStripMenuItem.Text = "$[LABEL_HELP]";
            this.showHelpToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(202, 6);

            this.sendIssueToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.bug_16x16;
            this.sendIssueToolStripMenuItem.Name = "sendIssueToolStripMenuItem";
            this.sendIssueToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.sendIssueToolStripMenuItem.Text = "$[LABEL_ISSUE_REPORT]";
            this.sendIssueToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(202, 6);

            this.aboutToolStripMenuItem.Image = global::MindWikiClientLite.Properties.Resources.information;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.aboutToolStripMenuItem.Text = "$[LABEL_ABOUT]";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripFile.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelFile,
            this.toolStripButtonFileNew,
            this.toolStripButtonFileOpen,
            this.toolStripButtonFileSave,
            this.toolStripButtonSaveAs,
            this.toolStripSeparator2,
            this.toolStripLabelOnline,
            this.toolStripButtonLogIn,
            this.toolStripSeparator1,
            this.toolStripButtonHome,
            this.toolStripButtonDocSpaces,
            this.toolStripButtonGoDraredorNe,
            this.toolStripSeparator5,
            this.toolStripButtonNaverDictionary,
            this.toolStripSeparator9,
            this.toolStripLabelImages,
            this.toolStripButtonInsertImage,
            this.toolStripButtonSymbols,
            this.toolStripButtonClipArts,
            this.toolStripButtonGoogleImages,
            this.toolStripSeparator7,
            this.toolStripButtonNodeProperties,
            this.toolStripButtonInsertMindMapToText,
            this.toolStripSeparator10,
            this.toolStripLabelHelp,
            this.toolStripButtonHelp,
            this.toolStripButtonSendIssue,
            this.toolStripSeparator3});
            this.toolStripFile.Location = new System.Drawing.Point(0, 0);
            this.toolStripFile.Name = "toolStripFile";
            this.toolStripFile.Size = new System.Drawing.Size(1194, 25);
            this.toolStripFile.Stretch = true;
            this.toolStripFile.TabIndex = 0;
            this.toolStripFile.Text = "File:";

            this.toolStripLabelFile.Name = "toolStripLabelFile";
            this.toolStripLabelFile.Size = new System.Drawing.Size(84, 22);
            this.toolStripLabelFile.Text = "$[LABEL_FILE]:";

            this.toolStripButtonFileNew.Image = global::MindWikiClientLite.Properties.Resources.page;
            this.toolStripButtonFileNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFileNew.Name = "toolStripButtonFileNew";
            this.toolStripButtonFileNew.Size = new System.Drawing.Size(106, 22);
            this.toolStripButtonFileNew.Text = "$[LABEL_NEW]";
            this.toolStripButtonFileNew.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripButtonFileOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFileOpen.Image = global::MindWikiClientLite.Properties.Resources.folder;
            this.toolStripButtonFileOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFileOpen.Name = "toolStripButtonFileOpen";
            this.toolStripButtonFileOpen.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonFileOpen.Text = "$[LABEL_OPEN]";
            this.toolStripButtonFileOpen.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripButtonFileSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFileSave.Image = global::MindWikiClientLite.Properties.Resources.disk;
            this.toolStripButtonFileSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFileSave.Name = "toolStripButtonFileSave";
            this.toolStripButtonFileSave.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonFileSave.Text = "$[LABEL_SAVE]";
            this.toolStripButtonFileSave.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripButtonSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveAs.Image = global::MindWikiClientLite.Properties.Resources.page_save;
            this.toolStripButtonSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveAs.Name = "toolStripButtonSaveAs";
            this.toolStripButtonSaveAs.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSaveAs.Text = "$[LABEL_SAVE_AS]";
            this.toolStripButtonSaveAs.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);

            this.toolStripLabelOnline.Name = "toolStripLabelOnline";
            this.toolStripLabelOnline.Size = new System.Drawing.Size(105, 22);
            this.toolStripLabelOnline.Text = "$[LABEL_ONLINE]:";

            this.toolStripButtonLogIn.Image = global::MindWikiClientLite.Properties.Resources.disconnect;
            this.toolStripButtonLogIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLogIn.Name = "toolStripButtonLogIn";
            this.toolStripButtonLogIn.Size = new System.Drawing.Size(115, 22);
            this.toolStripButtonLogIn.Text = "$[LABEL_LOGIN]";
            this.toolStripButtonLogIn.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);

            this.toolStripButtonHome.CheckOnClick = true;
            this.toolStripButtonHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonHome.Image = global::MindWikiClientLite.Properties.Resources.house;
            this.toolStripButtonHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHome.Name = "toolStripButtonHome";
            this.toolStripButtonHome.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonHome.Text = "$[LABEL_HOME]";
            this.toolStripButtonHome.Visible = false;
            this.toolStripButtonHome.Click += new System.EventHandler(this.toolStripButtonHome_Click);

            this.toolStripButtonDocSpaces.Image = global::MindWikiClientLite.Properties.Resources.database;
            this.toolStripButtonDocSpaces.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDocSpaces.Name = "toolStripButtonDocSpaces";
            this.toolStripButtonDocSpaces.Size = new System.Drawing.Size(194, 22);
            this.toolStripButtonDocSpaces.Text = "$[LABEL_DOCUMENT_SPACES]";

            this.toolStripButtonGoDraredorNe.Image = global::MindWikiClientLite.Properties.Resources.house;
            this.toolStripButtonGoDraredorNe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGoDraredorNe.Name = "toolStripButtonGoDraredorNe";
            this.toolStripButtonGoDraredorNe.Size = new System.Drawing.Size(164, 22);
            this.toolStripButtonGoDraredorNe.Text = "$[LABEL_GO_MANDKINE]";
            this.toolStripButtonGoDraredorNe.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);

            this.toolStripButtonNaverDictionary.CheckOnClick = true;
            this.toolStripButtonNaverDictionary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNaverDictionary.Image = global::MindWikiClientLite.Properties.Resources.naver_favicon_16x16;
            this.toolStripButtonNaverDictionary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNaverDictionary.Name = "toolStripButtonNaverDictionary";
            this.toolStripButtonNaverDictionary.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNaverDictionary.Text = "$[LABEL_NAVER_DICTIONARY]";

            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);

            this.toolStripLabelImages.Name = "toolStripLabelImages";
            this.toolStripLabelImages.Size = new System.Drawing.Size(106, 22);
            this.toolStripLabelImages.Text = "$[LABEL_IMAGES]:";

            this.toolStripButtonInsertImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonInsertImage.Image = global::MindWikiClientLite.Properties.Resources.picture_add;
            this.toolStripButtonInsertImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonInsertImage.Name = "toolStripButtonInsertImage";
            this.toolStripButtonInsertImage.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonInsertImage.Text = "$[LABEL_INSERT_IMAGE]";
            this.toolStripButtonInsertImage.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripButtonSymbols.CheckOnClick = true;
            this.toolStripButtonSymbols.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSymbols.Image = global::MindWikiClientLite.Properties.Resources.office2003iconsrp1_symbol;
            this.toolStripButtonSymbols.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSymbols.Name = "toolStripButtonSymbols";
            this.toolStripButtonSymbols.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSymbols.Text = "$[LABEL_SYMBOLS]";
            this.toolStripButtonSymbols.Click += new System.EventHandler(this.toolStripButtonSymbols_Click);

            this.toolStripButtonClipArts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClipArts.Image = global::MindWikiClientLite.Properties.Resources.office2003iconsrp1_clipart;
            this.toolStripButtonClipArts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClipArts.Name = "toolStripButtonClipArts";
            this.toolStripButtonClipArts.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonClipArts.Text = "$[LABEL_CLIPARTS]";

            this.toolStripButtonGoogleImages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonGoogleImages.Image = global::MindWikiClientLite.Properties.Resources.search;
            this.toolStripButtonGoogleImages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGoogleImages.Name = "toolStripButtonGoogleImages";
            this.toolStripButtonGoogleImages.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonGoogleImages.Text = "$[LABEL_GOOGLE_IMAGES]";

            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);

            this.toolStripButtonNodeProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNodeProperties.Image = global::MindWikiClientLite.Properties.Resources.add_root_node_16x16;
            this.toolStripButtonNodeProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNodeProperties.Name = "toolStripButtonNodeProperties";
            this.toolStripButtonNodeProperties.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNodeProperties.Text = "$[LABEL_NODE_PROPERTIES]";

            this.toolStripButtonInsertMindMapToText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonInsertMindMapToText.Image = global::MindWikiClientLite.Properties.Resources.map_go;
            this.toolStripButtonInsertMindMapToText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonInsertMindMapToText.Name = "toolStripButtonInsertMindMapToText";
            this.toolStripButtonInsertMindMapToText.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonInsertMindMapToText.Text = "$[LABEL_IMPORT_MINDMAP_TO_TEXT]";
            this.toolStripButtonInsertMindMapToText.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);

            this.toolStripLabelHelp.Name = "toolStripLabelHelp";
            this.toolStripLabelHelp.Size = new System.Drawing.Size(91, 15);
            this.toolStripLabelHelp.Text = "$[LABEL_HELP]:";

            this.toolStripButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonHelp.Image = global::MindWikiClientLite.Properties.Resources.help;
            this.toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHelp.Name = "toolStripButtonHelp";
            this.toolStripButtonHelp.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonHelp.Text = "$[LABEL_HELP]";
            this.toolStripButtonHelp.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripButtonSendIssue.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSendIssue.Image = global::MindWikiClientLite.Properties.Resources.bug_16x16;
            this.toolStripButtonSendIssue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSendIssue.Name = "toolStripButtonSendIssue";
            this.toolStripButtonSendIssue.Size = new System.Drawing.Size(23, 20);
            this.toolStripButtonSendIssue.Text = "$[LABEL_ISSUE_REPORT]";
            this.toolStripButtonSendIssue.Click += new System.EventHandler(this.OnButtonClick);

            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);

            this.statusStripMain.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStripMain.Location = new System.Drawing.Point(0, 0);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(202, 22);
            this.statusStripMain.TabIndex = 3;
            this.statusStripMain.Text = "statusStrip1";
            this.statusStripMain.Visible = false;

            this.toolStripContainerMain.BottomToolStripPanel.Controls.Add(this.statusStripMain);
            this.toolStripContainerMain.ContentPanel.Controls.Add(this.dockPanelMain);
            this.toolStripContainerMain.ContentPanel.Controls.Add(this.adPanelControlMain);
            this.toolStripContainerMain.ContentPanel.Size = new System.Drawing.Size(1194, 275);
            this.toolStripContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainerMain.Location = new System.Drawing.Point(0, 24);
            this.toolStripContainerMain.Name = "toolStripContainerMain";
            this.toolStripContainerMain.Size = new System.Drawing.Size(1194, 325);
            this.toolStripContainerMain.TabIndex = 4;
            this.toolStripContainerMain.Text = "toolStripContainer1";
            this.toolStripContainerMain.TopToolStripPanel.Controls.Add(this.toolStripFile);
            this.toolStripContainerMain.TopToolStripPanel.Controls.Add(this.toolStripStyle);

            this.adPanelControlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.adPanelControlMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.adPanelControlMain.Location = new System.Drawing.Point(0, 245);
            this.adPanelControlMain.Name = "adPanelControlMain";
            this.adPanelControlMain.Size = new System.Drawing.Size(1194, 30);
            this.adPanelControlMain.TabIndex = 3;

            this.toolStripStyle.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripStyle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelStyle,
            this.toolStripDropDownButtonFormatBlock,
            this.toolStripButtonInsertHR,
            this.toolStripSeparator12,
            this.toolStripLabelFont,
            this.toolStripButtonBold,
            this.toolStripButtonItalic,
            this.toolStripButtonUnderline,
            this.toolStripButtonStrikeThrough,
            this.toolStripButtonSubscript,
            this.toolStripButtonSuperscript,
            this.toolStripSeparator8,
            this.toolStripLabelParagraph,
            this.toolStripButtonJustifyLeft,
            this.toolStripButtonJustifyCenter,
            this.toolStripButtonJustifyRight,
            this.toolStripSeparator4,
            this.toolStripButtonIndent,
            this.toolStripButtonOutdent,
            this.toolStripSeparator6,
            this.toolStripButtonInsertOrderedList,
            this.toolStripButtonInsertUnorderedList});
            this.toolStripStyle.Location = new System.Drawing.Point(0, 25);
            this.toolStripStyle.Name = "toolStripStyle";
            this.toolStripStyle.Size = new System.Drawing.Size(1194, 25);
            this.toolStripStyle.Stretch = true;
            this.toolStripStyle.TabIndex = 5;

            this.toolStripLabelStyle.Name = "toolStripLabelStyle";
            this.toolStripLabelStyle.Size = new System.Drawing.Size(95, 22);
            this.toolStripLabelStyle.Text = "$[LABEL_STYLE]:";

            this.toolStripDropDownButtonFormatBlock.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pToolStripMenuItem,
            this.h1ToolStripMenuItem,
            this.h2ToolStripMenuItem,
            this.h3ToolStripMenuItem,
            this.h4ToolStripMenuItem,
            this.h5ToolStripMenuItem,
            this.h6ToolStripMenuItem,
            this.addressToolStripMenuItem,
            this.preToolStripMenuItem,
            this.wikiCodeToolStripMenuItem});
            this.toolStripDropDownButtonFormatBlock.Image = global::MindWikiClientLite.Properties.Resources.style;
            this.toolStripDropDownButtonFormatBlock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonFormatBlock.Name = "toolStripDropDownButtonFormatBlock";
            this.toolStripDropDownButtonFormatBlock.Size = new System.Drawing.Size(174, 22);
            this.toolStripDropDownButtonFormatBlock.Text = "$[LABEL_CHANGE_STYLE]";

            this.pToolStripMenuItem.Name = "pToolStripMenuItem";
            this.pToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.pToolStripMenuItem.Tag = "<p>";
            this.pToolStripMenuItem.Text = "P";
            this.pToolStripMenuItem.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.h1ToolStripMenuItem.Name = "h1ToolStripMenuItem";
            this.h1ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.h1ToolStripMenuItem.Tag = "<h1>";
            this.h1ToolStripMenuItem.Text = "H1";
            this.h1ToolStripMenuItem.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.h2ToolStripMenuItem.Name = "h2ToolStripMenuItem";
            this.h2ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.h2ToolStripMenuItem.Tag = "<h2>";
            this.h2ToolStripMenuItem.Text = "H2";
            this.h2ToolStripMenuItem.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.h3ToolStripMenuItem.Name = "h3ToolStripMenuItem";
            this.h3ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.h3ToolStripMenuItem.Tag = "<h3>";
            this.h3ToolStripMenuItem.Text = "H3";
            this.h3ToolStripMenuItem.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.h4ToolStripMenuItem.Name = "h4ToolStripMenuItem";
            this.h4ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.h4ToolStripMenuItem.Tag = "<h4>";
            this.h4ToolStripMenuItem.Text = "H4";
            this.h4ToolStripMenuItem.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.h5ToolStripMenuItem.Name = "h5ToolStripMenuItem";
            this.h5ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.h5ToolStripMenuItem.Tag = "<h5>";
            this.h5ToolStripMenuItem.Text = "H5";
            this.h5ToolStripMenuItem.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.h6ToolStripMenuItem.Name = "h6ToolStripMenuItem";
            this.h6ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.h6ToolStripMenuItem.Tag = "<h6>";
            this.h6ToolStripMenuItem.Text = "H6";
            this.h6ToolStripMenuItem.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.addressToolStripMenuItem.Name = "addressToolStripMenuItem";
            this.addressToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.addressToolStripMenuItem.Tag = "<address>";
            this.addressToolStripMenuItem.Text = "Address";
            this.addressToolStripMenuItem.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.preToolStripMenuItem.Name = "preToolStripMenuItem";
            this.preToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.preToolStripMenuItem.Tag = "<pre>";
            this.preToolStripMenuItem.Text = "Pre";
            this.preToolStripMenuItem.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.wikiCodeToolStripMenuItem.Name = "wikiCodeToolStripMenuItem";
            this.wikiCodeToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.wikiCodeToolStripMenuItem.Tag = "<span class='wikicode'>";
            this.wikiCodeToolStripMenuItem.Text = "WikiCode";
            this.wikiCodeToolStripMenuItem.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.toolStripButtonInsertHR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonInsertHR.Image = global::MindWikiClientLite.Properties.Resources.text_horizontalrule;
            this.toolStripButtonInsertHR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonInsertHR.Name = "toolStripButtonInsertHR";
            this.toolStripButtonInsertHR.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonInsertHR.Tag = "InsertHorizontalRule";
            this.toolStripButtonInsertHR.Text = "$[LABEL_INSERT_HR]";
            this.toolStripButtonInsertHR.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);

            this.toolStripLabelFont.Name = "toolStripLabelFont";
            this.toolStripLabelFont.Size = new System.Drawing.Size(93, 22);
            this.toolStripLabelFont.Text = "$[LABEL_FONT]:";

            this.toolStripButtonBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonBold.Image = global::MindWikiClientLite.Properties.Resources.text_bold;
            this.toolStripButtonBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonBold.Name = "toolStripButtonBold";
            this.toolStripButtonBold.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonBold.Tag = "Bold";
            this.toolStripButtonBold.Text = "$[LABEL_BOLD]";
            this.toolStripButtonBold.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.toolStripButtonItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonItalic.Image = global::MindWikiClientLite.Properties.Resources.text_italic;
            this.toolStripButtonItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonItalic.Name = "toolStripButtonItalic";
            this.toolStripButtonItalic.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonItalic.Tag = "Italic";
            this.toolStripButtonItalic.Text = "$[LABEL_ITALIC]";
            this.toolStripButtonItalic.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.toolStripButtonUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUnderline.Image = global::MindWikiClientLite.Properties.Resources.text_underline;
            this.toolStripButtonUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUnderline.Name = "toolStripButtonUnderline";
            this.toolStripButtonUnderline.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonUnderline.Tag = "Underline";
            this.toolStripButtonUnderline.Text = "$[LABEL_UNDERLINE]";
            this.toolStripButtonUnderline.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.toolStripButtonStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonStrikeThrough.Image = global::MindWikiClientLite.Properties.Resources.text_strikethrough;
            this.toolStripButtonStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStrikeThrough.Name = "toolStripButtonStrikeThrough";
            this.toolStripButtonStrikeThrough.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonStrikeThrough.Tag = "StrikeThrough";
            this.toolStripButtonStrikeThrough.Text = "$[LABEL_STRIKE_THROUGH]";
            this.toolStripButtonStrikeThrough.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.toolStripButtonSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSubscript.Image = global::MindWikiClientLite.Properties.Resources.text_subscript;
            this.toolStripButtonSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSubscript.Name = "toolStripButtonSubscript";
            this.toolStripButtonSubscript.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSubscript.Tag = "Subscript";
            this.toolStripButtonSubscript.Text = "$[LABEL_SUBSCRIPT]";
            this.toolStripButtonSubscript.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.toolStripButtonSuperscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSuperscript.Image = global::MindWikiClientLite.Properties.Resources.text_superscript;
            this.toolStripButtonSuperscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSuperscript.Name = "toolStripButtonSuperscript";
            this.toolStripButtonSuperscript.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSuperscript.Tag = "Superscript";
            this.toolStripButtonSuperscript.Text = "$[LABEL_SUPERSCRIPT]";
            this.toolStripButtonSuperscript.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);

            this.toolStripLabelParagraph.Name = "toolStripLabelParagraph";
            this.toolStripLabelParagraph.Size = new System.Drawing.Size(132, 22);
            this.toolStripLabelParagraph.Text = "$[LABEL_PARAGRAPH]:";

            this.toolStripButtonJustifyLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonJustifyLeft.Image = global::MindWikiClientLite.Properties.Resources.text_align_left;
            this.toolStripButtonJustifyLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonJustifyLeft.Name = "toolStripButtonJustifyLeft";
            this.toolStripButtonJustifyLeft.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonJustifyLeft.Tag = "JustifyLeft";
            this.toolStripButtonJustifyLeft.Text = "$[LABEL_JUSTIFY_LEFT]";
            this.toolStripButtonJustifyLeft.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.toolStripButtonJustifyCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonJustifyCenter.Image = global::MindWikiClientLite.Properties.Resources.text_align_center;
            this.toolStripButtonJustifyCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonJustifyCenter.Name = "toolStripButtonJustifyCenter";
            this.toolStripButtonJustifyCenter.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonJustifyCenter.Tag = "JustifyCenter";
            this.toolStripButtonJustifyCenter.Text = "$[LABEL_JUSTIFY_CENTER]";
            this.toolStripButtonJustifyCenter.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.toolStripButtonJustifyRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonJustifyRight.Image = global::MindWikiClientLite.Properties.Resources.text_align_right;
            this.toolStripButtonJustifyRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonJustifyRight.Name = "toolStripButtonJustifyRight";
            this.toolStripButtonJustifyRight.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonJustifyRight.Tag = "JustifyRight";
            this.toolStripButtonJustifyRight.Text = "$[LABEL_JUSTIFY_RIGHT]";
            this.toolStripButtonJustifyRight.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);

            this.toolStripButtonIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonIndent.Image = global::MindWikiClientLite.Properties.Resources.text_indent;
            this.toolStripButtonIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonIndent.Name = "toolStripButtonIndent";
            this.toolStripButtonIndent.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonIndent.Tag = "Indent";
            this.toolStripButtonIndent.Text = "$[LABEL_INDENT]";
            this.toolStripButtonIndent.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.toolStripButtonOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOutdent.Image = global::MindWikiClientLite.Properties.Resources.text_indent_remove;
            this.toolStripButtonOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOutdent.Name = "toolStripButtonOutdent";
            this.toolStripButtonOutdent.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOutdent.Tag = "Outdent";
            this.toolStripButtonOutdent.Text = "$[LABEL_OUTDENT]";
            this.toolStripButtonOutdent.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);

            this.toolStripButtonInsertOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonInsertOrderedList.Image = global::MindWikiClientLite.Properties.Resources.text_list_numbers;
            this.toolStripButtonInsertOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonInsertOrderedList.Name = "toolStripButtonInsertOrderedList";
            this.toolStripButtonInsertOrderedList.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonInsertOrderedList.Tag = "InsertOrderedList";
            this.toolStripButtonInsertOrderedList.Text = "$[LABEL_INSERT_ORDERED_LIST]";
            this.toolStripButtonInsertOrderedList.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.toolStripButtonInsertUnorderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonInsertUnorderedList.Image = global::MindWikiClientLite.Properties.Resources.text_list_bullets;
            this.toolStripButtonInsertUnorderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonInsertUnorderedList.Name = "toolStripButtonInsertUnorderedList";
            this.toolStripButtonInsertUnorderedList.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonInsertUnorderedList.Tag = "InsertUnorderedList";
            this.toolStripButtonInsertUnorderedList.Text = "$[LABEL_INSERT_UNORDERED_LIST]";
            this.toolStripButtonInsertUnorderedList.Click += new System.EventHandler(this.OnHtmlItemClick);

            this.panelStatus.Controls.Add(this.labelMessage);
            this.panelStatus.Controls.Add(this.numericUpDownZoom);
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Location = new System.Drawing.Point(0, 349);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(1194, 32);
            this.panelStatus.TabIndex = 3;

            this.labelMessage.AutoSize = true;
            this.labelMessage.Location = new System.Drawing.Point(12, 11);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(107, 12);
            this.labelMessage.TabIndex = 4;
            this.labelMessage.Text = "$[LABEL_READY]";

            this.numericUpDownZoom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownZoom.Location = new System.Drawing.Point(1105, 6);
            this.numericUpDownZoom.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.numericUpDownZoom.Name = "numericUpDownZoom";
            this.numericUpDownZoom.Size = new System.Drawing.Size(77, 21);
            this.numericUpDownZoom.TabIndex = 3;
            this.numericUpDownZoom.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownZoom.ValueChanged += new System.EventHandler(this.numericUpDownZoom_ValueChanged);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1194, 381);
            this.Controls.Add(this.toolStripContainerMain);
            this.Controls.Add(this.panelStatus);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FormMain";
            this.Opacity = 0D;
            this.Text = "Loading...";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.toolStripFile.ResumeLayout(false);
            this.toolStripFile.PerformLayout();
            this.toolStripContainerMain.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainerMain.BottomToolStripPanel.PerformLayout();
            this.toolStripContainerMain.ContentPanel.ResumeLayout(false);
            this.toolStripContainerMain.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainerMain.TopToolStripPanel.PerformLayout();
            this.toolStripContainerMain.ResumeLayout(false);
            this.toolStripContainerMain.PerformLayout();
            this.toolStripStyle.ResumeLayout(false);
            this.toolStripStyle.PerformLayout();
            this.panelStatus.ResumeLayout(false);
            this.panelStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZoom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanelMain;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStripFile;
        private System.Windows.Forms.ToolStripButton toolStripButtonFileNew;
        private System.Windows.Forms.ToolStripButton toolStripButtonFileOpen;
        private System.Windows.Forms.ToolStripButton toolStripButtonFileSave;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripContainer toolStripContainerMain;
        private System.Windows.Forms.ToolStripLabel toolStripLabelFile;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem homeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem symbolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clipArtToolStripMenuItem;
        private System.Windows.Forms.Panel panelStatus;
        private System.Windows.Forms.NumericUpDown numericUpDownZoom;
        private System.Windows.Forms.ToolStripMenuItem mindMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addRootNodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addChildNodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addSiblingNodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mindMapToTextToolStripMenuItem;
        private IXVIVAN.Common.WinForms.AdPanelControl adPanelControlMain;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem insertHRToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStripStyle;
        private System.Windows.Forms.ToolStripLabel toolStripLabelStyle;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonFormatBlock;
        private System.Windows.Forms.ToolStripMenuItem pToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem h1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem h2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem h3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem h4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem h5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem h6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addressToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wikiCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel toolStripLabelOnline;
        private System.Windows.Forms.ToolStripButton toolStripButtonHome;
        private System.Windows.Forms.ToolStripButton toolStripButtonLogIn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonDocSpaces;
        private System.Windows.Forms.ToolStripButton toolStripButtonNaverDictionary;
        private System.Windows.Forms.ToolStripButton toolStripButtonSendIssue;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel toolStripLabelImages;
        private System.Windows.Forms.ToolStripButton toolStripButtonSymbols;
        private System.Windows.Forms.ToolStripButton toolStripButtonClipArts;
        private System.Windows.Forms.ToolStripButton toolStripButtonGoogleImages;
        private System.Windows.Forms.ToolStripLabel toolStripLabelFont;
        private System.Windows.Forms.ToolStripButton toolStripButtonBold;
        private System.Windows.Forms.ToolStripButton toolStripButtonItalic;
        private System.Windows.Forms.ToolStripButton toolStripButtonUnderline;
        private System.Windows.Forms.ToolStripButton toolStripButtonStrikeThrough;
        private System.Windows.Forms.ToolStripButton toolStripButtonSubscript;
        private System.Windows.Forms.ToolStripButton toolStripButtonSuperscript;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel toolStripLabelParagraph;
        private System.Windows.Forms.ToolStripButton toolStripButtonJustifyLeft;
        private System.Windows.Forms.ToolStripButton toolStripButtonJustifyCenter;
        private System.Windows.Forms.ToolStripButton toolStripButtonJustifyRight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonIndent;
        private System.Windows.Forms.ToolStripButton toolStripButtonOutdent;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButtonInsertOrderedList;
        private System.Windows.Forms.ToolStripButton toolStripButtonInsertUnorderedList;
        private System.Windows.Forms.ToolStripMenuItem logInToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem documentSpacesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem naverDictionaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendIssueToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripLabel toolStripLabelHelp;
        private System.Windows.Forms.ToolStripMenuItem showHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripButton toolStripButtonHelp;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomTo50ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomTo100ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomTo150ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomTo200ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomTo400ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonGoDraredorNe;
        private System.Windows.Forms.ToolStripMenuItem goDraredorNeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.ToolStripMenuItem googleImagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonInsertImage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButtonInsertMindMapToText;
        private System.Windows.Forms.ToolStripButton toolStripButtonInsertHR;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportMindMapToImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem nodePropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonNodeProperties;
    }
}
