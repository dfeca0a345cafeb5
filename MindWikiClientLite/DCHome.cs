/*
 * A dockable home page: once resource texts are applied, the constructor points its embedded
 * browser at the client's home URL constant.
 */
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using IXVIVAN.MindWiki.Client;
using IXVIVAN.Common;
using IXVIVAN.Common.Resource;

namespace MindWikiClientLite {
    public partial class DCHome : DockContent {
        public DCHome() {
            InitializeComponent();

            if (Singleton<ResourceManager>.Instance.ResourceChanger != null)
                Singleton<ResourceManager>.Instance.ResourceChanger.Change(this);

            webBrowserHome.Navigate(MindWikiClientConstants.UrlHome);
        }
    }
}
