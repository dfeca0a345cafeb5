/*
 * Panel contract: a set-only client, an Init call and an OnShowed notification.
 */
using System.Windows.Forms;
using IXVIVAN.Common.Action;
using IXVIVAN.MindWiki.Forms;

namespace IXVIVAN.MindWiki.Panel
{
	public interface IToggleablePanel
	{
        IClient Client { set; }
        void Init();
        void OnShowed();
	}
}
