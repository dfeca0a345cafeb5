/*
 * A toggleable dockable panel that shows a dictionary web page in an embedded browser, with script
 * errors suppressed by the designer settings.
 */
using System;
using System.Windows.Forms;
using IXVIVAN.Common;
using IXVIVAN.Common.Resource;
using IXVIVAN.Common.WinForms;
using MindFusion.Diagramming.WinForms;
using IXVIVAN.MindWiki.Client;
using IXVIVAN.MindWiki;

namespace MindWikiClientLite {
    public partial class DCNaverDictionary : ToggleableDockContent{
        public DCNaverDictionary() {
            InitializeComponent();
            if (Singleton<ResourceManager>.Instance.ResourceChanger != null)
                Singleton<ResourceManager>.Instance.ResourceChanger.Change(this);
        }

        /// <summary>
        /// Navigation waits for the Load event, so the page is requested when the panel loads
        /// rather than when it is constructed.
        /// </summary>
        private void DCNaverDictionary_Load(object sender, EventArgs e) {
            webBrowserMain.Navigate("http://dev.endic.naver.com/small_index.nhn");
        }
    }
}
