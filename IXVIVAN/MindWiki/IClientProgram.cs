/*
 * Contract for the client program: its main form as a single instance enforcer, logger setup from
 * a resource provider, and hooks for the main form showing and closing.
 */
using System.Windows.Forms;
using SingleInstancing;

using IXVIVAN.Logging;
using IXVIVAN.Common.Resource;

namespace IXVIVAN.MindWiki
{
	public interface IClientProgram
	{
		ISingleInstanceEnforcer MainForm { get; }
		void InitLoggers(IResourceProvider rp);
		void OnMainFormShowing();
		void OnMainFormClosed();
	}
}
