/*
 * Shows a dock window that switches between an online view and an offline view with a single login
 * button. The online view has a space list above a page tree. The constructor applies the optional
 * resource changer, builds a DocumentSpacesModel and a DocumentSpacesController over this window
 * and model, and subscribes to Disposed. Init, the login click and disposal are each passed on to
 * the controller. SetUI, which runs on every OnShowed, reads the server model's IsOnline flag to
 * choose the visible panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
using IXVIVAN.MindWiki.Panel;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.MindWiki.Server;
using IXVIVAN.MindWiki.Control;
using IXVIVAN.MindWiki.Editor;
using IXVIVAN.MindWiki.Client;
using IXVIVAN.MindWiki.Client.Panels;
using System.Runtime.CompilerServices;
using IXVIVAN.DrareDor.Client;

namespace MindWikiClientLite
{
    /// <summary>
    /// Dock window that lists document spaces and their page tree while online, and only a login
    /// button while offline.
    /// </summary>
    public class DCDocSpaces : ToggleableDockContent, IDocumentSpaces, IToggleablePanel
    {
        #region Member
        /// <summary>
        /// Created once in the constructor and returned by Controller.
        /// </summary>
        IDocumentSpacesController m_controller;
        /// <summary>
        /// Created once in the constructor and returned by Model.
        /// </summary>
        IDocumentSpacesModel m_model;
        #endregion

        #region Initialize
        public DCDocSpaces()
        {
            InitializeComponent();

            // Without a resource changer, the texts keep the bracketed keys set in
            // InitializeComponent.
            if (Singleton<ResourceManager>.Instance.ResourceChanger != null)
            {
                Singleton<ResourceManager>.Instance.ResourceChanger.Change(this);
            }

            // The model is created first because the controller's constructor takes it.
            m_model = new DocumentSpacesModel();
            m_controller = new DocumentSpacesController(this, m_model);

            // The controller hears about disposal through the Disposed event, so it is told when
            // the window is gone.
            this.Disposed += new EventHandler(OnDisposed);
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            // The handler only forwards the click and does not switch panels. The view changes
            // only when SetUI runs again.
            m_controller.OnLoginButtonClick();
        }

        private void OnDisposed(object sender, EventArgs e)
        {
            m_controller.OnDisposed();
        }
        #endregion

        #region IDocumentSpaces Members
        public IClient Client
        {
            // Any assigned client is discarded.
            set { }
        }
        #endregion

        #region IToggleablePanel Members
        public void Init()
        {
            // The controller's Init runs only when a caller invokes this, not during construction.
            m_controller.Init();
        }

        /// <summary>
        /// The online or offline view is recomputed each time the panel is shown, not just once.
        /// </summary>
        public void OnShowed()
        {
            SetUI();
        }
        #endregion

        public IDocumentSpacesController Controller
        {
            get { return m_controller; }
        }

        public IDocumentSpacesModel Model
        {
            get { return m_model; }
        }

        public ISpaceList SpaceList
        {
            get { return userControlSpaceListOnline; }
        }

        public IPageTree PageTree
        {
            get { return userControlPageTreeOnline; }
        }

        /// <summary>
        /// Both panels fill the same area, so exactly one must be visible. The server state is read
        /// at call time, so call this again after it changes.
        /// </summary>
        public void SetUI()
        {
            // Needs the ServerManager singleton to hold a Server with a Model at call time.
            Boolean isOnline = Singleton<ServerManager>.Instance.Server.Model.IsOnline;
            panelOnline.Visible = isOnline;
            panelOffline.Visible = !isOnline;
        }

        #region Dispose
        /// <summary>
        /// Base disposal raises Disposed, which reaches OnDisposed and so the controller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// The page tree is linked to the space list through its SpaceList property.
        /// FixedPanel.Panel1 keeps the space list's height on resize while the tree takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DCDocSpaces));
            this.panelOnline = new System.Windows.Forms.Panel();
            this.splitContainerOnline = new System.Windows.Forms.SplitContainer();
            this.userControlSpaceListOnline = new UserControlSpaceList();
            this.userControlPageTreeOnline = new UserControlPageTree();
            this.panelOffline = new System.Windows.Forms.Panel();
            this.buttonLogin = new System.Windows.Forms.Button();
            this.panelOnline.SuspendLayout();
            this.splitContainerOnline.Panel1.SuspendLayout();
            this.splitContainerOnline.Panel2.SuspendLayout();
            this.splitContainerOnline.SuspendLayout();
            this.panelOffline.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelOnline
            // 
            this.panelOnline.Controls.Add(this.splitContainerOnline);
            this.panelOnline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOnline.Location = new System.Drawing.Point(0, 0);
            this.panelOnline.Name = "panelOnline";
            this.panelOnline.Size = new System.Drawing.Size(503, 375);
            this.panelOnline.TabIndex = 0;
            // 
            // splitContainerOnline
            // 
            this.splitContainerOnline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerOnline.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerOnline.Location = new System.Drawing.Point(0, 0);
            this.splitContainerOnline.Name = "splitContainerOnline";
            this.splitContainerOnline.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerOnline.Panel1.Controls.Add(this.userControlSpaceListOnline);
            this.splitContainerOnline.Panel2.Controls.Add(this.userControlPageTreeOnline);
            this.splitContainerOnline.Size = new System.Drawing.Size(503, 375);
            this.splitContainerOnline.SplitterWidth = 10;
            this.splitContainerOnline.TabIndex = 0;
            // 
            // userControlSpaceListOnline
            // 
            this.userControlSpaceListOnline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlSpaceListOnline.Location = new System.Drawing.Point(0, 0);
            this.userControlSpaceListOnline.Name = "userControlSpaceListOnline";
            this.userControlSpaceListOnline.ShowFavoritesButton = false;
            this.userControlSpaceListOnline.ShowRecentlyUpdatedButton = false;
            this.userControlSpaceListOnline.Size = new System.Drawing.Size(503, 50);
            this.userControlSpaceListOnline.TabIndex = 0;
            // 
            // userControlPageTreeOnline
            // 
            this.userControlPageTreeOnline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlPageTreeOnline.Location = new System.Drawing.Point(0, 0);
            this.userControlPageTreeOnline.Name = "userControlPageTreeOnline";
            this.userControlPageTreeOnline.ShowEditButton = true;
            this.userControlPageTreeOnline.Size = new System.Drawing.Size(503, 315);
            this.userControlPageTreeOnline.SpaceList = this.userControlSpaceListOnline;
            this.userControlPageTreeOnline.TabIndex = 0;
            // 
            // panelOffline
            // 
            this.panelOffline.Controls.Add(this.buttonLogin);
            this.panelOffline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOffline.Location = new System.Drawing.Point(0, 0);
            this.panelOffline.Name = "panelOffline";
            this.panelOffline.Size = new System.Drawing.Size(503, 375);
            this.panelOffline.TabIndex = 1;
            // 
            // buttonLogin
            // 
            this.buttonLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLogin.Location = new System.Drawing.Point(12, 12);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(479, 30);
            this.buttonLogin.TabIndex = 0;
            this.buttonLogin.Text = "$[LABEL_CLICK_HERE_TO_LOGIN]";
            this.buttonLogin.UseVisualStyleBackColor = true;
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // DCDocSpaces
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 375);
            this.Controls.Add(this.panelOnline);
            this.Controls.Add(this.panelOffline);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DCDocSpaces";
            this.TabText = "$[LABEL_DOCUMENT_SPACES]";
            this.Text = "$[LABEL_DOCUMENT_SPACES]";
            this.panelOnline.ResumeLayout(false);
            this.splitContainerOnline.Panel1.ResumeLayout(false);
            this.splitContainerOnline.Panel2.ResumeLayout(false);
            this.splitContainerOnline.ResumeLayout(false);
            this.panelOffline.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelOnline;
        private System.Windows.Forms.Panel panelOffline;
        private System.Windows.Forms.Button buttonLogin;
        private System.Windows.Forms.SplitContainer splitContainerOnline;
        /// <summary>
        /// Returned by SpaceList, and also given to the page tree's SpaceList property in
        /// InitializeComponent.
        /// </summary>
        private UserControlSpaceList userControlSpaceListOnline;
        private UserControlPageTree userControlPageTreeOnline;
        #endregion
    }
}
