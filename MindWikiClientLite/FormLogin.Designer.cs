namespace MindWikiClientLite {
    partial class FormLogin {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
			this.labelUsername = new System.Windows.Forms.Label();
			this.textBoxPassword = new System.Windows.Forms.TextBox();
			this.labelPassword = new System.Windows.Forms.Label();
			this.checkBoxSaveUser = new System.Windows.Forms.CheckBox();
			this.checkBoxSavePassword = new System.Windows.Forms.CheckBox();
			this.checkBoxAutoLogin = new System.Windows.Forms.CheckBox();
			this.linkLabelRemoveUser = new System.Windows.Forms.LinkLabel();
			this.linkLabelForgotPassword = new System.Windows.Forms.LinkLabel();
			this.linkLabelSignUp = new System.Windows.Forms.LinkLabel();
			this.pictureBoxLogin = new System.Windows.Forms.PictureBox();
			this.buttonLogin = new System.Windows.Forms.Button();
			this.panelOffline = new System.Windows.Forms.Panel();
			this.panelOnline = new System.Windows.Forms.Panel();
			this.labelInProgress = new System.Windows.Forms.Label();
			this.progressBarMain = new System.Windows.Forms.ProgressBar();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.comboBoxUsername = new System.Windows.Forms.ComboBox();
			this.linkLabelChangeServer = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogin)).BeginInit();
			this.panelOffline.SuspendLayout();
			this.panelOnline.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelUsername
			// 
			this.labelUsername.AutoSize = true;
			this.labelUsername.Location = new System.Drawing.Point(34, 106);
			this.labelUsername.Name = "labelUsername";
			this.labelUsername.Size = new System.Drawing.Size(139, 12);
			this.labelUsername.TabIndex = 0;
			this.labelUsername.Text = "$[LABEL_USERNAME]:";
			// 
			// textBoxPassword
			// 
			this.textBoxPassword.Location = new System.Drawing.Point(36, 170);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.PasswordChar = '*';
			this.textBoxPassword.Size = new System.Drawing.Size(242, 21);
			this.textBoxPassword.TabIndex = 1;
			// 
			// labelPassword
			// 
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new System.Drawing.Point(34, 155);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(138, 12);
			this.labelPassword.TabIndex = 3;
			this.labelPassword.Text = "$[LABEL_PASSWORD]:";
			// 
			// checkBoxSaveUser
			// 
			this.checkBoxSaveUser.AutoSize = true;
			this.checkBoxSaveUser.Location = new System.Drawing.Point(3, 5);
			this.checkBoxSaveUser.Name = "checkBoxSaveUser";
			this.checkBoxSaveUser.Size = new System.Drawing.Size(156, 16);
			this.checkBoxSaveUser.TabIndex = 2;
			this.checkBoxSaveUser.Text = "$[LABEL_SAVE_USER]";
			this.checkBoxSaveUser.UseVisualStyleBackColor = true;
			this.checkBoxSaveUser.CheckedChanged += new System.EventHandler(this.checkBoxSaveUser_CheckedChanged);
			// 
			// checkBoxSavePassword
			// 
			this.checkBoxSavePassword.AutoSize = true;
			this.checkBoxSavePassword.Location = new System.Drawing.Point(3, 43);
			this.checkBoxSavePassword.Name = "checkBoxSavePassword";
			this.checkBoxSavePassword.Size = new System.Drawing.Size(191, 16);
			this.checkBoxSavePassword.TabIndex = 4;
			this.checkBoxSavePassword.Text = "$[LABEL_SAVE_PASSWORD]";
			this.checkBoxSavePassword.UseVisualStyleBackColor = true;
			this.checkBoxSavePassword.CheckedChanged += new System.EventHandler(this.checkBoxSavePassword_CheckedChanged);
			// 
			// checkBoxAutoLogin
			// 
			this.checkBoxAutoLogin.AutoSize = true;
			this.checkBoxAutoLogin.Location = new System.Drawing.Point(3, 65);
			this.checkBoxAutoLogin.Name = "checkBoxAutoLogin";
			this.checkBoxAutoLogin.Size = new System.Drawing.Size(162, 16);
			this.checkBoxAutoLogin.TabIndex = 5;
			this.checkBoxAutoLogin.Text = "$[LABEL_AUTO_LOGIN]";
			this.checkBoxAutoLogin.UseVisualStyleBackColor = true;
			this.checkBoxAutoLogin.CheckedChanged += new System.EventHandler(this.checkBoxAutoLogin_CheckedChanged);
			// 
			// linkLabelRemoveUser
			// 
			this.linkLabelRemoveUser.AutoSize = true;
			this.linkLabelRemoveUser.Location = new System.Drawing.Point(19, 24);
			this.linkLabelRemoveUser.Name = "linkLabelRemoveUser";
			this.linkLabelRemoveUser.Size = new System.Drawing.Size(157, 12);
			this.linkLabelRemoveUser.TabIndex = 3;
			this.linkLabelRemoveUser.TabStop = true;
			this.linkLabelRemoveUser.Text = "$[LABEL_REMOVE_USER]";
			// 
			// linkLabelForgotPassword
			// 
			this.linkLabelForgotPassword.AutoSize = true;
			this.linkLabelForgotPassword.Location = new System.Drawing.Point(99, 349);
			this.linkLabelForgotPassword.Name = "linkLabelForgotPassword";
			this.linkLabelForgotPassword.Size = new System.Drawing.Size(190, 12);
			this.linkLabelForgotPassword.TabIndex = 8;
			this.linkLabelForgotPassword.TabStop = true;
			this.linkLabelForgotPassword.Text = "$[LABEL_FORGOT_PASSWORD]";
			// 
			// linkLabelSignUp
			// 
			this.linkLabelSignUp.AutoSize = true;
			this.linkLabelSignUp.Location = new System.Drawing.Point(99, 371);
			this.linkLabelSignUp.Name = "linkLabelSignUp";
			this.linkLabelSignUp.Size = new System.Drawing.Size(118, 12);
			this.linkLabelSignUp.TabIndex = 9;
			this.linkLabelSignUp.TabStop = true;
			this.linkLabelSignUp.Text = "$[LABEL_SIGN_UP]";
			// 
			// pictureBoxLogin
			// 
			this.pictureBoxLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxLogin.Image = global::MindWikiClientLite.Properties.Resources.logo;
			this.pictureBoxLogin.Location = new System.Drawing.Point(12, 12);
			this.pictureBoxLogin.Name = "pictureBoxLogin";
			this.pictureBoxLogin.Size = new System.Drawing.Size(292, 63);
			this.pictureBoxLogin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBoxLogin.TabIndex = 11;
			this.pictureBoxLogin.TabStop = false;
			// 
			// buttonLogin
			// 
			this.buttonLogin.Location = new System.Drawing.Point(36, 300);
			this.buttonLogin.Name = "buttonLogin";
			this.buttonLogin.Size = new System.Drawing.Size(116, 30);
			this.buttonLogin.TabIndex = 6;
			this.buttonLogin.Text = "$[LABEL_LOGIN]";
			this.buttonLogin.UseVisualStyleBackColor = true;
			this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
			// 
			// panelOffline
			// 
			this.panelOffline.Controls.Add(this.checkBoxSaveUser);
			this.panelOffline.Controls.Add(this.linkLabelRemoveUser);
			this.panelOffline.Controls.Add(this.checkBoxSavePassword);
			this.panelOffline.Controls.Add(this.checkBoxAutoLogin);
			this.panelOffline.Location = new System.Drawing.Point(36, 197);
			this.panelOffline.Name = "panelOffline";
			this.panelOffline.Size = new System.Drawing.Size(242, 97);
			this.panelOffline.TabIndex = 13;
			// 
			// panelOnline
			// 
			this.panelOnline.Controls.Add(this.labelInProgress);
			this.panelOnline.Controls.Add(this.progressBarMain);
			this.panelOnline.Location = new System.Drawing.Point(36, 197);
			this.panelOnline.Name = "panelOnline";
			this.panelOnline.Size = new System.Drawing.Size(242, 97);
			this.panelOnline.TabIndex = 14;
			this.panelOnline.Visible = false;
			// 
			// labelInProgress
			// 
			this.labelInProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelInProgress.Location = new System.Drawing.Point(3, 19);
			this.labelInProgress.Name = "labelInProgress";
			this.labelInProgress.Size = new System.Drawing.Size(236, 23);
			this.labelInProgress.TabIndex = 1;
			this.labelInProgress.Text = "$[LABEL_CONNECTED]";
			this.labelInProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// progressBarMain
			// 
			this.progressBarMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBarMain.Location = new System.Drawing.Point(3, 50);
			this.progressBarMain.Name = "progressBarMain";
			this.progressBarMain.Size = new System.Drawing.Size(236, 10);
			this.progressBarMain.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.progressBarMain.TabIndex = 0;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(158, 300);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(120, 30);
			this.buttonCancel.TabIndex = 7;
			this.buttonCancel.Text = "$[LABEL_CANCEL]";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// comboBoxUsername
			// 
			this.comboBoxUsername.FormattingEnabled = true;
			this.comboBoxUsername.Location = new System.Drawing.Point(36, 121);
			this.comboBoxUsername.Name = "comboBoxUsername";
			this.comboBoxUsername.Size = new System.Drawing.Size(242, 20);
			this.comboBoxUsername.TabIndex = 0;
			this.comboBoxUsername.SelectedIndexChanged += new System.EventHandler(this.comboBoxUsername_SelectedIndexChanged);
			// 
			// linkLabelChangeServer
			// 
			this.linkLabelChangeServer.AutoSize = true;
			this.linkLabelChangeServer.Location = new System.Drawing.Point(99, 395);
			this.linkLabelChangeServer.Name = "linkLabelChangeServer";
			this.linkLabelChangeServer.Size = new System.Drawing.Size(172, 12);
			this.linkLabelChangeServer.TabIndex = 10;
			this.linkLabelChangeServer.TabStop = true;
			this.linkLabelChangeServer.Text = "$[LABEL_CHANGE_SERVER]";
			this.linkLabelChangeServer.Visible = false;
			this.linkLabelChangeServer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelChangeServer_LinkClicked);
			// 
			// FormLogin
			// 
			this.AcceptButton = this.buttonLogin;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(316, 434);
			this.ControlBox = false;
			this.Controls.Add(this.panelOnline);
			this.Controls.Add(this.linkLabelChangeServer);
			this.Controls.Add(this.comboBoxUsername);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.panelOffline);
			this.Controls.Add(this.buttonLogin);
			this.Controls.Add(this.pictureBoxLogin);
			this.Controls.Add(this.linkLabelSignUp);
			this.Controls.Add(this.linkLabelForgotPassword);
			this.Controls.Add(this.labelPassword);
			this.Controls.Add(this.textBoxPassword);
			this.Controls.Add(this.labelUsername);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormLogin";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "$[LABEL_CONNECTION]";
			this.Load += new System.EventHandler(this.FormLogin_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogin)).EndInit();
			this.panelOffline.ResumeLayout(false);
			this.panelOffline.PerformLayout();
			this.panelOnline.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelUsername;
		private System.Windows.Forms.TextBox textBoxPassword;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.CheckBox checkBoxSaveUser;
		private System.Windows.Forms.CheckBox checkBoxSavePassword;
		private System.Windows.Forms.CheckBox checkBoxAutoLogin;
		private System.Windows.Forms.LinkLabel linkLabelRemoveUser;
		private System.Windows.Forms.LinkLabel linkLabelForgotPassword;
		private System.Windows.Forms.LinkLabel linkLabelSignUp;
		private System.Windows.Forms.PictureBox pictureBoxLogin;
		private System.Windows.Forms.Button buttonLogin;
		private System.Windows.Forms.Panel panelOffline;
		private System.Windows.Forms.Panel panelOnline;
		private System.Windows.Forms.Label labelInProgress;
		private System.Windows.Forms.ProgressBar progressBarMain;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.ComboBox comboBoxUsername;
		private System.Windows.Forms.LinkLabel linkLabelChangeServer;

    }
}
