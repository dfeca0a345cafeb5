using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
using IXVIVAN.Images;
using IXVIVAN.Images.ClipArt.Google;
using IXVIVAN.Logging;

namespace MindWikiClientLite
{
    /// <summary>
    /// Dock window that searches images on the web by words, a page of pictures at a time. The
    /// pictures are downloaded into DownFolder and dragged from the list into the mind map.
    /// </summary>
    public class DCGoogleImages : ToggleableDockContent
    {
        #region Member
        private const int MaxPicturesCount = 20;
        IResourceProvider m_rp;
        ILogger m_logger;
        string m_downFolder;
        int m_startNum;
        #endregion

        #region Initialize
        public DCGoogleImages()
        {
            InitializeComponent();

            if (Singleton<ResourceManager>.Instance.ResourceChanger != null)
            {
                Singleton<ResourceManager>.Instance.ResourceChanger.Change(this);
            }
        }

        private void OnButtonClick(object sender, EventArgs e)
        {
            if (sender == toolStripButtonSearch)
            {
                Search(0);
            }
            else if (sender == toolStripButtonPrev)
            {
                // Prev steps back one page and stops at 0: from 20 it goes to 0, and from 10 it
                // also goes to 0.
                Search(Math.Max(0, m_startNum - MaxPicturesCount));
            }
            else if (sender == toolStripButtonNext)
            {
                // Next always moves one page forward. Whether that page holds anything is known
                // only after the search.
                Search(m_startNum + MaxPicturesCount);
            }
        }

        private void textBoxWords_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Search(0);
            }
        }

        /// <summary>
        /// The search service takes the words as user name and the index of the first picture as
        /// password.
        /// </summary>
        private void Search(int startNum)
        {
            ImageServiceLoginInfo query = new ImageServiceLoginInfo();
            query.UserName = textBoxWords.Text;
            query.Password = startNum.ToString();

            List<PictureInfo> found = new List<PictureInfo>();
            new GoogleImageSearchService(m_rp, m_logger).GetPictures(query, null, found);

            // DownFolder must be set before the first search. The folder has to exist before the
            // file names below point into it.
            if (!Directory.Exists(m_downFolder))
            {
                Directory.CreateDirectory(m_downFolder);
            }

            List<PictureInfo> pictures = new List<PictureInfo>();
            foreach (PictureInfo pictureInfo in found)
            {
                // Only the first MaxPicturesCount results are kept, even if the service returns
                // more.
                if (pictures.Count == MaxPicturesCount)
                {
                    break;
                }
                // The file is named after the last segment of the URL path, so a MediaUrl ending
                // in "/a/b.jpg" becomes DownFolder\b.jpg. Two pictures with the same last segment
                // share one file. A MediaUrl that is not an absolute URI makes new Uri throw,
                // which ends the search.
                pictureInfo.FileName = Path.Combine(m_downFolder, Path.GetFileName(new Uri(pictureInfo.MediaUrl).LocalPath));
                pictures.Add(pictureInfo);
            }

            // m_startNum is set only after the results are in, so Prev and Next page from the last
            // search that completed.
            m_startNum = startNum;
            toolStripButtonPrev.Enabled = startNum > 0;
            // Next is enabled when a full page came back. A result of exactly 20 can therefore
            // lead to an empty next page.
            toolStripButtonNext.Enabled = found.Count >= MaxPicturesCount;

            // Pictures of an earlier search may have had the same file name, so they are fetched
            // again.
            userControlPictureList.Controller.Pictures = pictures;
            userControlPictureList.Controller.Logger = m_logger;
            userControlPictureList.Controller.ForceReload = true;
            userControlPictureList.Controller.StartDownload();
        }
        #endregion

        #region Properties
        public IResourceProvider ResourceProvider
        {
            set { m_rp = value; }
        }

        public ILogger Logger
        {
            set { m_logger = value; }
        }

        public string DownFolder
        {
            set { m_downFolder = value; }
        }

        public IXVIVAN.Common.Action.IActionHandler ClientActionHandler
        {
            set { userControlPictureList.ClientActionHandler = value; }
        }
        #endregion

        #region InitializeComponent
        private void InitializeComponent()
        {
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.textBoxWords = new System.Windows.Forms.TextBox();
            this.toolStripButtonSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrev = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNext = new System.Windows.Forms.ToolStripButton();
            this.userControlPictureList = new UserControlPictureList();
            this.toolStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSearch,
            this.toolStripButtonPrev,
            this.toolStripButtonNext});
            this.toolStripMain.Location = new System.Drawing.Point(0, 21);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(292, 25);
            this.toolStripMain.TabIndex = 1;
            // 
            // textBoxWords
            // 
            this.textBoxWords.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxWords.Location = new System.Drawing.Point(0, 0);
            this.textBoxWords.Name = "textBoxWords";
            this.textBoxWords.Size = new System.Drawing.Size(292, 21);
            this.textBoxWords.TabIndex = 0;
            this.textBoxWords.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxWords_KeyDown);
            // 
            // toolStripButtonSearch
            // 
            this.toolStripButtonSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSearch.Name = "toolStripButtonSearch";
            this.toolStripButtonSearch.Text = "$[LABEL_SEARCH]";
            this.toolStripButtonSearch.Click += new System.EventHandler(this.OnButtonClick);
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
            // userControlPictureList
            // 
            this.userControlPictureList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlPictureList.Location = new System.Drawing.Point(0, 46);
            this.userControlPictureList.Name = "userControlPictureList";
            this.userControlPictureList.Size = new System.Drawing.Size(292, 427);
            this.userControlPictureList.TabIndex = 2;
            // 
            // DCGoogleImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 473);
            this.Controls.Add(this.userControlPictureList);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.textBoxWords);
            this.Name = "DCGoogleImages";
            this.TabText = "$[LABEL_GOOGLE_IMAGES]";
            this.Text = "$[LABEL_GOOGLE_IMAGES]";
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.TextBox textBoxWords;
        private System.Windows.Forms.ToolStripButton toolStripButtonSearch;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrev;
        private System.Windows.Forms.ToolStripButton toolStripButtonNext;
        private UserControlPictureList userControlPictureList;
        #endregion
    }
}
