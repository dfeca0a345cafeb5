namespace MindWikiClientLite
{
    partial class FormSelectWikiPage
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
            this.textBoxLocation = new System.Windows.Forms.TextBox();
            this.labelLocation = new System.Windows.Forms.Label();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.userControlSpaceListMain = new MindWikiClientLite.UserControlSpaceList();
            this.userControlPageTreeMain = new MindWikiClientLite.UserControlPageTree();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonLoginAsOther = new System.Windows.Forms.Button();
            this.panelOnline = new System.Windows.Forms.Panel();
            this.panelOffline = new System.Windows.Forms.Panel();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.panelOnline.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxLocation
            // 
            this.textBoxLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLocation.Location = new System.Drawing.Point(139, 0);
            this.textBoxLocation.Name = "textBoxLocation";
            this.textBoxLocation.ReadOnly = true;
            this.textBoxLocation.Size = new System.Drawing.Size(641, 21);
            this.textBoxLocation.TabIndex = 12;
            // 
            // labelLocation
            // 
            this.labelLocation.AutoSize = true;
            this.labelLocation.Location = new System.Drawing.Point(0, 3);
            this.labelLocation.Name = "labelLocation";
            this.labelLocation.Size = new System.Drawing.Size(133, 12);
            this.labelLocation.TabIndex = 11;
            this.labelLocation.Text = "$[LABEL_LOCATION]:";
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 27);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.userControlSpaceListMain);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.userControlPageTreeMain);
            this.splitContainerMain.Size = new System.Drawing.Size(780, 310);
            this.splitContainerMain.SplitterDistance = 363;
            this.splitContainerMain.SplitterWidth = 10;
            this.splitContainerMain.TabIndex = 10;
            // 
            // userControlSpaceListMain
            // 
            this.userControlSpaceListMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlSpaceListMain.Location = new System.Drawing.Point(0, 0);
            this.userControlSpaceListMain.Name = "userControlSpaceListMain";
            this.userControlSpaceListMain.ShowFavoritesButton = false;
            this.userControlSpaceListMain.ShowRecentlyUpdatedButton = false;
            this.userControlSpaceListMain.Size = new System.Drawing.Size(361, 308);
            this.userControlSpaceListMain.TabIndex = 0;
            // 
            // userControlPageTreeMain
            // 
            this.userControlPageTreeMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlPageTreeMain.Location = new System.Drawing.Point(0, 0);
            this.userControlPageTreeMain.Name = "userControlPageTreeMain";
            this.userControlPageTreeMain.ShowEditButton = false;
            this.userControlPageTreeMain.Size = new System.Drawing.Size(405, 308);
            this.userControlPageTreeMain.SpaceList = this.userControlSpaceListMain;
            this.userControlPageTreeMain.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(586, 355);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 30);
            this.buttonOK.TabIndex = 13;
            this.buttonOK.Text = "$[LABEL_OK]";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(692, 355);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 30);
            this.buttonCancel.TabIndex = 14;
            this.buttonCancel.Text = "$[LABEL_CANCEL]";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonLoginAsOther
            // 
            this.buttonLoginAsOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonLoginAsOther.Location = new System.Drawing.Point(12, 355);
            this.buttonLoginAsOther.Name = "buttonLoginAsOther";
            this.buttonLoginAsOther.Size = new System.Drawing.Size(238, 30);
            this.buttonLoginAsOther.TabIndex = 15;
            this.buttonLoginAsOther.Text = "$[LABEL_LOGIN_AS_OTHER]";
            this.buttonLoginAsOther.UseVisualStyleBackColor = true;
            this.buttonLoginAsOther.Click += new System.EventHandler(this.buttonLoginAsOther_Click);
            // 
            // panelOnline
            // 
            this.panelOnline.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelOnline.Controls.Add(this.labelLocation);
            this.panelOnline.Controls.Add(this.textBoxLocation);
            this.panelOnline.Controls.Add(this.splitContainerMain);
            this.panelOnline.Location = new System.Drawing.Point(12, 12);
            this.panelOnline.Name = "panelOnline";
            this.panelOnline.Size = new System.Drawing.Size(780, 337);
            this.panelOnline.TabIndex = 16;
            // 
            // panelOffline
            // 
            this.panelOffline.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelOffline.Location = new System.Drawing.Point(12, 12);
            this.panelOffline.Name = "panelOffline";
            this.panelOffline.Size = new System.Drawing.Size(780, 337);
            this.panelOffline.TabIndex = 0;
            // 
            // FormSelectWikiPage
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(804, 397);
            this.Controls.Add(this.panelOnline);
            this.Controls.Add(this.panelOffline);
            this.Controls.Add(this.buttonLoginAsOther);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Name = "FormSelectWikiPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "$[LABEL_SELECT_WIKI_PAGE]";
            this.Load += new System.EventHandler(this.FormSelectWikiPage_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSelectWikiPage_FormClosing);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.panelOnline.ResumeLayout(false);
            this.panelOnline.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox textBoxLocation;
        private System.Windows.Forms.Label labelLocation;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonLoginAsOther;
        private UserControlSpaceList userControlSpaceListMain;
        private UserControlPageTree userControlPageTreeMain;
        private System.Windows.Forms.Panel panelOnline;
        private System.Windows.Forms.Panel panelOffline;
    }
}
