/*
 * Drives the dialog for choosing a wiki page. It ties the view's space list and page tree to the
 * client's services and keeps a location caption in step with the selected space and page. Init
 * must run first: it hands the services to both child models and starts a one-shot timer. The
 * timer's tick loads the personal spaces from the message loop instead of inside Init. A change of
 * the server's last login connection refreshes the view, and OnDisposed removes that handler
 * again.
 */
using System;
using IXVIVAN.Common;
using IXVIVAN.Common.Factory;
using IXVIVAN.Common.Resource;
using IXVIVAN.MindWiki.Event;
using IXVIVAN.MindWiki.Forms;
using IXVIVAN.MindWiki.Server;
using System.Windows.Forms;

namespace IXVIVAN.MindWiki.Client.Forms {
    public class SelectWikiPageDialogController : ISelectWikiPageDialogController {

        /// <summary>
        /// The timer fires once per Init, because the tick handler disables it before loading.
        /// </summary>
        private Timer m_startUpTimer = new System.Windows.Forms.Timer();
        private ISelectWikiPageDialog m_view;
        private ISelectWikiPageDialogModel m_model;

        public SelectWikiPageDialogController(ISelectWikiPageDialog view, ISelectWikiPageDialogModel model) {
            m_view = view;
            m_model = model;
            IServer server = ServerManager.Instance.Server;
            server.Model.LastLoginConnectionChanged += new System.EventHandler(this.OnLastLoginConnectionChanged);
            m_view.SpaceList.Model.SelectedSpaceChanged += new SelectedSpaceChangedEventHandler(OnSelectedSpaceChanged);
            m_view.PageTree.Model.SelectedPageChanged += new SelectedPageChangedEventHandler(OnSelectedPageChanged);
            m_startUpTimer.Tick += new EventHandler(OnStartUpTimerTick);
        }

        private void OnStartUpTimerTick(object sender, EventArgs e) {
            m_startUpTimer.Enabled = false;
            m_view.SpaceList.Reload(SpaceType.PersonalSpace);
        }

        private void OnSelectedPageChanged(object sender, SelectedPageChangedEventArgs e) {
            if (m_view.SpaceList.Model.SelectedSpace != null) {
                if (e.Page != null) {
                    // The caption joins the space and the page as "Space > Page". For example, a
                    // space named Docs and a page titled Intro give "Docs > Intro".
                    m_view.PageLocation = m_view.SpaceList.Model.SelectedSpace.Name + " > " + e.Page.Title;
                } else {
                    m_view.PageLocation = m_view.SpaceList.Model.SelectedSpace.Name;
                }
            } else {
                m_view.PageLocation = "";
            }
        }

        private void OnSelectedSpaceChanged(object sender, SelectedSpaceChangedEventArgs e) {
            if (e.Space != null) {
                m_view.PageLocation = e.Space.Name;
            } else {
                m_view.PageLocation = "";
            }
        }

        private void OnLastLoginConnectionChanged(object sender, EventArgs e) {
            m_view.SetUI();
        }

        #region SelectWikiPageDialogController Members
        public void OnLogAsOtherButtonClick() {
            // 다른 이름으로 로그인
            ILoginDialog loginDialog = m_model.Client.CreateLoginDialog();
            // Only an OK from the login dialog reloads the list; a cancelled login leaves it as it
            // is.
            if (loginDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                // 새로 가져옴
                m_view.SpaceList.Reload();
            }
        }

        public void Init() {
            m_view.SpaceList.Model.Logger = m_model.Client.Logger;
            m_view.SpaceList.Model.MessageDialog = m_model.Client.MessageDialog;
            m_view.SpaceList.Model.ResourceProvider = m_model.Client.Model.ResourceProvider;

            m_view.PageTree.Model.GenericFactory = m_model.Client.Model.GenericFactory;
            m_view.PageTree.Model.ResourceProvider = m_model.Client.Model.ResourceProvider;
            m_view.PageTree.Model.ActionHandler = m_model.Client.Controller;
            m_view.PageTree.Model.Logger = m_model.Client.Logger;
            m_view.PageTree.Model.MessageDialog = m_model.Client.MessageDialog;
            
            m_startUpTimer.Enabled = true;

            m_view.SetUI();
        }
        public void OnDisposed() {
            IServer server = ServerManager.Instance.Server;
            // Removing a new delegate for the same method and target detaches the handler that the
            // constructor added.
            server.Model.LastLoginConnectionChanged -= new System.EventHandler(this.OnLastLoginConnectionChanged);
        }
        #endregion
    }
}
