/*
 * A save dialog that lets the user save a page either to a server or to a local file, with shared
 * title and tags boxes and server-only options for location, overwrite, public flag, category and
 * mail notification. The constructor creates a SaveDialogModel and passes both it and the form to
 * a SaveDialogController. Button and checkbox events are forwarded to that controller, and it
 * reaches back through the public properties and SetUI. State is shared through
 * m_model.RepositoryParams: the constructor sets its type to Server, Load copies stored tags and
 * options into the controls, tab switches change the type, and the Save click rebuilds the params
 * from the controls before handing off to the controller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
using IXVIVAN.MindWiki.Client.Forms;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.DrareDor;

namespace MindWikiClientLite
{
    /// <summary>
    /// 保存するダイアログ
    /// </summary>
    public class FormSave : Form, ISaveDialog
    {
        private System.ComponentModel.IContainer components = null;
        private TabControl tabControlMain;
        private TabPage tabPageToServer;
        private TabPage tabPageToLocal;
        /// <summary>
        /// The caption is set from outside through LoginButtonText, and a click opens the login
        /// dialog through the controller.
        /// </summary>
        private Button buttonLoggedAs;
        private TextBox textBoxLocation;
        private Label labelLocation;
        private CheckBox checkBoxOverwrite;
        private Button buttonSelectWikiPage;
        private Button buttonCancel;
        private Button buttonSave;
        private Label labelUsername;
        /// <summary>
        /// Holds every server-only option, so SetUI can hide or show all of them with one Visible
        /// change.
        /// </summary>
        private Panel panelOnlineToServer;
        private Label labelFileName;
        private TextBox textBoxFileName;
        private Button buttonBrowse;
        private TextBox textBoxTitle;
        private Label labelTitle;
        private TextBox textBoxTags;
        private Label labelTags;
        private CheckBox checkBoxIsPublic;
        /// <summary>
        /// Filled in FormSave_Load with DraredorCategoryInfo items, and shown only while
        /// checkBoxIsPublic is checked.
        /// </summary>
        private ComboBox comboBoxDrareDorNeCategory;
        private Label labelDrareDorNeCategory;
        /// <summary>
        /// Starts checked both here and in FormSave_Load, so notification is on unless a stored
        /// false value overrides it.
        /// </summary>
        private CheckBox checkBoxDrareDorNeMail;

        /// <summary>
        /// モデル
        /// </summary>
        private ISaveDialogModel m_model;

        /// <summary>
        /// コントローラ
        /// </summary>
        private ISaveDialogController m_controller;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose (disposing true), not on
            // the finalizer path, and the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree with layout suspended, so adding and sizing many controls does
        /// not trigger a relayout each time. Buttons are docked by anchors, the $[...] texts are
        /// set here, and the cancel button carries DialogResult.Cancel and is the form's
        /// CancelButton, so Escape closes the dialog with Cancel. ControlBox is false, so the title
        /// bar has no close button.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlMain = new TabControl();
            this.tabPageToServer = new TabPage();
            this.panelOnlineToServer = new Panel();
            this.comboBoxDrareDorNeCategory = new ComboBox();
            this.labelDrareDorNeCategory = new Label();
            this.checkBoxDrareDorNeMail = new CheckBox();
            this.checkBoxIsPublic = new CheckBox();
            this.buttonSelectWikiPage = new Button();
            this.checkBoxOverwrite = new CheckBox();
            this.textBoxLocation = new TextBox();
            this.labelLocation = new Label();
            this.labelUsername = new Label();
            this.buttonLoggedAs = new Button();
            this.tabPageToLocal = new TabPage();
            this.labelFileName = new Label();
            this.textBoxFileName = new TextBox();
            this.buttonBrowse = new Button();
            this.buttonCancel = new Button();
            this.buttonSave = new Button();
            this.textBoxTitle = new TextBox();
            this.labelTitle = new Label();
            this.textBoxTags = new TextBox();
            this.labelTags = new Label();
            this.tabControlMain.SuspendLayout();
            this.tabPageToServer.SuspendLayout();
            this.panelOnlineToServer.SuspendLayout();
            this.tabPageToLocal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControlMain.Controls.Add(this.tabPageToServer);
            this.tabControlMain.Controls.Add(this.tabPageToLocal);
            this.tabControlMain.Location = new Point(12, 90);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new Size(747, 256);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.SelectedIndexChanged += new EventHandler(this.tabControlMain_SelectedIndexChanged);
            // 
            // tabPageToServer
            // 
            this.tabPageToServer.Controls.Add(this.panelOnlineToServer);
            this.tabPageToServer.Controls.Add(this.labelUsername);
            this.tabPageToServer.Controls.Add(this.buttonLoggedAs);
            this.tabPageToServer.Location = new Point(4, 22);
            this.tabPageToServer.Name = "tabPageToServer";
            this.tabPageToServer.Padding = new Padding(3);
            this.tabPageToServer.Size = new Size(739, 230);
            this.tabPageToServer.TabIndex = 0;
            this.tabPageToServer.Text = "$[LABEL_SAVE_TO_SERVER]";
            this.tabPageToServer.UseVisualStyleBackColor = true;
            // 
            // panelOnlineToServer
            // 
            this.panelOnlineToServer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelOnlineToServer.Controls.Add(this.comboBoxDrareDorNeCategory);
            this.panelOnlineToServer.Controls.Add(this.labelDrareDorNeCategory);
            this.panelOnlineToServer.Controls.Add(this.checkBoxDrareDorNeMail);
            this.panelOnlineToServer.Controls.Add(this.checkBoxIsPublic);
            this.panelOnlineToServer.Controls.Add(this.buttonSelectWikiPage);
            this.panelOnlineToServer.Controls.Add(this.checkBoxOverwrite);
            this.panelOnlineToServer.Controls.Add(this.textBoxLocation);
            this.panelOnlineToServer.Controls.Add(this.labelLocation);
            this.panelOnlineToServer.Location = new Point(21, 51);
            this.panelOnlineToServer.Name = "panelOnlineToServer";
            this.panelOnlineToServer.Size = new Size(697, 173);
            this.panelOnlineToServer.TabIndex = 15;
            // 
            // comboBoxDrareDorNeCategory
            // 
            this.comboBoxDrareDorNeCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDrareDorNeCategory.FormattingEnabled = true;
            this.comboBoxDrareDorNeCategory.Location = new Point(147, 95);
            this.comboBoxDrareDorNeCategory.Name = "comboBoxDrareDorNeCategory";
            this.comboBoxDrareDorNeCategory.Size = new Size(315, 20);
            this.comboBoxDrareDorNeCategory.TabIndex = 21;
            this.comboBoxDrareDorNeCategory.Visible = false;
            // 
            // labelDrareDorNeCategory
            // 
            this.labelDrareDorNeCategory.AutoSize = true;
            this.labelDrareDorNeCategory.Location = new Point(3, 100);
            this.labelDrareDorNeCategory.Name = "labelDrareDorNeCategory";
            this.labelDrareDorNeCategory.Size = new Size(138, 12);
            this.labelDrareDorNeCategory.TabIndex = 20;
            this.labelDrareDorNeCategory.Text = "$[LABEL_CATEGORY]:";
            this.labelDrareDorNeCategory.Visible = false;
            // 
            // checkBoxDrareDorNeMail
            // 
            this.checkBoxDrareDorNeMail.AutoSize = true;
            this.checkBoxDrareDorNeMail.Checked = true;
            this.checkBoxDrareDorNeMail.CheckState = CheckState.Checked;
            this.checkBoxDrareDorNeMail.Location = new Point(3, 123);
            this.checkBoxDrareDorNeMail.Name = "checkBoxDrareDorNeMail";
            this.checkBoxDrareDorNeMail.Size = new Size(188, 16);
            this.checkBoxDrareDorNeMail.TabIndex = 19;
            this.checkBoxDrareDorNeMail.Text = "$[LABEL_NOTIFY_TO_MAIL]";
            this.checkBoxDrareDorNeMail.UseVisualStyleBackColor = true;
            this.checkBoxDrareDorNeMail.Visible = false;
            // 
            // checkBoxIsPublic
            // 
            this.checkBoxIsPublic.AutoSize = true;
            this.checkBoxIsPublic.Location = new Point(3, 73);
            this.checkBoxIsPublic.Name = "checkBoxIsPublic";
            this.checkBoxIsPublic.Size = new Size(146, 16);
            this.checkBoxIsPublic.TabIndex = 18;
            this.checkBoxIsPublic.Text = "$[LABEL_IS_PUBLIC]";
            this.checkBoxIsPublic.UseVisualStyleBackColor = true;
            this.checkBoxIsPublic.CheckedChanged += new EventHandler(this.checkBoxIsPublic_CheckedChanged);
            // 
            // buttonSelectWikiPage
            // 
            this.buttonSelectWikiPage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonSelectWikiPage.Location = new Point(574, 22);
            this.buttonSelectWikiPage.Name = "buttonSelectWikiPage";
            this.buttonSelectWikiPage.Size = new Size(120, 23);
            this.buttonSelectWikiPage.TabIndex = 13;
            this.buttonSelectWikiPage.Text = "$[LABEL_BROWSE]";
            this.buttonSelectWikiPage.UseVisualStyleBackColor = true;
            this.buttonSelectWikiPage.Click += new EventHandler(this.buttonSelectWikiPage_Click);
            // 
            // checkBoxOverwrite
            // 
            this.checkBoxOverwrite.AutoSize = true;
            this.checkBoxOverwrite.Location = new Point(3, 51);
            this.checkBoxOverwrite.Name = "checkBoxOverwrite";
            this.checkBoxOverwrite.Size = new Size(156, 16);
            this.checkBoxOverwrite.TabIndex = 10;
            this.checkBoxOverwrite.Text = "$[LABEL_OVERWRITE]";
            this.checkBoxOverwrite.UseVisualStyleBackColor = true;
            this.checkBoxOverwrite.CheckedChanged += new EventHandler(this.checkBoxOverwrite_CheckedChanged);
            // 
            // textBoxLocation
            // 
            this.textBoxLocation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxLocation.Location = new Point(5, 24);
            this.textBoxLocation.Name = "textBoxLocation";
            this.textBoxLocation.ReadOnly = true;
            this.textBoxLocation.Size = new Size(563, 21);
            this.textBoxLocation.TabIndex = 9;
            // 
            // labelLocation
            // 
            this.labelLocation.AutoSize = true;
            this.labelLocation.Location = new Point(3, 9);
            this.labelLocation.Name = "labelLocation";
            this.labelLocation.Size = new Size(133, 12);
            this.labelLocation.TabIndex = 8;
            this.labelLocation.Text = "$[LABEL_LOCATION]:";
            // 
            // labelUsername
            // 
            this.labelUsername.Location = new Point(19, 26);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new Size(92, 12);
            this.labelUsername.TabIndex = 14;
            this.labelUsername.Text = "$[LABEL_USERNAME]:";
            // 
            // buttonLoggedAs
            // 
            this.buttonLoggedAs.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.buttonLoggedAs.Location = new Point(117, 20);
            this.buttonLoggedAs.Name = "buttonLoggedAs";
            this.buttonLoggedAs.Size = new Size(601, 25);
            this.buttonLoggedAs.TabIndex = 2;
            this.buttonLoggedAs.Text = "$[LABEL_LOGGED_AS]";
            this.buttonLoggedAs.UseVisualStyleBackColor = true;
            this.buttonLoggedAs.Click += new EventHandler(this.buttonLoggedAs_Click);
            // 
            // tabPageToLocal
            // 
            this.tabPageToLocal.Controls.Add(this.labelFileName);
            this.tabPageToLocal.Controls.Add(this.textBoxFileName);
            this.tabPageToLocal.Controls.Add(this.buttonBrowse);
            this.tabPageToLocal.Location = new Point(4, 22);
            this.tabPageToLocal.Name = "tabPageToLocal";
            this.tabPageToLocal.Padding = new Padding(3);
            this.tabPageToLocal.Size = new Size(739, 230);
            this.tabPageToLocal.TabIndex = 1;
            this.tabPageToLocal.Text = "$[LABEL_SAVE_TO_LOCAL]";
            this.tabPageToLocal.UseVisualStyleBackColor = true;
            // 
            // labelFileName
            // 
            this.labelFileName.AutoSize = true;
            this.labelFileName.Location = new Point(18, 21);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new Size(132, 12);
            this.labelFileName.TabIndex = 8;
            this.labelFileName.Text = "$[LABEL_FILENAME]:";
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxFileName.Location = new Point(20, 36);
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new Size(567, 21);
            this.textBoxFileName.TabIndex = 7;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonBrowse.Location = new Point(593, 34);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new Size(120, 23);
            this.buttonBrowse.TabIndex = 6;
            this.buttonBrowse.Text = "$[LABEL_BROWSE]";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new EventHandler(this.buttonBrowse_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(659, 352);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(100, 30);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "$[LABEL_CANCEL]";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonSave.Location = new Point(553, 352);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(100, 30);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "$[LABEL_SAVE]";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxTitle.Location = new Point(10, 24);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new Size(749, 21);
            this.textBoxTitle.TabIndex = 14;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new Point(10, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(105, 12);
            this.labelTitle.TabIndex = 13;
            this.labelTitle.Text = "$[LABEL_TITLE]:";
            // 
            // textBoxTags
            // 
            this.textBoxTags.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxTags.Location = new Point(10, 63);
            this.textBoxTags.Name = "textBoxTags";
            this.textBoxTags.Size = new Size(749, 21);
            this.textBoxTags.TabIndex = 19;
            // 
            // labelTags
            // 
            this.labelTags.AutoSize = true;
            this.labelTags.Location = new Point(10, 48);
            this.labelTags.Name = "labelTags";
            this.labelTags.Size = new Size(104, 12);
            this.labelTags.TabIndex = 18;
            this.labelTags.Text = "$[LABEL_TAGS]:";
            // 
            // FormSave
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(771, 394);
            this.ControlBox = false;
            this.Controls.Add(this.textBoxTags);
            this.Controls.Add(this.labelTags);
            this.Controls.Add(this.textBoxTitle);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.tabControlMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSave";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "$[LABEL_SAVE]";
            this.Load += new EventHandler(this.FormSave_Load);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageToServer.ResumeLayout(false);
            this.panelOnlineToServer.ResumeLayout(false);
            this.panelOnlineToServer.PerformLayout();
            this.tabPageToLocal.ResumeLayout(false);
            this.tabPageToLocal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSave()
        {
            InitializeComponent();
			// This runs after InitializeComponent so that every control and its $[...] text
			// already exists when the changer is applied to the form.
			if (Singleton<ResourceManager>.Instance.ResourceChanger != null)  
			{
				Singleton<ResourceManager>.Instance.ResourceChanger.Change(this);
			}
            // モデル、コントローラを保持
            m_model = new SaveDialogModel();
            // The model is created first because the controller receives it together with this
            // form, which lets the controller call back into the properties below.
            m_controller = new SaveDialogController(this, m_model);
            // はじめはサーバに保存
            tabControlMain.SelectedIndex = 0;
            // Selecting index 0 again raises no SelectedIndexChanged, so the Server type is set
            // directly here. FormSave_Load reads these params, so they must exist before the form
            // is shown.
            m_model.RepositoryParams = new RepositoryParams(SaveLocation.Server);
        }

        /// <summary>
        /// Runs when the form is first shown and restores earlier saved options into the controls,
        /// so reopening the dialog keeps the user's last choices.
        /// </summary>
        private void FormSave_Load(object sender, EventArgs e)
        {
            // These controller checks run before the stored tags and DrareDor settings below are
            // copied into the controls.
            m_controller.CheckOnline();
            m_controller.CheckLocation();
            // タグ
            if(m_model.RepositoryParams.ContainsKey(ServerConstants.KeyTags))
            {
                // Runs only when the key is present. Otherwise the tags box keeps its current
                // text, such as a value set through Tags.
                textBoxTags.Text = m_model.RepositoryParams.GetStringValue(ServerConstants.KeyTags);
            }

            // m_model.Client must already be set by the time the form loads, because its model
            // supplies the provider used to list the categories.
            IResourceProvider resProvider = m_model.Client.Model.ResourceProvider;
            foreach(DraredorCategoryInfo categoryInfo in DrareDorConstants.GetCategories(resProvider))
            {
                // The DraredorCategoryInfo objects themselves are stored, so SelectedItem can
                // later be cast back to read Id.
                comboBoxDrareDorNeCategory.Items.Add(categoryInfo);
            }
            // This is the fallback selection when no stored category id matches. It throws if
            // GetCategories returned nothing.
            comboBoxDrareDorNeCategory.SelectedIndex = 0;

            // This is the default before any stored value is applied, so a missing key leaves mail
            // notification on.
            checkBoxDrareDorNeMail.Checked = true;

            if(m_model.RepositoryParams.ContainsKey(DrareDorConstants.KeyNotifyToMail))
            {
                // A stored value replaces the default of true set just above.
                checkBoxDrareDorNeMail.Checked = m_model.RepositoryParams.GetBooleanValue(DrareDorConstants.KeyNotifyToMail);
            }
            if(m_model.RepositoryParams.ContainsKey(DrareDorConstants.KeyCategoryId))
            {
                foreach(DraredorCategoryInfo categoryInfo in comboBoxDrareDorNeCategory.Items)
                {
                    // Categories are matched by Id string. The first match wins, and with no match
                    // the first item stays selected.
                    if(categoryInfo.Id == m_model.RepositoryParams.GetStringValue(DrareDorConstants.KeyCategoryId))
                    {
                        // The instance comes from Items itself, so assigning it selects that
                        // entry.
                        comboBoxDrareDorNeCategory.SelectedItem = categoryInfo;
                        break;
                    }
                }
            }
            // When the stored value equals the current state (for example false while unchecked),
            // no event fires, but the hidden category controls already match false.
            if(m_model.RepositoryParams.ContainsKey(DrareDorConstants.KeyIsPublic))
            {
                // Setting Checked to a new value raises CheckedChanged, which also shows or hides
                // the category label and combo.
                checkBoxIsPublic.Checked = m_model.RepositoryParams.GetBooleanValue(DrareDorConstants.KeyIsPublic);
            }
        }

        /// <summary>
        /// タイトル
        /// </summary>
        public string PageTitle
        {
            // Each getter reads the control directly with no cache, so the controller always sees
            // the user's current input.
            get
            {
                return this.textBoxTitle.Text;
            }
            set
            {
                this.textBoxTitle.Text = value;
            }
        }

        /// <summary>
        /// 上書きチェックボックスのチェック状態
        /// </summary>
        public bool Overwrite
        {
            get
            {
                return this.checkBoxOverwrite.Checked;
            }
            set
            {
                // Assigning a different value raises CheckedChanged, so this setter also ends up
                // calling OnOverwriteChanged on the controller.
                this.checkBoxOverwrite.Checked = value;
            }
        }

        /// <summary>
        /// ファイル名テキストボックスの文字列
        /// </summary>
        public string FileName
        {
            get
            {
                return this.textBoxFileName.Text;
            }
            set
            {
                this.textBoxFileName.Text = value;
            }
        }

        /// <summary>
        /// コントローラ
        /// </summary>
        public ISaveDialogController Controller
        {
            get
            {
                return m_controller;
            }
        }

        /// <summary>
        /// モデル
        /// </summary>
        public ISaveDialogModel Model
        {
            get
            {
                return m_model;
            }
        }

        /// <summary>
        /// ログインボタンのテキストを設定
        /// </summary>
        public string LoginButtonText
        {
            set
            {
                // This is write-only, so the form never reads the caption back.
                buttonLoggedAs.Text = value;
            }
        }

        /// <summary>
        /// オンラインの場合とオフラインの場合の画面切り替え
        /// </summary>
        /// <param name="isOnline"></param>
        public void SetUI(bool isOnline)
        {
            // Only the panel is hidden, so the username label and login button stay usable while
            // offline.
            panelOnlineToServer.Visible = isOnline;
        }

        /// <summary>
        /// 保存場所テキストボックスのテキスト
        /// </summary>
        public string SaveLocationText
        {
            set
            {
                textBoxLocation.Text = value;
            }
        }
        
        /// <summary>
        /// ページの名前テキストボックスを使用可能かどうかを設定する
        /// </summary>
        public bool PageTitleEnabled
        {
            set
            {
                // The tab switch handler also sets this, and whichever runs last decides the
                // state.
                this.textBoxTitle.Enabled = value;
            }
        }

        /// <summary>
        /// タグ
        /// </summary>
        public string Tags
        {
            get
            {
                return textBoxTags.Text;
            }
            set
            {
                textBoxTags.Text = value;
            }
        }

        /// <summary>
        /// ログインボタン押下
        /// </summary>
        private void buttonLoggedAs_Click(object sender, EventArgs e)
        {
            // The three browse and login handlers only forward to the controller, which decides
            // what dialog to show and which properties to update.
            m_controller.ShowLoginDialog();
        }

        /// <summary>
        /// ウィキページブラウズボタン押下
        /// </summary>
        private void buttonSelectWikiPage_Click(object sender, EventArgs e)
        {
            m_controller.ShowSelectWikiPageDialog();
        }

        /// <summary>
        /// ローカルブラウズボタン押下
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            m_controller.ShowSaveFileDialog();
        }

        /// <summary>
        /// 保存ボタン押下
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // 現在選択中のタブから保存方法を設定（Server or Local）
            SetRepositoryType();
            // 入力ボックスからパラメータを設定
            // キーや値についてはサーバーまたはRepository実装側に依存するので注意。
            // クライアント側で決まるものについては、ServerConstantsに定義しておく。
            m_model.RepositoryParams.Clear();
            // The params are cleared and rebuilt, so anything loaded earlier is dropped and each
            // key is added only once. The mail, category and public values are sent even for local
            // saves, or when the category combo is hidden.
            m_model.RepositoryParams.Add(ServerConstants.KeyTags, textBoxTags.Text);
            // The boolean is stored as is, which matches the GetBooleanValue read in
            // FormSave_Load.
            m_model.RepositoryParams.Add(DrareDorConstants.KeyNotifyToMail, checkBoxDrareDorNeMail.Checked);
            // This needs a selected category. FormSave_Load selects index 0, so the category list
            // must not be empty.
            m_model.RepositoryParams.Add(DrareDorConstants.KeyCategoryId, (comboBoxDrareDorNeCategory.SelectedItem as DraredorCategoryInfo).Id);
            // The public flag is stored unconditionally, so FormSave_Load can restore the check
            // state and the category visibility next time.
            m_model.RepositoryParams.Add(DrareDorConstants.KeyIsPublic, checkBoxIsPublic.Checked);
            
            // buttonSave has no DialogResult, so the dialog stays open unless the controller
            // closes it.
            m_controller.OnSaveButtonClick();
        }

        /// <summary>
        /// 上書きチェックボックスのチェック状態変更
        /// </summary>
        private void checkBoxOverwrite_CheckedChanged(object sender, EventArgs e)
        {
            // Fires both for user clicks and for the Overwrite setter.
            m_controller.OnOverwriteChanged();
        }

        /// <summary>
        /// 保存設定タブ切り替え
        /// </summary>
        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Server or Local
            SetRepositoryType();
            // タイトル（名前）入力ボックスの有効/無効
            this.textBoxTitle.Enabled = m_model.RepositoryParams.Type == SaveLocation.Local ? false : true;
            // On the local tab the title and tags are disabled, but buttonSave_Click still reads
            // textBoxTags.
            this.textBoxTags.Enabled = m_model.RepositoryParams.Type == SaveLocation.Local ? false : true;
        }

        /// <summary>
        /// 「ManDKiで公開する」のチェック状態変更
        /// </summary>
        private void checkBoxIsPublic_CheckedChanged(object sender, EventArgs e)
        {
            // カテゴリ選択コンボボックスの表示/非表示を切り替え
            labelDrareDorNeCategory.Visible = checkBoxIsPublic.Checked;
            // The combo follows the check state, so both are always shown or hidden together.
            comboBoxDrareDorNeCategory.Visible = checkBoxIsPublic.Checked;
        }

        /// <summary>
        /// 保存設定コントロールのタブによって、SaveLocationを設定
        /// </summary>
        private void SetRepositoryType()
        {
            // If neither tab is selected, Type keeps its previous value.
            if(tabControlMain.SelectedTab == tabPageToServer)
            {
                // Tabs are compared by object rather than by index, so the mapping to Server or
                // Local does not depend on the tab order.
                m_model.RepositoryParams.Type = SaveLocation.Server;
            }
            else if(tabControlMain.SelectedTab == tabPageToLocal)
            {
                // Local is chosen only when the local tab page is the selected one.
                m_model.RepositoryParams.Type = SaveLocation.Local;
            }
        }
    }
}
