/*
 * A login dialog view that passes user actions to a LoginDialogController, which in turn drives
 * the form through the ILoginDialog members. The constructor applies resource texts, creates the
 * model and controller, hooks disposal and turns two labels into URL links. On Load, SetUI
 * switches between an offline layout (user picker, password, save options) and an online layout
 * (progress panel, logout button). The three save checkboxes keep each other consistent, so auto
 * login implies a saved password, which implies a saved user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.MindWiki;
using IXVIVAN.MindWiki.Client;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.WinForms;

namespace MindWikiClientLite {
    public partial class FormLogin :
		Form,
		ILoginDialog {
        private ILoginDialogController m_controller;		//!< 로그인 Dialog Controller
        private ILoginDialogModel m_model;					//!< 로그인 Dialog Model

        public FormLogin() {
            InitializeComponent();

			if (Singleton<ResourceManager>.Instance.ResourceChanger != null)
				Singleton<ResourceManager>.Instance.ResourceChanger.Change(this);

			// The model is built before the controller because the controller takes it along with
			// this form.
			m_model = new IXVIVAN.MindWiki.Client.Forms.LoginDialogModel();
            m_controller = new LoginDialogController(this, m_model);
			Disposed += OnDisposed;

            // This runs after the resource change, so each link span is measured on the label text
            // as it stands at that point.
            SetLinkLabel(linkLabelForgotPassword, MindWikiClientConstants.UrlForgotPassword);
            SetLinkLabel(linkLabelSignUp, MindWikiClientConstants.UrlSignUp);
        }

		private void FormLogin_Load( object sender, EventArgs e ) {
            SetUI();
		}

		private void buttonLogin_Click( object sender, EventArgs e) {
            m_controller.OnLoginButtonClick();
        }

        private void comboBoxUsername_SelectedIndexChanged( object sender, EventArgs e ) {
            m_controller.OnSelectedUserChanged(SelectedUser);
        }

        private void linkLabelChangeServer_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e ) {
			m_controller.ShowSelectServerDialog(m_model.Client);
        }

        private void OnDisposed(object sender, EventArgs e) {
			m_controller.OnDisposed();
        }

        /// <summary> LinkLabel Clicked 이벤트 처리 함수</summary>
        /// <param name="sender"> 어떤 label </param>
        /// <param name="e"> Event Argument </param>
        private void label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // LinkData holds the URL stored by SetLinkLabel; this one handler serves every such
            // label and tells them apart only by that data.
            ProcessUtils.LaunchProcess(e.Link.LinkData.ToString());
        }

        private void checkBoxSaveUser_CheckedChanged( object sender, EventArgs e ) {
            // Unchecking save user also clears save password and auto login. Their handlers act
            // only on a checked box, so clearing them causes no further changes.
            if (!checkBoxSaveUser.Checked) {
                checkBoxSavePassword.Checked = false;
                checkBoxAutoLogin.Checked = false;
            }
        }

        private void checkBoxSavePassword_CheckedChanged(object sender, EventArgs e) {
            // A saved password needs a saved user, so the user box is checked as well.
            if (checkBoxSavePassword.Checked) {
                checkBoxSaveUser.Checked = true;
            }
        }

        private void checkBoxAutoLogin_CheckedChanged(object sender, EventArgs e) {
            // Auto login needs both the user and the password saved. Setting save password here
            // fires its handler, which checks save user again with no further effect.
            if (checkBoxAutoLogin.Checked) {
                checkBoxSaveUser.Checked = true;
                checkBoxSavePassword.Checked = true;
            }
        }

        private void SetLinkLabel(LinkLabel label, string url) {
            // Links[0] is the default link over the whole text. It is replaced by a link from
            // index 0 over Text.Length characters that carries the URL as LinkData; for example, a
            // 19-character text gives start 0 and length 19.
            label.Links.Remove(label.Links[0]);
            label.Links.Add(0, label.Text.Length, url);
            label.LinkClicked += new LinkLabelLinkClickedEventHandler(label_LinkClicked);
        }

        #region ILoginDialog 인터페이스 구현

        /// <summary>Login Dialog Controller</summary>
        public ILoginDialogController Controller {
            get { return m_controller; }
        }

        /// <summary> Login Dialog Model </summary>
        public ILoginDialogModel Model {
            get { return m_model; }
        }

        /// <summary>UserName</summary>
        public string UserName {
            get { return comboBoxUsername.Text; }
            set { comboBoxUsername.Text = value; }
        }

        /// <summary>Password</summary>
        public string Password {
            get { return textBoxPassword.Text; }
            set { textBoxPassword.Text = value; }
        }

        /// <summary> 사용자 정보 저장 여부</summary>
        public bool SaveUser {
            get { return checkBoxSaveUser.Checked; }
            set { checkBoxSaveUser.Checked = value; }
        }

        /// <summary> 비밀번호 저장 여부</summary>
        public bool SavePassword {
            get { return checkBoxSavePassword.Checked; }
            set { checkBoxSavePassword.Checked = value; }
        }

        /// <summary> 자동 로그인 여부</summary>
        public bool AutoLogin {
            get { return checkBoxAutoLogin.Checked; }
            set { checkBoxAutoLogin.Checked = value; }
        }

        /// <summary> 사용자</summary>
        public UserInfo SelectedUser {
            get {
                UserInfo user = null;
                // Returns null when nothing is selected or when the selected item is not a
                // UserInfo.
                if (comboBoxUsername.SelectedItem != null && comboBoxUsername.SelectedItem is UserInfo)
                    user = comboBoxUsername.SelectedItem as UserInfo;

                return user;
            }
        }

		/// <summary>Login Dialog의 UI를 해당 모델 상태로 설정</summary>
		public void SetUI() {
            // When online, the progress panel replaces the save options, the name and password
            // fields are locked, and the button reads as logout; offline reverses all of this.
            // Both panels share one location, so exactly one is visible.
            panelOnline.Visible = m_model.IsOnline;
            panelOffline.Visible = !m_model.IsOnline;
            comboBoxUsername.Enabled = !m_model.IsOnline;
            textBoxPassword.Enabled = !m_model.IsOnline;
            buttonLogin.Text = m_model.IsOnline ? m_model.Client.Model.ResourceProvider.GetString("LABEL_LOGOUT") : m_model.Client.Model.ResourceProvider.GetString("LABEL_LOGIN");

            m_controller.ReloadUserList(m_model.IsOnline);
        }

        /// <summary>User UI 설정</summary>
        public void SetUserUI(UserInfo user) {
            // Save user is always checked for a stored user. The password box is filled only when
            // that user saved a password; otherwise it is emptied so no earlier password remains.
            checkBoxSaveUser.Checked = true;
            checkBoxSavePassword.Checked = user.SavePassword;
            if (user.SavePassword)
                textBoxPassword.Text = user.Password;
            else
                textBoxPassword.Text = "";
        }

        /// <summary>user 추가</summary>
        public void AddUserToUserList(UserInfo user) {
            comboBoxUsername.Items.Add(user);
        }

        /// <summary>사용자 전체 삭제</summary>
        public void ClearUserList() {
            comboBoxUsername.Items.Clear();
        }

        /// <summary>파라미터로 지정한 사용자를 선택함</summary>
        public bool SelectUser(UserInfo user) {
            // Matching is by Id rather than by reference, so an equivalent UserInfo still selects
            // the list entry; the foreach cast expects every item to be a UserInfo. When no Id
            // matches, it returns false and leaves the selection unchanged.
            foreach (UserInfo _user in comboBoxUsername.Items) {
                if (_user.Id == user.Id) {
                    comboBoxUsername.SelectedItem = _user;
                    return true;
                }
            }
            return false;
        }
        #endregion ILoginDialog 인터페이스 구현

		#region IDialog 멤버
		/// <summary>
		/// These explicit IDialog members forward to the Form's own ShowDialog, Close and
		/// DialogResult, so callers holding the interface get the normal modal behaviour.
		/// </summary>
		DialogResult IXVIVAN.Common.IDialog.ShowDialog() {
			return ShowDialog();
		}

		void IXVIVAN.Common.IDialog.Close() {
			Close();
		}

		DialogResult IXVIVAN.Common.IDialog.DialogResult {
			get { return this.DialogResult; }
			set { this.DialogResult = value; }
		}
		#endregion	// IDialog 멤버
	}
}
