/*
 * Fills the server-selection dialog from the stored configuration. On save it makes the chosen
 * server the default, clears the stored auto-login and last-login connections, writes the config,
 * and logs out of the current server. The server manager is switched to the chosen server's type
 * only when that type is known.
 */
using System;

using IXVIVAN.MindWiki.Server;
using IXVIVAN.Common;
using IXVIVAN.MindWiki.Forms;

using IXVIVAN.Common.Event;

namespace IXVIVAN.MindWiki.Client
{
	public class SelectServerDialogController : ISelectServerDialogController
	{
		private ISelectServerDialog m_dlg;

		public SelectServerDialogController(ISelectServerDialog dlg)
		{
			m_dlg = dlg;
		}

		public void Reload()
		{
			ServerInfo defaultServer = ConfigManager.GetDefaultServer();
			// Starts at -1 and is incremented right after each add, so it holds the position of
			// the server just added; the first server gives 0.
			int index = -1;

			foreach (ServerInfo serverInfo in ConfigManager.GetServers())
			{
				m_dlg.AddServer(serverInfo);
				++index;

				if (serverInfo.Id == defaultServer.Id)
				{
					m_dlg.SelectItem(index);
				}
			}
		}

		public void Save()
		{
			// With nothing selected, Save leaves the configuration and the server untouched.
			if (m_dlg.SelectedServer != null)
			{
				// reset config manager
				ConfigManager.SetDefaultServer(m_dlg.SelectedServer);
				ConfigManager.SetAutoLoginConnection(null);
				ConfigManager.SetLastLoginConnection(null);
				ConfigManager.SaveClientConfig();

				// do a logout first
				Singleton<ServerManager>.Instance.Server.Logout();

				string serverType = ConfigManager.GetDefaultServer().Type;
				// For an unknown type, the manager keeps its current server, which is already
				// logged out at this point.
				if (Singleton<ServerManager>.Instance.ContainsType(serverType))
				{
					Singleton<ServerManager>.Instance.SetServer(serverType);
					Singleton<ServerManager>.Instance.Server.Model = Singleton<ServerModel>.Instance;
				}
			}
		}
	}
}
