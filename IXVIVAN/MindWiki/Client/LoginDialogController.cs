using System;
using System.Windows.Forms;

using IXVIVAN.Common;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.MindWiki.Server;

namespace IXVIVAN.MindWiki.Client
{
	/// <summary>
	/// Logs in to and out of the default server and keeps the remembered users of the client
	/// config: a user is remembered only after a successful login with "save user" checked.
	/// </summary>
	public class LoginDialogController : ILoginDialogController
	{
		private ILoginDialog m_dialog;
		private ILoginDialogModel m_model;

		public LoginDialogController(ILoginDialog dialog, ILoginDialogModel model)
		{
			m_dialog = dialog;
			m_model = model;

			m_model.IsOnline = Singleton<ServerManager>.Instance.Server.Model.IsOnline;
			Singleton<ServerManager>.Instance.Server.Model.LastLoginConnectionChanged += OnLastLoginConnectionChanged;
		}

		private void OnLastLoginConnectionChanged(object sender, EventArgs e)
		{
			m_model.IsOnline = Singleton<ServerManager>.Instance.Server.Model.IsOnline;
		}

		public void OnDisposed()
		{
			Singleton<ServerManager>.Instance.Server.Model.LastLoginConnectionChanged -= OnLastLoginConnectionChanged;
		}

		public bool LogIn()
		{
			UserInfo user = new UserInfo(m_dialog.UserName, m_dialog.SavePassword, m_dialog.Password);
			ConnectionInfo connection = new ConnectionInfo(ConfigManager.GetDefaultServer(), user);

			Singleton<ServerManager>.Instance.Server.Model.ShowDialog = true;
			if (!Singleton<ServerManager>.Instance.Server.Login(connection))
			{
				return false;
			}

			if (m_dialog.SaveUser)
			{
				ConfigManager.AddConnection(connection);
				ConfigManager.SetLastLoginConnection(connection);
				ConfigManager.SetAutoLoginConnection(m_dialog.AutoLogin ? connection : null);
			}
			else
			{
				ConfigManager.RemoveConnection(connection);
			}
			ConfigManager.SaveClientConfig();
			return true;
		}

		public bool LogOut()
		{
			return Singleton<ServerManager>.Instance.Server.Logout();
		}

		/// <summary>
		/// A new server logs out of the old one, so the dialog shows the new server's users.
		/// </summary>
		public void ShowSelectServerDialog(ISelectServerDialogFactory factory)
		{
			using (ISelectServerDialog dialog = factory.CreateSelectServerDialog())
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					m_dialog.SetUI();
				}
			}
		}

		public void RemoveUser(UserInfo user)
		{
			ConfigManager.RemoveConnection(new ConnectionInfo(ConfigManager.GetDefaultServer(), user));
			ConfigManager.SaveClientConfig();
			ReloadUserList(m_model.IsOnline);
		}

		public void OnSelectedUserChanged(UserInfo user)
		{
			if (user != null)
			{
				m_dialog.SetUserUI(user);
				ConnectionInfo autoLogin = ConfigManager.GetAutoLoginConnection();
				m_dialog.AutoLogin = autoLogin != null && autoLogin.User.Id == user.Id;
			}
		}

		/// <summary>
		/// Online, the list holds the logged-in user; offline, the remembered users of the default
		/// server with the last one logged in selected.
		/// </summary>
		public void ReloadUserList(bool isOnline)
		{
			m_dialog.ClearUserList();
			if (isOnline)
			{
				UserInfo user = Singleton<ServerManager>.Instance.Server.Model.LastLoginConnection.User;
				m_dialog.AddUserToUserList(user);
				m_dialog.SelectUser(user);
			}
			else
			{
				foreach (ConnectionInfo connection in ConfigManager.GetConnections())
				{
					m_dialog.AddUserToUserList(connection.User);
				}
				ConnectionInfo lastLogin = ConfigManager.GetLastLoginConnection();
				if (lastLogin != null)
				{
					m_dialog.SelectUser(lastLogin.User);
				}
			}
		}

		/// <summary>
		/// The same button logs out when online; a successful login closes the dialog with OK.
		/// </summary>
		public void OnLoginButtonClick()
		{
			if (m_model.IsOnline)
			{
				LogOut();
				m_dialog.SetUI();
			}
			else if (LogIn())
			{
				m_dialog.DialogResult = DialogResult.OK;
			}
		}
	}
}
