using System;
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
using IXVIVAN.Images;
using IXVIVAN.Images.ClipArt;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.MindWiki.Panel;

namespace MindWikiClientLite
{
    /// <summary>
    /// Dock window that browses clip arts by album, a page of pictures at a time. Offline the albums
    /// are the folders of the offline clip-art folder; the Online button switches to the online
    /// service. Pictures are dragged from the list into the mind map.
    /// </summary>
    public class DCClipArts : ToggleableDockContent, IClipArtPanel, IToggleablePanel
    {
        #region Member
        IClipArtPanelController m_controller;
        #endregion

        #region Initialize
        public DCClipArts()
        {
            InitializeComponent();

            if (Singleton<ResourceManager>.Instance.ResourceChanger != null)
            {
                Singleton<ResourceManager>.Instance.ResourceChanger.Change(this);
            }

            // No account for the online service is configured.
            m_controller = new ClipArtPanelController(String.Empty, String.Empty);
        }

        private void OnButtonClick(object sender, EventArgs e)
        {
            // One handler serves all three buttons, and the sender tells which one was clicked.
            // Online has CheckOnClick, so its checked state has already toggled when this runs.
            if (sender == toolStripButtonOnline)
            {
                m_controller.GetAlbums();
            }
            else if (sender == toolStripButtonPrev)
            {
                m_controller.GetPrevPictures();
            }
            else if (sender == toolStripButtonNext)
            {
                m_controller.GetNextPictures();
            }
        }

        /// <summary>
        /// Choosing an album shows its first page.
        /// </summary>
        private void comboBoxAlbums_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An item that is not an AlbumInfo, or no selection, sets SelectedAlbum to null.
            m_controller.SelectedAlbum = comboBoxAlbums.SelectedItem as AlbumInfo;
            m_controller.GetPictures(-1);
        }
        #endregion

        #region IClipArtPanel Members
        public bool PrevButtonEnabled
        {
            get { return toolStripButtonPrev.Enabled; }
            set { toolStripButtonPrev.Enabled = value; }
        }

        public bool NextButtonEnabled
        {
            get { return toolStripButtonNext.Enabled; }
            set { toolStripButtonNext.Enabled = value; }
        }

        public bool OnlineButtonChecked
        {
            get { return toolStripButtonOnline.Checked; }
            set { toolStripButtonOnline.Checked = value; }
        }

        public string OnlineButtonText
        {
            set { toolStripButtonOnline.Text = value; }
        }

        public IClipArtPanelController Controller
        {
            get { return m_controller; }
        }

        public IXVIVAN.Common.Action.IActionHandler ClientActionHandler
        {
            set { userControlPictureList.ClientActionHandler = value; }
        }

        public void ClearAlbums()
        {
            // Clearing the albums also clears the pictures, so nothing from the previous album
            // stays shown.
            comboBoxAlbums.Items.Clear();
            userControlPictureList.ClearPictures();
        }

        public void AddAlbum(AlbumInfo album)
        {
            comboBoxAlbums.Items.Add(album);
        }
        #endregion

        #region IToggleablePanel Members
        public IClient Client
        {
            // The panel needs no client, so the value is ignored.
            set { }
        }

        public void Init()
        {
            // Call Init after construction. The controller gets the panel and the picture list
            // before its own Init, so it can update both from there.
            m_controller.ClipArtPanel = this;
            m_controller.PictureList = userControlPictureList;
            m_controller.Init();
        }

        /// <summary>
        /// Nothing needs refreshing when the panel is shown.
        /// </summary>
        public void OnShowed()
        {
        }
        #endregion

        #region InitializeComponent
        private void InitializeComponent()
        {
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOnline = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrev = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNext = new System.Windows.Forms.ToolStripButton();
            this.comboBoxAlbums = new System.Windows.Forms.ComboBox();
            this.userControlPictureList = new UserControlPictureList();
            this.toolStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonOnline,
            this.toolStripButtonPrev,
            this.toolStripButtonNext});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(292, 25);
            this.toolStripMain.TabIndex = 0;
            // 
            // toolStripButtonOnline
            // 
            this.toolStripButtonOnline.CheckOnClick = true;
            this.toolStripButtonOnline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOnline.Name = "toolStripButtonOnline";
            this.toolStripButtonOnline.Text = "$[LABEL_ONLINE]";
            this.toolStripButtonOnline.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripButtonPrev
            // 
            this.toolStripButtonPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPrev.Enabled = false;
            this.toolStripButtonPrev.Name = "toolStripButtonPrev";
            this.toolStripButtonPrev.Text = "$[LABEL_PREVIOUS]";
            this.toolStripButtonPrev.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripButtonNext
            // 
            this.toolStripButtonNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonNext.Enabled = false;
            this.toolStripButtonNext.Name = "toolStripButtonNext";
            this.toolStripButtonNext.Text = "$[LABEL_NEXT]";
            this.toolStripButtonNext.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // comboBoxAlbums
            // 
            this.comboBoxAlbums.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBoxAlbums.DisplayMember = "Title";
            this.comboBoxAlbums.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlbums.Location = new System.Drawing.Point(0, 25);
            this.comboBoxAlbums.Name = "comboBoxAlbums";
            this.comboBoxAlbums.Size = new System.Drawing.Size(292, 20);
            this.comboBoxAlbums.TabIndex = 1;
            this.comboBoxAlbums.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlbums_SelectedIndexChanged);
            // 
            // userControlPictureList
            // 
            this.userControlPictureList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlPictureList.Location = new System.Drawing.Point(0, 45);
            this.userControlPictureList.Name = "userControlPictureList";
            this.userControlPictureList.Size = new System.Drawing.Size(292, 428);
            this.userControlPictureList.TabIndex = 2;
            // 
            // DCClipArts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 473);
            this.Controls.Add(this.userControlPictureList);
            this.Controls.Add(this.comboBoxAlbums);
            this.Controls.Add(this.toolStripMain);
            this.Name = "DCClipArts";
            this.TabText = "$[LABEL_CLIPARTS]";
            this.Text = "$[LABEL_CLIPARTS]";
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton toolStripButtonOnline;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrev;
        private System.Windows.Forms.ToolStripButton toolStripButtonNext;
        private System.Windows.Forms.ComboBox comboBoxAlbums;
        private UserControlPictureList userControlPictureList;
        #endregion
    }
}
