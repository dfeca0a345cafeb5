/*
 * Holds the login dialog's client reference and online flag. Both are settable and default to null
 * and false.
 */
using IXVIVAN.Logging;
using IXVIVAN.Html;
using IXVIVAN.Common;
using IXVIVAN.Common.Action;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.MindWiki.Action;
using IXVIVAN.MindWiki.Server;

namespace IXVIVAN.MindWiki.Client.Forms
{
	/// <summary>
	/// Model of login dialog.
	/// </summary>
	public class LoginDialogModel : ILoginDialogModel
	{
		private IClient m_client = null;

		private bool m_isOnline = false;

		public IClient Client
		{
			get { return m_client; }
			set { m_client = value; }
		}

		public bool IsOnline
		{
			get { return m_isOnline; }
			set { m_isOnline = value; }
		}
	}
}
